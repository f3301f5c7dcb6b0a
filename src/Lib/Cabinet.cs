/*
 * Reads the Cabinets table of the SQLite database named by Definitions.ConnectionString into
 * Cabinet objects. ListAll and Retrieve each open their own connection, run one query, build
 * objects through the constructor that takes raw reader values, and close the connection before
 * returning. Errors raised while the query runs are shown in a message box and not rethrown.
 * Callers then get an empty or partial list, or null.
 */
using System;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PatientCards.Lib {
    public class Cabinet {
        public int Id { get; set; }
        public string NameCabinet { get; set; }

        /// <summary>
        /// An Id of -1 matches the default of the DefaultCabinetId setting.
        /// </summary>
        public Cabinet() {
            this.Id = -1;
            this.NameCabinet = string.Empty;
        }

        /// <summary>
        /// The id goes through ToString and int.Parse, so a DBNull or non-numeric value throws
        /// FormatException. A DBNull name becomes an empty string.
        /// </summary>
        public Cabinet(object id, object name) {
            this.Id = int.Parse(id.ToString());
            this.NameCabinet = name.ToString();
        }

        /// <summary>
        /// Returns every cabinet ordered by NameCabinet, and the list itself is never null. If the
        /// query fails partway, the rows read before the failure stay in the list.
        /// </summary>
        internal static List<Cabinet> ListAll() {
            List<Cabinet> cabinets = new List<Cabinet>();
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString)) {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection)) {
                    try {
                        command.CommandText = "select * from Cabinets order by NameCabinet";
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read()) {
                            Cabinet cabinet = new Cabinet(reader["Id"], reader["NameCabinet"]);
                            cabinets.Add(cabinet);
                        }
                        reader.Close();
                    } catch (Exception ex) {
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            return cabinets;
        }

        /// <summary>
        /// Returns null when no row has this id or when the query fails after the message box is
        /// shown. If several rows matched, the loop would keep the last one.
        /// </summary>
        internal static Cabinet Retrieve(int cabinetId) {
            Cabinet cabinet = null;
            using (SQLiteConnection mySqLiteConnection = new SQLiteConnection(Definitions.ConnectionString)) {
                mySqLiteConnection.Open();
                using (SQLiteCommand command = new SQLiteCommand(mySqLiteConnection)) {
                    try {
                        command.CommandText = "select * from Cabinets where Id = " + cabinetId.ToString();
                        SQLiteDataReader reader = command.ExecuteReader();
                        while (reader.Read()) {
                            cabinet = new Cabinet(reader["Id"], reader["NameCabinet"]);
                        }
                        reader.Close();
                    } catch (Exception ex) {
                        MessageBox.Show("Ошибка выполнения запроса: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                mySqLiteConnection.Close();
            }
            return cabinet;
        }
    }
}
