using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PatientCards.Lib
{
    /// <summary>
    /// A StacionarDepartments row; Id -1 with an empty name marks an object not loaded from the database.
    /// </summary>
    public class StacionarDepartments
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public StacionarDepartments()
        {
            this.Id = -1;
            this.Name = string.Empty;
        }

        /// <summary>
        /// Throws when id does not print as an integer or when either value is null.
        /// </summary>
        public StacionarDepartments(object id, object name)
        {
            this.Id = int.Parse(id.ToString());
            this.Name = name.ToString();
        }
        
        /// <summary>
        /// Returns every department of the hospital sorted by name. A query error is shown in a message box, not
        /// thrown, and the rows read so far are returned, possibly an empty list.
        /// </summary>
        internal static List<StacionarDepartments> ListAll() 
        {
            List<StacionarDepartments> departments = new List<StacionarDepartments>();
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        command.CommandText = "select * from StacionarDepartments order by Name";
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            StacionarDepartments department = new StacionarDepartments(reader["Id"], reader["Name"]);
                            departments.Add(department);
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
            return departments;
        }
    }
}
