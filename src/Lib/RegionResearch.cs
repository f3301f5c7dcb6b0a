using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PatientCards.Lib
{
    /// <summary>
    /// A RegionResearch row; Id -1 with an empty name marks an object not loaded from the database.
    /// </summary>
    public class RegionResearch
    {
        public int Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Throws when id does not print as an integer or when either value is null.
        /// </summary>
        public RegionResearch(object id, object name)
        {
            this.Id = int.Parse(id.ToString());
            this.Name = name.ToString();
        }
        
        /// <summary>
        /// Returns every region sorted by name. A query error is shown in a message box, not
        /// thrown, and the rows read so far are returned, possibly an empty list.
        /// </summary>
        internal static List<RegionResearch> ListAll() 
        {
            List<RegionResearch> regions = new List<RegionResearch>();
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        command.CommandText = "select * from RegionResearch order by Name";
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            RegionResearch region = new RegionResearch(reader["Id"], reader["Name"]);
                            regions.Add(region);
                        }
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            return regions;
        }
    }
}
