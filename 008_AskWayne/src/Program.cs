using System;
using System.Windows.Forms;
using System.Threading;

namespace AskWayne
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            // Allow only one instance of the app per user session
            bool isFirstInstance;
            // The named mutex is held for as long as Main runs. A second launch sees
            // isFirstInstance false and exits without signalling the first.
            using var mutex = new Mutex(true, @"AskWayne_SingleInstance_Mutex", out isFirstInstance);
            if (!isFirstInstance)
            {
                // If another instance is running, just exit
                return;
            }
            string? module = null;

            // Detect the “taskbar” argument -- anything that is one of those modules will be switched to that module
            var args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                string[] validModules = { "planner", "imageeditor", "proposal", "3deditor", "aicutout","aieraser" };
                // Leading dashes are stripped and the value is lower-cased, so "-Planner" and
                // "--planner" both select planner. An unknown argument opens the default page.
                string arg = args[1].TrimStart('-').ToLowerInvariant();
                if (Array.Exists(validModules, m => m == arg))
                {
                    module = arg;
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(module));
        }
    }
}
