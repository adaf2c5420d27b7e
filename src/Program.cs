using System;
using System.Windows.Forms;

namespace puanlama {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Form1 connects and loads its data in the constructor, before the window is shown.
            Application.Run(new Form1());
        }
    }
}
