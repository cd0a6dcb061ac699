using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AskWayne.Tests
{
    public class AskWayneTests
    {
        // Starts AskWayne.exe as PRO Landscape does, from bin/ (beside the user32 stand-in), in its own home and temp
        // folders; the page address it loads is read back from the browser's history in its user data folder.
        private static Process Start(string home, string argument)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up to the folder holding Directory.Build.props; if there is none,
            // GetDirectoryName reaches null and Path.Combine throws ArgumentNullException.
            while (!File.Exists(Path.Combine(dir, "Directory.Build.props")))
                dir = Path.GetDirectoryName(dir);
            var info = new ProcessStartInfo("mono", $"\"{Path.Combine(dir, "bin", "AskWayne.exe")}\" {argument}") { UseShellExecute = false };
            // HOME and TMPDIR point at the test's own folder, so whatever the program keeps there
            // belongs to this test. Removing XDG_DATA_HOME makes the user data land under
            // HOME/.local/share, where LoadedPage reads it.
            info.EnvironmentVariables["HOME"] = home;
            info.EnvironmentVariables["TMPDIR"] = home;
            info.EnvironmentVariables.Remove("XDG_DATA_HOME");
            return Process.Start(info);
        }

        private static string LoadedPage(string home, int count)
        {
            string history = Path.Combine(home, ".local/share/AskWayneWebView2UserData/History");
            // Polls up to 300 x 100 ms = 30 s for the history to hold at least count lines; if it
            // never appears, ReadAllLines below throws FileNotFoundException.
            for (int i = 0; i < 300 && (!File.Exists(history) || File.ReadAllLines(history).Length < count); i++)
                Thread.Sleep(100);
            // The last line is the latest load; count lets a later load in the same home be
            // awaited past the earlier ones.
            return File.ReadAllLines(history).Last();
        }

        [Fact]
        public void ArgumentOpensItsModuleUnknownOpensTheDefaultPageAndASecondStartExits()
        {
            string home = Path.Combine(Path.GetTempPath(), "AskWayneTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            // Leading dashes and upper case are expected to be ignored: the page asked for is
            // module=proposal.
            var first = Start(home, "--Proposal");
            var second = (Process)null;
            try
            {
                Assert.Equal("https://app.local/frontend.html?module=proposal", LoadedPage(home, 1));
                second = Start(home, "planner");
                // The second start has to end by itself, with exit code 0, while the first still
                // runs.
                Assert.True(second.WaitForExit(20000), "a second start exits while the first runs");
                Assert.Equal(0, second.ExitCode);
                first.Kill();
                first.WaitForExit();
                // Same home, so the history already holds the first load; count 2 waits for the
                // new one.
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

        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        static extern IntPtr XDefaultRootWindow(IntPtr display);

        [DllImport("libX11.so.6")]
        static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);

        [DllImport("libX11.so.6")]
        static extern int XFetchName(IntPtr display, IntPtr window, out string name);

        [DllImport("libX11.so.6")]
        static extern int XGetGeometry(IntPtr display, IntPtr window, out IntPtr root, out int x, out int y, out int width, out int height, out int border, out int depth);

        [DllImport("libX11.so.6")]
        static extern int XMoveResizeWindow(IntPtr display, IntPtr window, int x, int y, int width, int height);

        [DllImport("libX11.so.6")]
        static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);

        [DllImport("libX11.so.6")]
        static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, long[] xevent);

        [DllImport("libX11.so.6")]
        static extern int XFlush(IntPtr display);

        // The program's window as the X server has it: the root's child named "Ask Wayne" (or title).
        private static IntPtr Window(IntPtr display, string title = "Ask Wayne")
        {
            // Polls for up to 30 s. Only direct children of the root are checked, XFetchName gives
            // nonzero when the window has a name, and IntPtr.Zero means no such window appeared.
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
            {
                XQueryTree(display, XDefaultRootWindow(display), out _, out _, out IntPtr children, out int count);
                for (int c = 0; c < count; c++)
                {
                    IntPtr window = Marshal.ReadIntPtr(children, c * IntPtr.Size);
                    if (XFetchName(display, window, out string name) != 0 && name == title)
                        return window;
                }
            }
            return IntPtr.Zero;
        }

        // Closed from the window manager: WM_DELETE_WINDOW, an X ClientMessage (type 33, format 32).
        private static void CloseFromTheWindowManager(IntPtr display, IntPtr window)
        {
            // An XEvent is 24 longs (192 bytes on 64-bit). For a ClientMessage the slots are type,
            // serial, send_event, display, window, message_type, format, then data.l[0]; serial,
            // send_event and display are left 0.
            var close = new long[24];
            close[0] = 33;
            close[4] = (long)window;
            close[5] = (long)XInternAtom(display, "WM_PROTOCOLS", false);
            close[6] = 32;
            close[7] = (long)XInternAtom(display, "WM_DELETE_WINDOW", false);
            // Event mask 0 with propagate false delivers the event to the client that created the
            // window.
            XSendEvent(display, window, false, IntPtr.Zero, close);
            XFlush(display);
        }

        [Fact]
        public void ABrowserThatCannotStartIsReportedAndTheProgramEnds()
        {
            string home = Path.Combine(Path.GetTempPath(), "AskWayneTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(home, ".local/share"));
            // A file stands where the browser keeps its user data, so the browser cannot start.
            File.WriteAllText(Path.Combine(home, ".local/share/AskWayneWebView2UserData"), "");
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            var program = Start(home, "proposal");
            try
            {
                // The report is expected as a top-level window titled Error, and closing it must
                // end the program.
                IntPtr message = Window(display, "Error");
                Assert.NotEqual(IntPtr.Zero, message);
                CloseFromTheWindowManager(display, message);
                Assert.True(program.WaitForExit(20000), "AskWayne ends after its message");
            }
            finally
            {
                if (!program.HasExited)
                    program.Kill();
            }
            Directory.Delete(home, true);
        }

        [Fact]
        public void MovedAndResizedByTheWindowManagerItKeepsRunningAndOpensThereNextTime()
        {
            string home = Path.Combine(Path.GetTempPath(), "AskWayneTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            var program = Start(home, "proposal");
            try
            {
                // The window manager (or xdotool windowmove/windowsize) moves and resizes the window.
                IntPtr window = Window(display);
                // Gives the window time to be mapped before it is moved; the 3 s after let the
                // program handle its new geometry.
                Thread.Sleep(2000);
                XMoveResizeWindow(display, window, 123, 45, 500, 400);
                XFlush(display);
                Thread.Sleep(3000);
                Assert.False(program.HasExited, "AskWayne ended when its window was moved");

                CloseFromTheWindowManager(display, window);
                Assert.True(program.WaitForExit(20000), "AskWayne closes");

                // Same home, so the geometry saved on close is what this start is expected to open
                // at.
                program = Start(home, "proposal");
                XGetGeometry(display, Window(display), out _, out int x, out int y, out int width, out int height, out _, out _);
                Assert.Equal(new Rectangle(123, 45, 500, 400), new Rectangle(x, y, width, height));
            }
            finally
            {
                if (!program.HasExited)
                    program.Kill();
            }
            Directory.Delete(home, true);
        }

        private static Button PageButton(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                // Searches depth first; a Button whose text differs is not searched into.
                var found = control as Button ?? PageButton(control, text);
                if (found != null && found.Text == text)
                    return found;
            }
            return null;
        }

        [Fact]
        public void ClosingFromThePageSavesTheWindowAndTheNextStartRestoresIt()
        {
            // Removes any saved window state so the first form starts from defaults; false means
            // no error when the key is absent.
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
