/*
 * Program entry point. It sets up Windows Forms rendering and runs FormStart as the main form; the
 * application ends when that form closes.
 */
using System;
using System.Windows.Forms;

namespace Lorvario {
    static class Program {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormStart() );
        }
    }
}
