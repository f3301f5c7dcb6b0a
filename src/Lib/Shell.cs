using System;
using System.Diagnostics;

namespace PatientCards.Lib
{
    public static class Shell
    {
        /// <summary>
        /// Opens a file or an address with the application the system keeps for it. Mono on Linux
        /// starts nothing but programs through Process.Start, so there the path, with its
        /// backslashes turned, is handed to xdg-open.
        /// </summary>
        public static void Open(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + path.Replace('\\', '/') + "\"");
            else
                Process.Start(path);
        }
    }
}
