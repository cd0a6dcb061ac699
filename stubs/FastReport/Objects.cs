// Stand-in for FastReport .NET's report objects, bands, page and Variant (FastReport is a renderer and is not
// served). Each object keeps its layout XML element; the engine reads the attributes it lays out.
using System;
using System.Drawing;
using System.Globalization;
using System.Xml.Linq;

namespace FastReport
{
    public class Base
    {
        internal Report ReportOwner;
        internal XElement Xml;

        public string Name { get; set; }
        public Report Report => ReportOwner;

        internal virtual void Init(Report report, XElement xml)
        {
            ReportOwner = report;
            Xml = xml;
            Name = (string)xml.Attribute("Name");
        }

        internal string Attr(string name, string otherwise = null) => Attr(Xml, name, otherwise);
        internal float Float(string name, float otherwise = 0) => Float(Xml, name, otherwise);
        internal bool Flag(string name, bool otherwise = false) => Flag(Xml, name, otherwise);

        internal static string Attr(XElement xml, string name, string otherwise = null) => (string)xml.Attribute(name) ?? otherwise;
        internal static float Float(XElement xml, string name, float otherwise = 0)
        {
            var text = (string)xml.Attribute(name);
            return text == null ? otherwise : float.Parse(text, CultureInfo.InvariantCulture);
        }
        internal static bool Flag(XElement xml, string name, bool otherwise = false)
        {
            var text = (string)xml.Attribute(name);
            return text == null ? otherwise : bool.Parse(text);
        }
    }

    public class ComponentBase : Base { }

    public class ReportComponentBase : ComponentBase
    {
        public Color FillColor
        {
            get => PreparedPage.ParseColor(Attr("Fill.Color"));
            set => Xml.SetAttributeValue("Fill.Color", Border.Text(value));
        }

        public Border Border => new Border(this);
    }

    /// <summary>An object's border, kept in its layout attributes.</summary>
    public class Border
    {
        private readonly Base owner;

        internal Border(Base owner)
        {
            this.owner = owner;
        }

        public Color Color
        {
            get => PreparedPage.ParseColor(owner.Attr("Border.Color"), Color.Black);
            set => owner.Xml.SetAttributeValue("Border.Color", Text(value));
        }

        internal static string Text(Color color) => color.A == 255 ? $"{color.R}, {color.G}, {color.B}" : $"{color.A}, {color.R}, {color.G}, {color.B}";
    }

    public class BandBase : ReportComponentBase
    {
        /// <summary>The band starts a page each time it prints again.</summary>
        public bool StartNewPage
        {
            get => Flag("StartNewPage");
            set => Xml.SetAttributeValue("StartNewPage", value);
        }
    }

    public class ReportTitleBand : BandBase { }
    public class PageHeaderBand : BandBase { }
    public class GroupHeaderBand : BandBase { }
    public class GroupFooterBand : BandBase { }
    public class DataBand : BandBase
    {
        /// <summary>The number of the row being printed, from 1, counted again in each group.</summary>
        public int RowNo { get; internal set; }
    }
    public class ChildBand : BandBase { }
    public class ReportSummaryBand : BandBase { }
    public class PageFooterBand : BandBase { }

    public class TextObject : ReportComponentBase
    {
        public Font Font
        {
            get => PreparedPage.ParseFont(Attr("Font"));
            set => Xml.SetAttributeValue("Font", string.Format(CultureInfo.InvariantCulture, "{0}, {1}pt{2}", value.OriginalFontName ?? value.Name, value.Size,
                value.Style == FontStyle.Regular ? "" : ", style=" + value.Style));
        }

        public Color TextColor
        {
            get => PreparedPage.ParseColor(Attr("TextFill.Color"), Color.Black);
            set => Xml.SetAttributeValue("TextFill.Color", Border.Text(value));
        }
    }

    public class LineObject : ReportComponentBase { }
    public class ShapeObject : ReportComponentBase { }
    public class PictureObject : ReportComponentBase { }
    public class CheckBoxObject : ReportComponentBase { }

    /// <summary>A report page; paper size and margins in millimetres.</summary>
    public class ReportPage : ComponentBase
    {
        private bool landscape;

        public float PaperWidth { get; set; } = 210;
        public float PaperHeight { get; set; } = 297;
        public float LeftMargin { get; set; } = 10;
        public float TopMargin { get; set; } = 10;
        public float RightMargin { get; set; } = 10;
        public float BottomMargin { get; set; } = 10;

        /// <summary>Turning the page swaps its width and height.</summary>
        public bool Landscape
        {
            get => landscape;
            set
            {
                if (value != landscape)
                {
                    var width = PaperWidth;
                    PaperWidth = PaperHeight;
                    PaperHeight = width;
                }
                landscape = value;
            }
        }

        internal override void Init(Report report, XElement xml)
        {
            base.Init(report, xml);
            landscape = Flag("Landscape");
            PaperWidth = Float("PaperWidth", landscape ? 297 : 210);
            PaperHeight = Float("PaperHeight", landscape ? 210 : 297);
            LeftMargin = Float("LeftMargin", 10);
            TopMargin = Float("TopMargin", 10);
            RightMargin = Float("RightMargin", 10);
            BottomMargin = Float("BottomMargin", 10);
        }
    }

    [Flags]
    public enum PreviewButtons
    {
        None = 0, Print = 1, Open = 2, Save = 4, Email = 8, Find = 16, Zoom = 32, Outline = 64, PageSetup = 128,
        Watermark = 512, Navigator = 1024, Close = 2048, CopyPage = 8192, DeletePage = 16384, About = 32768
    }

    /// <summary>A value of any type, as totals return it, with the arithmetic the report classes use.</summary>
    public struct Variant
    {
        public object Value { get; }

        public Variant(object value)
        {
            Value = value is Variant variant ? variant.Value : value;
        }

        private static bool IsReal(object value) => value is double || value is float;

        public static Variant operator +(Variant a, Variant b)
        {
            if (a.Value is string || b.Value is string)
                return new Variant(Convert.ToString(a.Value) + Convert.ToString(b.Value));
            if (IsReal(a.Value) || IsReal(b.Value))
                return new Variant(Convert.ToDouble(a.Value) + Convert.ToDouble(b.Value));
            return new Variant(Convert.ToDecimal(a.Value) + Convert.ToDecimal(b.Value));
        }

        public static Variant operator +(Variant a, object b) => a + new Variant(b);

        public static Variant operator -(Variant a, Variant b)
        {
            if (IsReal(a.Value) || IsReal(b.Value))
                return new Variant(Convert.ToDouble(a.Value) - Convert.ToDouble(b.Value));
            return new Variant(Convert.ToDecimal(a.Value) - Convert.ToDecimal(b.Value));
        }

        public static implicit operator Variant(decimal value) => new Variant(value);
        public static explicit operator decimal(Variant value) => Convert.ToDecimal(value.Value);
        public static explicit operator double(Variant value) => Convert.ToDouble(value.Value);

        public override string ToString() => Convert.ToString(Value);
    }
}

namespace FastReport.MSChart
{
    public class MSChartObject : ReportComponentBase { }
    public class MSChartSeries : Base { }
}
