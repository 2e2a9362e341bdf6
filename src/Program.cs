using System;
using System.Windows.Forms;

namespace telviTra.Forms
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: runs the Quest Editor window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new QuestEditor());
        }
    }
}
