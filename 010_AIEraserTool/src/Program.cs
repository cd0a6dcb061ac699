using System;
using System.Windows.Forms;

namespace AIEraserTool
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // .NET shows this dialog for an error a handler leaves unhandled (e.g. an unreadable image)
            // and goes on; Mono would end the program instead.
            Application.ThreadException += (s, e) => new ThreadExceptionDialog(e.Exception).ShowDialog();
            Application.Run(new MainForm());
        }
    }
}
