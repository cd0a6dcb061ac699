// Stand-in for Microsoft.Web.WebView2.WinForms.WebView2 (the Edge browser control; its runtime is Windows-only).
// A plain renderer, no script engine: it loads the page from the folder its virtual host is mapped to and shows
// the address, the page's title, its text, images and buttons as WinForms controls. A button whose onclick
// calls chrome.webview.postMessage(json) raises WebMessageReceived with that json, as the page would. Each
// address loaded is added to the History file in the user data folder, as a browser keeps its history there.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private Uri source;

        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            CoreWebView2 ??= new CoreWebView2(environment);
            return Task.FromResult(0);
        }

        public Uri Source
        {
            get => source;
            set
            {
                source = value;
                Reload();
            }
        }

        public void Reload()
        {
            File.AppendAllText(Path.Combine(CoreWebView2.Environment.UserDataFolder, "History"), source + Environment.NewLine);
            string path = "", html = "";
            if (CoreWebView2.HostFolders.TryGetValue(source.Host, out var folder))
                path = Path.Combine(folder, Uri.UnescapeDataString(source.AbsolutePath).TrimStart('/'));
            if (File.Exists(path))
            {
                html = File.ReadAllText(path);
                folder = Path.GetDirectoryName(path);
            }
            Render(folder, html);
        }

        private void Render(string folder, string html)
        {
            var page = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = Color.White, Padding = new Padding(12) };
            page.Controls.Add(new TextBox { Text = source.ToString(), ReadOnly = true, Width = Math.Max(Width - 40, 200) });
            string title = Regex.Match(html, "<title>(.*?)</title>", RegexOptions.Singleline | RegexOptions.IgnoreCase).Groups[1].Value;
            page.Controls.Add(new Label { Text = WebUtility.HtmlDecode(title), AutoSize = true, Font = new Font(Font.FontFamily, 16, FontStyle.Bold) });
            string body = Regex.Replace(html, "<(head|script|style)[^>]*>.*?</\\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            foreach (Match m in Regex.Matches(body, "<img[^>]*\\ssrc=\"([^\"]*)\"[^>]*>|<button(?:[^>]*?onclick='([^']*)')?[^>]*>(.*?)</button>|<[^>]*>|[^<]+", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                string text = WebUtility.HtmlDecode(Regex.Replace(m.Groups[3].Success ? m.Groups[3].Value : m.Value, "\\s+", " ")).Trim();
                if (m.Groups[1].Success)
                    page.Controls.Add(new PictureBox { ImageLocation = Path.Combine(folder, m.Groups[1].Value), SizeMode = PictureBoxSizeMode.AutoSize });
                else if (m.Groups[3].Success)
                {
                    var button = new Button { Text = text, AutoSize = true };
                    var message = Regex.Match(m.Groups[2].Value, "postMessage\\((.*)\\)");
                    if (message.Success)
                        button.Click += (s, e) => WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(source.ToString(), message.Groups[1].Value));
                    page.Controls.Add(button);
                }
                else if (!m.Value.StartsWith("<") && text.Length > 0)
                    page.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(Math.Max(Width - 40, 200), 0) });
            }
            Controls.Clear();
            Controls.Add(page);
        }
    }
}
