/*
 * Reads the Departments table of the application's SQLite database into Departments objects, each
 * holding an integer Id and a Name. ListAll and Retrieve open a fresh connection from
 * Definitions.ConnectionString on every call and close it when done, so no connection is shared
 * between calls. Failures while the query runs are reported in an error message box and swallowed.
 * The caller is then left with an empty or partial list, or a null result.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PatientCards.Lib
{
    public class Departments
    {
        public int Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// An id of -1 with an empty name stands for a department that was not loaded from the
        /// table.
        /// </summary>
        public Departments()
        {
            this.Id = -1;
            this.Name = string.Empty;
        }

        /// <summary>
        /// Both values come straight from the reader as objects. int.Parse of the id's text throws
        /// on DBNull or non-numeric data, while a DBNull name becomes an empty string.
        /// </summary>
        public Departments(object id, object name)
        {
            this.Id = int.Parse(id.ToString());
            this.Name = name.ToString();
        }
        
        /// <summary>
        /// Rows come back ordered by Name. The using blocks close the connection even when the
        /// query throws, and the returned list is never null.
        /// </summary>
        internal static List<Departments> ListAll() 
        {
            List<Departments> departments = new List<Departments>();
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        command.CommandText = "select * from Departments order by Name";
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            Departments department = new Departments(reader["Id"], reader["Name"]);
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

        /// <summary>
        /// Returns null when the id has no row, or when the query throws after the message box is
        /// shown. If several rows matched, the loop would keep the last one.
        /// </summary>
        internal static Departments Retrieve(int departmentId) 
        {
            Departments department = null;
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString))
            {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection))
                {
                    try
                    {
                        command.CommandText = "select * from Departments where Id = " + departmentId.ToString();
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            department = new Departments(reader["Id"], reader["Name"]);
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
            return department;
        }
    }
}
