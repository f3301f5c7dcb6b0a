using System;
using System.IO;
using PatientCards.Lib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PatientCards.Tests
{
    /// <summary>
    /// Points the program at a new cards.db, made by Program from cards.sql, in a fresh folder that
    /// is also the current folder, with the Temp, Шаблоны and Литература folders the code reads.
    /// </summary>
    public static class TestDb
    {
        public static string Fresh()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pc-" + Guid.NewGuid().ToString("N"));
            foreach (string sub in new[] { "Temp", "Шаблоны", "Литература" })
                Directory.CreateDirectory(Path.Combine(dir, sub));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cards.sql"), Path.Combine(dir, "cards.sql"));
            Definitions.ApplicationPath = Path.Combine(dir, "PatientCards.exe");
            Definitions.DBPath = Path.Combine(dir, "cards.db");
            Definitions.ConnectionString = "Data Source=" + Definitions.DBPath;
            Environment.CurrentDirectory = dir;
            Program.CreateDatabase();
            return dir;
        }
    }
}
