using System;
using System.Windows.Forms;

namespace PatientCards {
    /// <summary>
    /// Entry point; the message loop runs on an STA thread, which Windows Forms requires, until
    /// FormMain closes.
    /// </summary>
    static class Program {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
