/*
 * Builds the app, logs and log file paths under the user's personal folder, and creates those
 * folders on request.
 */
using System;
using System.IO;

namespace PelvaLin
{
    public static class FileTools
    {
        public static string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        /// Static initializers run top to bottom, so each path must stay below the one it combines.
        /// </summary>
        public static string appFolder = Path.Combine(folder, "PelvaLin");
        public static string logsFolder = Path.Combine(appFolder, "Logs");
        public static string mainLogFile = Path.Combine(logsFolder, "PelvaLin Log.txt");

        public static void InitializeFolderStructure()
        {
            // Folders that already exist are left as they are, so repeat calls do no harm.
            Directory.CreateDirectory(appFolder);
            Directory.CreateDirectory(logsFolder);
        }
    }
}
