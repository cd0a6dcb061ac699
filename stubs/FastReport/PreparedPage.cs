// Stand-in for FastReport .NET's prepared pages and preview control (FastReport is a renderer and is not served):
// the laid-out objects of each page, drawn with System.Drawing on screen (PreviewControl), on a printer or into
// image files.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FastReport
{
    public class PreparedItem
    {
        public string Kind;
        public RectangleF Bounds;
        public string Text;
        public object Image;
        public bool Checked;
        public Color Fill;
        internal XElement Xml;
    }

    public class PreparedPage
    {
        private static readonly Dictionary<string, Font> Fonts = new Dictionary<string, Font>();

        public float Width { get; }
        public float Height { get; }
        public List<PreparedItem> Items { get; } = new List<PreparedItem>();

        public PreparedPage(float width, float height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>"Arial, 9.5pt, style=Bold, Italic"; a font the machine lacks falls back to its default.</summary>
        internal static Font ParseFont(string text)
        {
            text = text ?? "Arial, 10pt";
            if (!Fonts.TryGetValue(text, out var font))
            {
                var parts = text.Split(new[] { ',' }, 3);
                var style = parts.Length > 2 ? (FontStyle)Enum.Parse(typeof(FontStyle), parts[2].Trim().Replace("style=", "")) : FontStyle.Regular;
                var size = parts.Length > 1 ? float.Parse(parts[1].Trim().Replace("pt", ""), CultureInfo.InvariantCulture) : 10;
                Fonts[text] = font = new Font(parts[0].Trim(), size, style);
            }
            return font;
        }

        /// <summary>"White", "218, 218, 218" or "255, 218, 218, 218".</summary>
        internal static Color ParseColor(string text, Color otherwise = default(Color))
        {
            if (string.IsNullOrEmpty(text))
                return otherwise == default(Color) ? Color.Transparent : otherwise;
            var parts = text.Split(',');
            if (parts.Length == 1)
                return Color.FromName(text);
            var numbers = parts.Select(p => int.Parse(p.Trim())).ToArray();
            return numbers.Length == 4 ? Color.FromArgb(numbers[0], numbers[1], numbers[2], numbers[3]) : Color.FromArgb(numbers[0], numbers[1], numbers[2]);
        }

        /// <summary>Draws the page in FastReport's units; clipText false where the surface can't clip text to its
        /// box (Mono's printing surface then draws none).</summary>
        public void Draw(Graphics g, bool clipText = true)
        {
            g.FillRectangle(Brushes.White, 0, 0, Width, Height);
            foreach (var item in Items)
            {
                var b = item.Bounds;
                var xml = item.Xml;
                if (item.Kind == "Fill")
                {
                    using (var brush = new SolidBrush(item.Fill)) g.FillRectangle(brush, b);
                    continue;
                }
                var borderColor = ParseColor(Base.Attr(xml, "Border.Color"), Color.Black);
                using (var pen = new Pen(borderColor, Base.Float(xml, "Border.Width", 1)))
                {
                    switch (item.Kind)
                    {
                        case "LineObject":
                            g.DrawLine(pen, b.Left, b.Top, b.Right, b.Bottom);
                            break;
                        case "ShapeObject":
                            if (Base.Attr(xml, "Shape") == "Ellipse") g.DrawEllipse(pen, b);
                            else g.DrawRectangle(pen, b.X, b.Y, b.Width, b.Height);
                            break;
                        case "CheckBoxObject":
                            g.DrawRectangle(pen, b.X, b.Y, b.Width, b.Height);
                            // A checked box is drawn as a cross whatever its CheckedSymbol, where
                            // FastReport draws a tick by default.
                            if (item.Checked) { g.DrawLine(pen, b.Left, b.Top, b.Right, b.Bottom); g.DrawLine(pen, b.Left, b.Bottom, b.Right, b.Top); }
                            break;
                        case "PictureObject":
                            DrawPicture(g, item);
                            break;
                        case "TextObject":
                            DrawText(g, item, clipText);
                            break;
                    }
                    var lines = Base.Attr(xml, "Border.Lines", "");
                    if (lines.Contains("All") || lines.Contains("Top")) g.DrawLine(pen, b.Left, b.Top, b.Right, b.Top);
                    if (lines.Contains("All") || lines.Contains("Bottom")) g.DrawLine(pen, b.Left, b.Bottom, b.Right, b.Bottom);
                    if (lines.Contains("All") || lines.Contains("Left")) g.DrawLine(pen, b.Left, b.Top, b.Left, b.Bottom);
                    if (lines.Contains("All") || lines.Contains("Right")) g.DrawLine(pen, b.Right, b.Top, b.Right, b.Bottom);
                }
            }
        }

        private static void DrawText(Graphics g, PreparedItem item, bool clipText)
        {
            var xml = item.Xml;
            var fill = ParseColor(Base.Attr(xml, "Fill.Color"));
            if (fill != Color.White && fill != Color.Transparent)
                using (var brush = new SolidBrush(fill)) g.FillRectangle(brush, item.Bounds);
            using (var brush = new SolidBrush(ParseColor(Base.Attr(xml, "TextFill.Color"), Color.Black)))
            using (var format = new StringFormat(clipText ? 0 : StringFormatFlags.NoClip))
            {
                format.Alignment = Align(Base.Attr(xml, "HorzAlign"));
                format.LineAlignment = Align(Base.Attr(xml, "VertAlign"));
                if (!Base.Flag(xml, "WordWrap", true))
                    format.FormatFlags |= StringFormatFlags.NoWrap;
                g.DrawString(item.Text, ParseFont(Base.Attr(xml, "Font")), brush, item.Bounds, format);
            }
        }

        private static StringAlignment Align(string value)
        {
            return value == "Center" ? StringAlignment.Center : value == "Right" || value == "Bottom" ? StringAlignment.Far : StringAlignment.Near;
        }

        /// <summary>A picture from bytes or a file, zoomed into its bounds; one that can't be read is left out.</summary>
        private static void DrawPicture(Graphics g, PreparedItem item)
        {
            Image image;
            try
            {
                if (item.Image is byte[] bytes && bytes.Length > 0)
                    image = System.Drawing.Image.FromStream(new MemoryStream(bytes));
                else if (item.Image is string path && File.Exists(path))
                    image = System.Drawing.Image.FromFile(path);
                else
                    return;
            }
            catch (ArgumentException)
            {
                return;
            }
            using (image)
            {
                var scale = Math.Min(item.Bounds.Width / image.Width, item.Bounds.Height / image.Height);
                var width = image.Width * scale;
                var height = image.Height * scale;
                g.DrawImage(image, item.Bounds.X + (item.Bounds.Width - width) / 2, item.Bounds.Y + (item.Bounds.Height - height) / 2, width, height);
            }
        }
    }
}

namespace FastReport.Preview
{
    /// <summary>Shows the prepared pages one below the other, scrolled.</summary>
    public class PreviewControl : UserControl
    {
        private List<PreparedPage> pages = new List<PreparedPage>();

        /// <summary>
        /// Buttons is only stored and no toolbar is drawn in this stub, unlike FastReport's
        /// PreviewControl, which shows the chosen buttons.
        /// </summary>
        public PreviewButtons Buttons { get; set; }
        public Point PageOffset { get; set; } = new Point(10, 10);
        public string SaveInitialDirectory { get; set; }

        public PreviewControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = SystemColors.AppWorkspace;
        }

        public List<PreparedPage> Pages
        {
            get => pages;
            set
            {
                pages = value;
                AutoScrollMinSize = new Size((int)(pages.Select(p => p.Width).DefaultIfEmpty().Max() + 2 * PageOffset.X),
                    (int)pages.Sum(p => p.Height + PageOffset.Y) + PageOffset.Y);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var top = PageOffset.Y + AutoScrollPosition.Y;
            foreach (var page in pages)
            {
                var state = e.Graphics.Save();
                e.Graphics.TranslateTransform(PageOffset.X + AutoScrollPosition.X, top);
                page.Draw(e.Graphics);
                e.Graphics.Restore(state);
                top += (int)page.Height + PageOffset.Y;
            }
        }
    }
}
