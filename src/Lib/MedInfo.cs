/*
 * Loads the MedInfo row with a given Id from SQLite into an object holding the header text and the
 * logo bytes. A query error is shown in a message box, and the empty default object is returned
 * instead.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PatientCards.Lib
{
    /// <summary>
    /// The MedInfo row: the hospital's header text and its logo as image bytes (null when none).
    /// </summary>
    public class MedInfo
    {
        public int Id { get; set; }
        public string Info { get; set; }
        public byte[] Logo { get; set; }

        public MedInfo()
        {
            // Id -1 marks an object not loaded from the database; Logo stays null.
            this.Id = -1;
            this.Info = string.Empty;
        }

        public MedInfo(object id, object info, object logo)
        {
            this.Id = int.Parse(id.ToString());
            this.Info = info.ToString();
            // "as" yields null for DBNull or any value that is not a byte array.
            this.Logo = logo as byte[];
        }

        /// <summary>
        /// Returns an empty MedInfo when no row has that Id, so documents can still be built.
        /// </summary>
        internal static MedInfo Retrieve(int medInfoId)
        {
            MedInfo info = new MedInfo();
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        command.CommandText = "select * from MedInfo where Id = @id";
                        command.Parameters.AddWithValue("@id", medInfoId);
                        SQLiteDataReader reader = command.ExecuteReader();
                        // With several rows, the last one read wins.
                        while (reader.Read())
                        {
                            info = new MedInfo(reader["Id"], reader["Info"], reader["Logo"]);
                        }
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and swallowed, and info keeps whatever it held.
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            return info;
        }
    }
}
