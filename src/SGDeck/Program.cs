using System;
using System.Windows.Forms;

namespace SGDeck {
    /// <summary>
    /// Runs the main form on an STA thread, which Windows Forms requires.
    /// </summary>
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            // Must run before any form is created, so it comes before Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
