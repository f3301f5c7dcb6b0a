/*
 * Holds a Patients row and lists patients whose surname contains a filter. ListAll opens its own
 * SQLite connection, builds one object per row, and returns the list in surname, name and
 * patronymic order. The name parts are passed through FirstCharUpper when loaded. On a query
 * error, a message is shown and the rows read so far are returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PatientCards.Lib
{
    /// <summary>
    /// A Patients row; Id -1 with empty name parts marks an object not loaded from the database.
    /// </summary>
    public class Patients
    {
        public int Id { get; set; }
        public string Surname { get; set; }
        public string Name { get; set; }
        public string Patronymic { get; set; }
        public string Sex { get; set; }
        public DateTime BirthDay { get; set; }
        public string FIO
        {
            // Parts are joined with single spaces and not trimmed, so an empty object gives two
            // spaces.
            get { return this.Surname + " " + this.Name + " " + this.Patronymic; }
        }
        public string BirthDayString
        {
            // For example, the fifth of March 1980 gives "05.03.1980".
            get { return this.BirthDay.ToString("dd.MM.yyyy"); }
        }
        public Patients()
        {
            this.Id = -1;
            this.Surname = string.Empty;
            this.Name = string.Empty;
            this.Patronymic = string.Empty;
            this.Sex = string.Empty;
        }

        public Patients(object id, object surname, object name, object patronymic, object sex, object birthDay)
        {
            this.Id = int.Parse(id.ToString());
            this.Surname = surname.ToString().FirstCharUpper();
            this.Name = name.ToString().FirstCharUpper();
            this.Patronymic = patronymic.ToString().FirstCharUpper();
            this.Sex = sex.ToString();
            this.BirthDay = Convert.ToDateTime(birthDay);
        }

        internal static List<Patients> ListAll()
        {
            // An empty filter turns the pattern into '%%', which matches every surname.
            return ListAll(string.Empty);
        }

        /// <summary>
        /// Surnames are stored lower case, so the filter is lowered before it is matched anywhere
        /// within the surname.
        /// </summary>
        internal static List<Patients> ListAll(string surname)
        {
            List<Patients> patients = new List<Patients>();
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        // SQLite's LIKE ignores case only for ASCII letters, so Cyrillic surnames
                        // match only in the same case; that is why both sides are lower case. A %
                        // or _ in the filter acts as a wildcard.
                        command.CommandText = "select * from Patients where Surname like '%' || @surname || '%' order by Surname, Name, Patronymic";
                        // A null filter is treated as empty.
                        command.Parameters.AddWithValue("@surname", (surname ?? string.Empty).ToLower());
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            patients.Add(new Patients(reader["Id"], reader["Surname"], reader["Name"], reader["Patronymic"], reader["Sex"], reader["BirthDay"]));
                        }
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        // The message replaces the exception, so callers get a short or empty list
                        // rather than an error.
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            return patients;
        }
    }
}
