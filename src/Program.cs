using System;
using System.Windows.Forms;

namespace WindowsApplication1 {
        /// <summary>
        /// Entry class; the application's lifetime is the login form's message loop.
        /// </summary>
        static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Closing Control_de_Acceso ends Application.Run and exits the process.
            Application.Run(new Control_de_Acceso());
        }
    }
}
