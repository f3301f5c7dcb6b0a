/*
 * Loads doctors from the Doctors table of the SQLite database into Doctors objects, passing each
 * name part through FirstCharUpper as it is read. ListAll with no argument passes an empty surname
 * filter, while ListAll(surname) keeps only the doctors whose surname contains the given text.
 * Retrieve fetches one doctor by id. Each query opens its own connection from
 * Definitions.ConnectionString, and query failures show a message box instead of throwing, leaving
 * an empty or partial list, or null.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PatientCards.Lib
{
    public class Doctors
    {
        public int Id { get; set; }
        public string Surname { get; set; }
        public string Name { get; set; }
        public string Patronymic { get; set; }
        /// <summary>
        /// Joins the three parts with single spaces and no trimming. Surname "A", name "B" and an
        /// empty patronymic give "A B " with a trailing space.
        /// </summary>
        public string FIO
        {
            get { return this.Surname + " " + this.Name + " " + this.Patronymic; }
        }
        /// <summary>
        /// An Id of -1 matches the default of the DefaultDoctorId setting.
        /// </summary>
        public Doctors()
        {
            this.Id = -1;
            this.Surname = string.Empty;
            this.Name = string.Empty;
            this.Patronymic = string.Empty;
        }

        /// <summary>
        /// The name parts are stored after FirstCharUpper, so FIO is built from the converted
        /// values. Parsing the id throws on DBNull or non-numeric text.
        /// </summary>
        public Doctors(object id, object surname, object name, object patronymic)
        {
            this.Id = int.Parse(id.ToString());
            this.Surname = surname.ToString().FirstCharUpper();
            this.Name = name.ToString().FirstCharUpper();
            this.Patronymic = patronymic.ToString().FirstCharUpper();
        }

        internal static List<Doctors> ListAll() 
        {
            // With an empty filter the LIKE pattern becomes '%%', which matches any surname that
            // is not NULL.
            return ListAll(string.Empty);
        }

        internal static List<Doctors> ListAll(string surname)
        {
            List<Doctors> doctors = new List<Doctors>();
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        // The surname is bound as a parameter and wrapped in % on the SQL side, so
                        // "ov" matches any surname containing "ov". A % or _ typed by the user
                        // acts as a wildcard. By default SQLite's LIKE ignores case only for ASCII
                        // letters, so other letters must match case exactly.
                        command.CommandText = "select * from Doctors where surname like '%' || @surname || '%' order by Surname, Name, Patronymic";
                        // A null argument becomes an empty string. A NULL concatenated with ||
                        // would make the whole pattern NULL and match no rows.
                        command.Parameters.AddWithValue("@surname", surname ?? string.Empty);
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            Doctors doctor = new Doctors(reader["Id"], reader["Surname"], reader["Name"], reader["Patronymic"]);
                            doctors.Add(doctor);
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
            return doctors;
        }

        /// <summary>
        /// Returns null when no doctor has this id, or when the query fails after the message box
        /// is shown. If several rows matched, the last one would be kept.
        /// </summary>
        internal static Doctors Retrieve(int doctorId)
        {
            Doctors doctor = null;
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        command.CommandText = "select * from Doctors where Id = " + doctorId.ToString();
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            doctor = new Doctors(reader["Id"], reader["Surname"], reader["Name"], reader["Patronymic"]);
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
            return doctor;
        }
    }
}
