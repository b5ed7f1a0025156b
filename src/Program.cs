using System;
using System.Windows.Forms;

namespace FineMarker
{
    static class Program
    {
        /// <summary>
        /// The per-user registry key that holds the logged-in student.
        /// </summary>
        public const string SUBKEY = @"Software\FineMarker";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
