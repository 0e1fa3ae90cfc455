using System;
using System.Windows.Forms;

namespace PelvaLin
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
            // Keeps the port remembered by Connect for the next start.
            Properties.Settings.Default.Save();
        }
    }
}
