// Stand-in for FastReport .NET's ReportEngine (FastReport is a renderer and is not served): walks the bands of the
// report page (report title, page header, nested groups around one data band, summary, page footer), evaluates the
// objects' text and lays them out as PreparedPages, in FastReport's units (96 per inch).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using FastReport.Data;

namespace FastReport.Engine
{
    public class ReportEngine
    {
        internal const float PixelsPerMm = 96f / 25.4f;
        private static readonly Graphics Measure = Graphics.FromImage(new Bitmap(1, 1));
        private readonly Report report;
        private ReportPage page;
        private PreparedPage current;
        private float y, left, bottom;
        private readonly HashSet<string> shown = new HashSet<string>();

        public ReportEngine(Report report)
        {
            this.report = report;
        }

        internal void Run()
        {
            // Only the first report page is prepared in this stub, whereas FastReport prepares
            // every page of the report in turn.
            page = report.Layout.Elements("ReportPage").Select(e => report.FindObject((string)e.Attribute("Name"))).OfType<ReportPage>().First();
            left = page.LeftMargin * PixelsPerMm;
            var bands = page.Xml.Elements().ToList();
            NewPage(bands.FirstOrDefault(b => b.Name.LocalName == "ReportTitleBand"));
            foreach (var band in bands.Where(b => b.Name.LocalName == "GroupHeaderBand" || b.Name.LocalName == "DataBand"))
                RunGroup(band);
            foreach (var band in bands.Where(b => b.Name.LocalName == "ReportSummaryBand"))
                ShowBand(band);
            EndPage();
        }

        /// <summary>Groups nested around one data band: rows sorted by the group conditions and the band's Sort,
        /// a header where a condition's value changes, a footer before the next header of that level.</summary>
        private void RunGroup(XElement outer)
        {
            var headers = new List<XElement>();
            var dataBand = outer;
            while (dataBand.Name.LocalName == "GroupHeaderBand")
            {
                headers.Add(dataBand);
                dataBand = dataBand.Elements().First(e => e.Name.LocalName == "GroupHeaderBand" || e.Name.LocalName == "DataBand");
            }
            var source = report.Dictionary.FindDataSource((string)dataBand.Attribute("DataSource"));
            // A data band with no data source prints once.
            var rows = Enumerable.Range(0, source == null ? 1 : source.GetRows().Count).ToList();
            var filter = (string)dataBand.Attribute("Filter");
            if (!string.IsNullOrEmpty(filter))
                rows = rows.Where(r => At(source, r) && Convert.ToBoolean(report.Calc(filter))).ToList();
            var keys = headers.Where(h => (string)h.Attribute("SortOrder") != "None")
                .Select(h => new { Expression = (string)h.Attribute("Condition"), Descending = (string)h.Attribute("SortOrder") == "Descending" })
                .Concat(dataBand.Elements("Sort").Elements("Sort").Select(s => new { Expression = (string)s.Attribute("Expression"), Descending = Base.Flag(s, "Descending") }));
            IOrderedEnumerable<int> sorted = null;
            foreach (var key in keys)
            {
                Func<int, object> value = r => At(source, r) ? report.Calc(key.Expression) : null;
                sorted = sorted == null
                    ? (key.Descending ? rows.OrderByDescending(value, Comparer<object>.Default) : rows.OrderBy(value, Comparer<object>.Default))
                    : (key.Descending ? sorted.ThenByDescending(value, Comparer<object>.Default) : sorted.ThenBy(value, Comparer<object>.Default));
            }
            if (sorted != null)
                rows = sorted.ToList();

            var values = new object[headers.Count];
            var child = dataBand.Element("ChildBand");
            var band = report.FindObject((string)dataBand.Attribute("Name")) as DataBand;
            report.RowNumber = 0;
            for (var i = 0; i < rows.Count; i++)
            {
                At(source, rows[i]);
                var changed = headers.Count;
                for (var level = headers.Count - 1; level >= 0; level--)
                {
                    var value = report.Calc((string)headers[level].Attribute("Condition"));
                    if (i == 0 || !Equals(value, values[level]))
                        changed = level;
                    values[level] = value;
                }
                if (i > 0 && changed < headers.Count)
                {
                    At(source, rows[i - 1]);
                    for (var level = headers.Count - 1; level >= changed; level--)
                        ShowBand(headers[level].Element("GroupFooterBand"));
                    At(source, rows[i]);
                }
                for (var level = changed; level < headers.Count; level++)
                    ShowBand(headers[level]);
                report.RowNumber++;
                if (band != null)
                    band.RowNo = i == 0 || changed < headers.Count ? 1 : band.RowNo + 1;
                ShowBand(dataBand);
                if (child != null && !Base.Flag(child, "PrintIfDatabandEmpty"))
                    ShowBand(child);
            }
            if (rows.Count == 0 && child != null && Base.Flag(child, "PrintIfDatabandEmpty"))
                ShowBand(child);
            for (var level = headers.Count - 1; level >= 0 && rows.Count > 0; level--)
                ShowBand(headers[level].Element("GroupFooterBand"));
        }

        private static bool At(TableDataSource source, int row)
        {
            if (source != null)
                source.Position = row;
            return true;
        }

        private void NewPage(XElement title)
        {
            current = new PreparedPage(page.PaperWidth * PixelsPerMm, page.PaperHeight * PixelsPerMm);
            report.PreparedPages.Add(current);
            report.PageNumber = report.PreparedPages.Count;
            y = page.TopMargin * PixelsPerMm;
            var footer = page.Xml.Element("PageFooterBand");
            bottom = current.Height - page.BottomMargin * PixelsPerMm - (footer == null ? 0 : Base.Float(footer, "Height"));
            if (title != null)
                ShowBand(title);
            ShowBand(page.Xml.Element("PageHeaderBand"));
        }

        private void EndPage()
        {
            var footer = page.Xml.Element("PageFooterBand");
            if (footer != null)
            {
                y = bottom;
                Place(footer, Base.Float(footer, "Height"));
            }
        }

        /// <summary>Adds the band's totals, lays it out at the current position (on a new page when it doesn't
        /// fit), then resets the totals printed on it.</summary>
        private void ShowBand(XElement band)
        {
            if (band == null || !Base.Flag(band, "Visible", true))
                return;
            var name = (string)band.Attribute("Name");
            foreach (var total in report.Dictionary.Totals.Where(t => t.Evaluator == name))
                total.Add(report);
            var height = Base.Float(band, "Height");
            foreach (var item in band.Elements().Where(e => e.Name.LocalName == "TextObject" && Base.Flag(e, "CanGrow")))
            {
                var font = PreparedPage.ParseFont((string)item.Attribute("Font"));
                var size = Measure.MeasureString(Text(item), font, (int)Base.Float(item, "Width"));
                height = Math.Max(height, Base.Float(item, "Top") + size.Height + 2);
            }
            var isPageBand = band.Name.LocalName == "PageHeaderBand" || band.Name.LocalName == "ReportTitleBand";
            // A band that can break keeps to this page when all that falls below it is empty text.
            if (y + height > bottom && Base.Flag(band, "CanBreak") && band.Elements().All(e => !Base.Flag(e, "Visible", true)
                || !Base.Flag(e, "CanGrow") && y + Base.Float(e, "Top") + Base.Float(e, "Height") <= bottom || e.Name.LocalName == "TextObject" && Text(e) == ""))
                height = bottom - y;
            var again = Base.Flag(band, "StartNewPage") && !shown.Add(name);
            if (!isPageBand && (y + height > bottom || again) && current.Items.Count > 0)
            {
                EndPage();
                NewPage(null);
            }
            Place(band, height);
            y += height;
            foreach (var total in report.Dictionary.Totals.Where(t => t.PrintOn == name))
                total.Clear();
        }

        private void Place(XElement band, float height)
        {
            var fill = PreparedPage.ParseColor((string)band.Attribute("Fill.Color"));
            if (fill != Color.White && fill != Color.Transparent)
                current.Items.Add(new PreparedItem { Kind = "Fill", Bounds = new RectangleF(left, y, Base.Float(band, "Width"), height), Fill = fill });
            foreach (var element in band.Elements().Where(e => Base.Flag(e, "Visible", true)))
            {
                var bounds = new RectangleF(left + Base.Float(element, "Left"), y + Base.Float(element, "Top"), Base.Float(element, "Width"), Base.Float(element, "Height"));
                var item = new PreparedItem { Kind = element.Name.LocalName, Bounds = bounds, Xml = element };
                switch (item.Kind)
                {
                    case "TextObject":
                        item.Text = Text(element);
                        if (Base.Flag(element, "CanGrow"))
                            item.Bounds.Height = Math.Max(bounds.Height, height - Base.Float(element, "Top"));
                        break;
                    case "PictureObject":
                        item.Image = Picture(element);
                        break;
                    case "CheckBoxObject":
                        var column = (string)element.Attribute("DataColumn");
                        item.Checked = column != null ? Convert.ToBoolean(report.GetColumnValue(column)) : Base.Flag(element, "Checked", true);
                        break;
                    case "LineObject": case "ShapeObject":
                        break;
                    default:
                        continue;
                }
                current.Items.Add(item);
            }
        }

        private object Picture(XElement element)
        {
            var column = (string)element.Attribute("DataColumn");
            if (column != null)
                return report.GetColumnValue(column) as byte[];
            var source = (string)element.Attribute("ImageSourceExpression");
            if (source == null)
                return null;
            var location = Convert.ToString(report.Calc(source));
            return location.StartsWith("file://") ? location.Substring(7) : location;
        }

        /// <summary>The object's text with each bracketed expression replaced by its formatted value.</summary>
        private string Text(XElement element)
        {
            var text = (string)element.Attribute("Text") ?? "";
            if (!Base.Flag(element, "AllowExpressions", true))
                return text;
            var result = new StringBuilder();
            for (var i = 0; i < text.Length; i++)
            {
                var end = text[i] == '[' ? Expressions.ClosingBracket(text, i) : -1;
                if (end < 0)
                {
                    result.Append(text[i]);
                    continue;
                }
                var value = report.Calc(text.Substring(i + 1, end - i - 1));
                // Members after the brackets, as in [Date].Month.Day.Year, print those members of the value, joined by dots.
                var members = Regex.Match(text.Substring(end + 1), @"^(\.[A-Za-z]\w*)+").Value.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(m => value?.GetType().GetProperty(m)).ToList();
                if (members.Count > 0 && members.All(m => m != null))
                {
                    result.Append(string.Join(".", members.Select(m => Format(element, m.GetValue(value)))));
                    end += members.Sum(m => m.Name.Length + 1);
                }
                else
                    result.Append(Format(element, value));
                i = end;
            }
            return result.ToString();
        }

        private static string Format(XElement element, object value)
        {
            if (value == null || value is DBNull)
                return "";
            var culture = CultureInfo.CurrentCulture;
            if (Base.Flag(element, "HideZeros") && IsNumber(value) && Convert.ToDecimal(value) == 0)
                return "";
            var digits = (string)element.Attribute("Format.DecimalDigits") ?? "2";
            switch ((string)element.Attribute("Format"))
            {
                case "Currency" when IsNumber(value): return Convert.ToDecimal(value).ToString("C" + digits, culture);
                case "Number" when IsNumber(value): return Convert.ToDecimal(value).ToString("N" + digits, culture);
                case "Percent" when IsNumber(value): return Convert.ToDecimal(value).ToString("P" + digits, culture);
                case "Date" when value is DateTime date: return date.ToString((string)element.Attribute("Format.Format") ?? "d", culture);
                case "Custom" when value is IFormattable formattable: return formattable.ToString((string)element.Attribute("Format.Format"), culture);
            }
            return Convert.ToString(value, culture);
        }

        private static bool IsNumber(object value) => value is decimal || value is double || value is float || value is int || value is long || value is short || value is byte;
    }
}

namespace FastReport
{
    internal static class Expressions
    {
        /// <summary>The index of the bracket closing the one at start, or -1.</summary>
        internal static int ClosingBracket(string text, int start)
        {
            var depth = 0;
            var quoted = false;
            for (var i = start; i < text.Length; i++)
            {
                if (text[i] == '"') quoted = !quoted;
                else if (quoted) continue;
                else if (text[i] == '[') depth++;
                else if (text[i] == ']' && --depth == 0) return i;
            }
            return -1;
        }
    }
}
