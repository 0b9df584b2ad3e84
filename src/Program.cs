using System;
using System.Windows.Forms;

namespace showmysoft
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Where Windows shows this dialog for an exception in an event handler, Mono's Windows
            // Forms closes the program, as it counts no session as interactive.
            Application.ThreadException += (sender, e) =>
            {
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
                {
                    Application.Exit();
                }
            };
            Application.Run(new UpdateChecker());
        }
    }
}
