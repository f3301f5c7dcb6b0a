/*
 * Starts the WinForms application. It sets up visual styles and text rendering, creates the SQLite
 * database from a SQL script when the file is missing, and then runs FormMain.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using PatientCards.Lib;

namespace PatientCards {
    static class Program {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The check runs before any form is shown. An existing file is left untouched, even
            // one without tables.
            if (!File.Exists(Definitions.DBPath)) CreateDatabase();
            Application.Run(new FormMain());
        }

        /// <summary>
        /// Makes an empty cards.db from cards.sql beside the executable.
        /// </summary>
        internal static void CreateDatabase()
        {
            // Opening the connection creates an empty cards.db. The whole script then runs as one
            // command, and its statements execute in order.
            using (SQLiteConnection connection = new SQLiteConnection(Definitions.ConnectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(File.ReadAllText(Path.GetDirectoryName(Definitions.ApplicationPath) + "\\cards.sql"), connection))
                    command.ExecuteNonQuery();
            }
        }
    }
}
