/*
 * Holds the shared database location, cards.db in the executable's folder, and the SQLite
 * connection string the data classes open. FindKeyWord pairs a search word with an integer
 * Registr.
 */
using System.Windows.Forms;
using System.IO;

namespace PatientCards.Lib
{
    public class Definitions
    {
        public static string ApplicationPath = Application.ExecutablePath;
        public static string DBPath = Path.GetDirectoryName(ApplicationPath) + "\\cards.db";
        public static string ConnectionString = string.Format("Data Source={0}", DBPath);

        public class FindKeyWord
        {
            public string KeyWord { get; set; }
            public int Registr { get; set; }
        }
    }
}
