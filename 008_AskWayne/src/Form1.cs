/*
 * A borderless WinForms window hosts a WebView2 control that shows an HTML frontend, which is
 * unpacked from embedded resources into a temp folder and served under a virtual host name. The
 * constructor restores the saved bounds from the current user's registry, and the closing handler
 * writes them back. OnHandleCreated starts the asynchronous WebView2 setup once. That setup
 * extracts the files, exposes a host object the page calls to start a window drag, and navigates
 * with an optional module query value. WndProc turns a 10-pixel edge band into resize zones and
 * pauses redraw during move and size loops.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection;
using AskWayne;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace AskWayne
{
    public class Form1 : Form
    {
        #region Imports and Constants
        /// <summary>
        /// The same key is read in the constructor and written in Form1_FormClosing, so both must
        /// keep the same value names.
        /// </summary>
        private const string RegistryPath = @"Software\Nordetro\AskWayne\Window";

        // Constants for dragging the window with the mouse
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// DragForwarder sends this hit-test code so Windows treats the press as a press on a title
        /// bar, which this borderless window lacks.
        /// </summary>
        public const int HTCAPTION = 0x2;

        // Import necessary Windows API methods for dragging the window
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        #endregion

        #region Fields and Initialization
        private bool webView2Initialized = false;
        private readonly HttpClient client = new HttpClient
        {
            BaseAddress = new Uri("https://assistant-api.example/")
        };
        /// <summary>
        /// A null value loads the plain frontend URL; otherwise the value is appended as the module
        /// query parameter in InitializeWebView2.
        /// </summary>
        private readonly string? _module;
        #endregion

        public Form1(string? module = null)
        {
            _module = module;
            // This also sets StartPosition to CenterScreen, which the registry restore below
            // overrides when it finds usable bounds.
            InitializeComponent();

            // Extract embedded icon for taskbar and titlebar
            try
            {
                var asm = typeof(Form1).Assembly;
                // A missing resource returns null and leaves the default icon; any failure while
                // building the Icon is swallowed.
                using var iconStream = asm.GetManifestResourceStream("AskWayne.askwayne.ico");
                if (iconStream != null)
                {
                    this.Icon = new Icon(iconStream);
                }
            }
            catch { }

            FormBorderStyle = FormBorderStyle.None;
            MinimumSize = new Size(300, 200);

            Shown += (s, e) =>
            {
                // Activate the window when it is shown from the taskbar or after system responds
                Activate();
            };

            // Restore window size and position from registry
            try
            {
                using var key = Registry.CurrentUser.OpenSubKey(RegistryPath);
                if (key != null)
                {
                    // A stored DWORD unboxes to int, and a missing value gives null and falls back
                    // to the current bound. A value of another type throws, and the catch skips
                    // the whole restore.
                    int left = ((int?)key.GetValue("Left")) ?? this.Left;
                    int top = ((int?)key.GetValue("Top")) ?? this.Top;
                    int width = ((int?)key.GetValue("Width")) ?? this.Width;
                    int height = ((int?)key.GetValue("Height")) ?? this.Height;

                    // Both sizes must exceed 100, so a saved 50x400 is ignored. Left and Top are
                    // not checked against the screens.
                    if (width > 100 && height > 100)
                    {
                        // Without Manual, the CenterScreen position from InitializeComponent would
                        // replace Left and Top when the form is shown.
                        this.StartPosition = FormStartPosition.Manual;
                        this.Left = left;
                        this.Top = top;
                        this.Width = width;
                        this.Height = height;
                    }
                }
            }
            catch { }

            // Save window size and position on close
            this.FormClosing += Form1_FormClosing;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The handle can be recreated, so this flag keeps the setup to one run.
            // InitializeWebView2 is async void and returns at its first await, so the flag is set
            // before setup finishes.
            if (!webView2Initialized)
            {
                InitializeWebView2();
                webView2Initialized = true;

                if (this.webView2 != null)
                    this.webView2.WebMessageReceived += WebView2_WebMessageReceived;
            }
        }

        private void Form1_FormClosing(object? sender, FormClosingEventArgs e)
        {
            try
            {
                // CreateSubKey opens or creates the key, and ints are stored as DWORDs, which
                // matches the int? casts on load.
                using var key = Registry.CurrentUser.CreateSubKey(RegistryPath);
                key.SetValue("Left", this.Left);
                key.SetValue("Top", this.Top);
                key.SetValue("Width", this.Width);
                key.SetValue("Height", this.Height);
            }
            catch { }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // The borderless style drops these bits; adding them back lets the taskbar button
                // minimize and restore the window and keeps the system menu.
                var cp = base.CreateParams;

                //Enable native window maximizing 
                cp.Style |= 0x40000;   // WS_MAXIMIZEBOX
                cp.Style |= 0x20000;   // WS_MINIMIZEBOX
                cp.Style |= 0x80000;   // WS_SYSMENU

                return cp;
            }
        }
        #region Drag Handling via Win32Forwarder
        const int WM_ENTERSIZEMOVE = 0x0231; // The user has grabbed the window to move or resize.
        const int WM_EXITSIZEMOVE = 0x0232; // The user has let go the window to move or resize.
        const int WM_SETREDRAW = 0x0B; // Stops or resumes repainting of the window.
        protected override void WndProc(ref Message m)
        {
            // Repainting is switched off for the whole move or resize loop. On exit it is switched
            // back on, and Invalidate repaints whatever was skipped.
            if (m.Msg == WM_ENTERSIZEMOVE)
            {
                SendMessage(this.Handle, WM_SETREDRAW, 0, 0);
            }
            else if (m.Msg == WM_EXITSIZEMOVE)
            {
                SendMessage(this.Handle, WM_SETREDRAW, 1, 0);
                this.Invalidate();
            }
            else if (m.Msg == 0x84)
            {
                // 0x84 is WM_NCHITTEST. The base result is remapped only when it is 1 (HTCLIENT),
                // and the early return below keeps the base from running twice.
                base.WndProc(ref m);
                if ((int)m.Result == 1)
                {
                    // LParam holds the screen x in its low word and the screen y in its high word,
                    // which is how the Point(int) constructor splits it.
                    Point posPoint = new Point(m.LParam.ToInt32());
                    Point formPoint = PointToClient(posPoint);
                    // For a 600x600 form, (300,5) gives HTTOP, (595,300) gives HTRIGHT, (5,595)
                    // gives HTBOTTOMLEFT, and (300,300) gives HTCAPTION, so that point drags the
                    // window.
                    if (formPoint.Y <= 10) //Resizing is in effect
                    {
                        if (formPoint.X <= 10)
                            m.Result = (IntPtr)13; //HTTOPLEFT
                        else if (formPoint.X < Size.Width - 10)
                            m.Result = (IntPtr)12; //HTTOP
                        else
                            m.Result = (IntPtr)14; //HTTOPRIGHT
                    }
                    else if (formPoint.Y <= (Size.Height - 10))
                    {
                        if (formPoint.X <= 10)
                            m.Result = (IntPtr)10; //HTLEFT
                        else if (formPoint.X < (Size.Width - 10))
                            m.Result = (IntPtr)2; //HTCAPTION
                        else
                            m.Result = (IntPtr)11; //HTRIGHT
                    }
                    else
                    {
                        if (formPoint.X <= 10)
                            m.Result = (IntPtr)16; //HTBOTTOMLEFT
                        else if (formPoint.X < (Size.Width - 10))
                            m.Result = (IntPtr)15; //HTBOTTOM
                        else
                            m.Result = (IntPtr)17; //HTBOTTOMRIGHT
                    }
                }
                return;
            }
            base.WndProc(ref m);
        }
        #endregion

        private void WebView2_WebMessageReceived(object? sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            try
            {
                // The raw JSON text is searched, not parsed, so {"action":"close"} matches but
                // "action": "close" with a space does not.
                if (e.WebMessageAsJson.Contains("\"action\":\"close\""))
                {
                    this.Close();
                }
            }
            catch
            {
                // ignore malformed payloads, just keep the CloseButton functionality
            }
        }

        private string ExtractResource(string resourceName, string outputPath)
        {
            // File.Create overwrites an existing file, so every start refreshes the temp copy with
            // the embedded version.
            using (var stream = typeof(Form1).Assembly.GetManifestResourceStream(resourceName))
            using (var fileStream = File.Create(outputPath))
            {
                stream.CopyTo(fileStream);
            }
            return outputPath;
        }

        /// <summary>
        /// The order matters: the browser environment must exist before CoreWebView2 is used, and
        /// the host object and folder mapping are registered before Source is set, so the page can
        /// reach both when it loads.
        /// </summary>
        private async void InitializeWebView2()
        {
            // Use LocalApplicationData for user data (writable, per best practices)
            var userDataFolder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "AskWayneWebView2UserData"
            );

            // Create environment with custom user data folder
            try
            {
                // A null browser folder selects the installed WebView2 runtime. The user data goes
                // to a per-user folder under LocalApplicationData, and any failure here shows the
                // error and closes the form.
                var env = await CoreWebView2Environment.CreateAsync(null, userDataFolder);
                await webView2.EnsureCoreWebView2Async(env);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not start the WebView2 browser: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }

            var tempDir = Path.Combine(Path.GetTempPath(), "AskWayneApp");
            Directory.CreateDirectory(tempDir);

            var frontendResource = "AskWayne.frontend.frontend.html";
            var iconResource = "AskWayne.frontend.wayne.png";

            var frontendPath = Path.Combine(tempDir, "frontend.html");
            var iconPath = Path.Combine(tempDir, "wayne.png");

            ExtractResource(frontendResource, frontendPath);
            ExtractResource(iconResource, iconPath);

            if (File.Exists(frontendPath))
            {
                // Use the exposed DragForwarder class
                var dragForwarder = new DragForwarder(this.Handle);
                // Script reaches this object through chrome.webview.hostObjects under the name
                // eventForwarder. The ComVisible and AutoDual attributes on DragForwarder are what
                // allow it to be added.
                webView2.CoreWebView2.AddHostObjectToScript("eventForwarder", dragForwarder);

                webView2.CoreWebView2.SetVirtualHostNameToFolderMapping(
                    "app.local",
                    tempDir,
                    CoreWebView2HostResourceAccessKind.Allow
                );

                string url = _module == null
                    ? "https://app.local/frontend.html"
                    : "https://app.local/frontend.html?module=" + _module;
                webView2.Source = new Uri(url);
            }
            else
            {
                MessageBox.Show("Could not find frontend.html at: " + frontendPath + "\nResource tried: " + frontendResource, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        [ClassInterface(ClassInterfaceType.AutoDual)]
        [ComVisible(true)]
        public class DragForwarder
        {
            private readonly IntPtr target;
            public DragForwarder(IntPtr target) { this.target = target; }

            public void MouseDownDrag()
            {
                // The browser's mouse capture is released first. The fake caption press then
                // starts the system move loop, which WndProc sees as WM_ENTERSIZEMOVE.
                ReleaseCapture();
                SendMessage(target, WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
        }
        // Reload the page on F5
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // CoreWebView2 stays null until setup completes, so an F5 pressed earlier falls
            // through to the base handling.
            if (keyData == Keys.F5 && webView2 != null && webView2.CoreWebView2 != null)
            {
                // Reload WebView2 content on F5
                webView2.Reload();
                // Returning true marks the key as handled here.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Designer

        private System.ComponentModel.IContainer? components;
        /// <summary>
        /// The null-forgiving initializer only satisfies nullable checks; InitializeComponent
        /// assigns the real control.
        /// </summary>
        private WebView2 webView2 = null!;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            webView2 = new WebView2();
            SuspendLayout();
            // 
            // webView2
            // 
            webView2.Dock = DockStyle.Fill;
            webView2.Location = new Point(0, 0);
            webView2.Name = "webView2";
            webView2.Size = new Size(600, 600);
            webView2.TabIndex = 0;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 600);
            Controls.Add(webView2);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            Name = "Form1";
            Text = "Ask Wayne";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }

        #endregion
    }
}
