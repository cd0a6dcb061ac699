using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AskWayne.Tests
{
    public class AskWayneTests
    {
        // Starts AskWayne.exe as PRO Landscape does, in its own home and temp folders; the page address it
        // loads is read back from the browser's history in its user data folder.
        private static Process Start(string home, string argument)
        {
            var info = new ProcessStartInfo("mono", $"\"{typeof(Form1).Assembly.Location}\" {argument}") { UseShellExecute = false };
            info.EnvironmentVariables["HOME"] = home;
            info.EnvironmentVariables["TMPDIR"] = home;
            info.EnvironmentVariables.Remove("XDG_DATA_HOME");
            return Process.Start(info);
        }

        private static string LoadedPage(string home, int count)
        {
            string history = Path.Combine(home, ".local/share/AskWayneWebView2UserData/History");
            for (int i = 0; i < 300 && (!File.Exists(history) || File.ReadAllLines(history).Length < count); i++)
                Thread.Sleep(100);
            return File.ReadAllLines(history).Last();
        }

        [Fact]
        public void ArgumentOpensItsModuleUnknownOpensTheDefaultPageAndASecondStartExits()
        {
            string home = Path.Combine(Path.GetTempPath(), "AskWayneTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            var first = Start(home, "--Proposal");
            var second = (Process)null;
            try
            {
                Assert.Equal("https://app.local/frontend.html?module=proposal", LoadedPage(home, 1));
                second = Start(home, "planner");
                Assert.True(second.WaitForExit(20000), "a second start exits while the first runs");
                Assert.Equal(0, second.ExitCode);
                first.Kill();
                first.WaitForExit();
                first = Start(home, "bogus");
                Assert.Equal("https://app.local/frontend.html", LoadedPage(home, 2));
            }
            finally
            {
                foreach (var process in new[] { first, second })
                    if (process != null && !process.HasExited)
                        process.Kill();
            }
            Directory.Delete(home, true);
        }

        private static Button PageButton(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                var found = control as Button ?? PageButton(control, text);
                if (found != null && found.Text == text)
                    return found;
            }
            return null;
        }

        [Fact]
        public void ClosingFromThePageSavesTheWindowAndTheNextStartRestoresIt()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Nordetro\AskWayne\Window", false);
            var form = new Form1("proposal");
            form.Show();
            form.Location = new Point(123, 45);
            PageButton(form, "Close").PerformClick();
            Assert.True(form.IsDisposed);

            using (var reopened = new Form1())
            {
                reopened.Show();
                Assert.Equal(new Point(123, 45), reopened.Location);
                Assert.Equal(form.Size, reopened.Size);
            }
        }

        [Fact]
        public void SavedSizeOfHundredPixelsOrLessIsIgnored()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\Nordetro\AskWayne\Window"))
                key.SetValue("Width", 100);
            using (var form = new Form1())
                Assert.Equal(FormStartPosition.CenterScreen, form.StartPosition);
        }
    }
}
