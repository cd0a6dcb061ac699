// Stand-in for FastReport .NET's Report class (FastReport is a renderer and is not served). A report class passes its
// layout XML to LoadFromString; Prepare runs each data source's SQL through its connection, evaluates expressions
// through the report class's own CalcExpression and lays the bands out as pages (ReportEngine), which a
// PreviewControl shows and PrintPrepared prints. Only the members the report classes and the app call are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Preview;

namespace FastReport
{
    public class Report : Base
    {
        private readonly Dictionary<string, Base> objects = new Dictionary<string, Base>();
        internal int PageNumber;
        internal int RowNumber;

        public Dictionary Dictionary { get; } = new Dictionary();
        public PreviewControl Preview { get; set; }
        public List<PreparedPage> PreparedPages { get; } = new List<PreparedPage>();
        internal XElement Layout { get; private set; }

        public Report()
        {
            ReportOwner = this;
        }

        /// <summary>Reads the layout XML: the dictionary and the named objects of the pages.</summary>
        protected void LoadFromString(string xml)
        {
            Layout = XElement.Parse(xml.Trim('\uFEFF', ' ', '\r', '\n'));
            var dictionary = Layout.Element("Dictionary");
            if (dictionary != null)
                Dictionary.Load(this, dictionary);
            foreach (var element in Layout.Descendants().Where(e => e.Attribute("Name") != null && e.Ancestors("Dictionary").FirstOrDefault() == null))
            {
                var type = typeof(Report).Assembly.GetType("FastReport." + element.Name.LocalName)
                    ?? typeof(Report).Assembly.GetType("FastReport.MSChart." + element.Name.LocalName) ?? typeof(ComponentBase);
                var item = (Base)Activator.CreateInstance(type);
                item.Init(this, element);
                objects[item.Name] = item;
            }
        }

        /// <summary>Fills the report class's public fields (Report, Engine and one per named object) by name.</summary>
        protected void InternalInit()
        {
            foreach (var field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.FieldType == typeof(Report))
                    field.SetValue(this, this);
                else if (field.FieldType == typeof(Engine.ReportEngine))
                    field.SetValue(this, new Engine.ReportEngine(this));
                else if (objects.TryGetValue(field.Name, out var item) && field.FieldType.IsInstanceOfType(item))
                    field.SetValue(this, item);
            }
        }

        /// <summary>Overridden by each report class: the value of an expression from its layout, or null.</summary>
        protected virtual object CalcExpression(string expression, Variant Value)
        {
            return null;
        }

        /// <summary>The named objects of the layout: pages, bands and report objects.</summary>
        public IEnumerable<Base> AllObjects => objects.Values;

        public Base FindObject(string name)
        {
            return objects.TryGetValue(name, out var item) ? item : null;
        }

        public void SetParameterValue(string complexName, object value)
        {
            var parameter = Dictionary.Parameters.FirstOrDefault(p => p.Name == complexName);
            if (parameter == null)
                Dictionary.Parameters.Add(parameter = new Parameter { Name = complexName });
            parameter.Value = value;
            parameter.ValueSet = true;
        }

        public object GetColumnValue(string complexName)
        {
            var dot = complexName.IndexOf('.');
            var source = dot < 0 ? null : Dictionary.FindDataSource(complexName.Substring(0, dot));
            if (source == null)
                throw new ArgumentException("No data column " + complexName);
            return source.GetValue(complexName.Substring(dot + 1));
        }

        public Variant GetTotalValue(string name)
        {
            var total = Dictionary.Totals.FirstOrDefault(t => t.Name == name);
            if (total == null)
                throw new ArgumentException("No total " + name);
            return new Variant(total.Value);
        }

        /// <summary>The value of an expression: a data column, total, parameter or system variable in brackets is
        /// read directly; any other expression goes to the report class's CalcExpression as the layout writes it.</summary>
        public object Calc(string expression)
        {
            var text = expression.Trim();
            if (text.Length > 2 && text[0] == '[' && Expressions.ClosingBracket(text, 0) == text.Length - 1)
            {
                var inner = text.Substring(1, text.Length - 2);
                if (TryGetNamedValue(inner, out var value))
                    return value;
            }
            else if (TryGetNamedValue(text, out var value))
                return value;
            var result = CalcExpression(expression, default(Variant));
            return result is Variant variant ? variant.Value : result;
        }

        private bool TryGetNamedValue(string name, out object value)
        {
            value = null;
            switch (name)
            {
                case "PageN": case "Page": value = PageNumber; return true;
                case "TotalPages": value = PreparedPages.Count; return true;
                case "Date": value = DateTime.Now; return true;
                case "Row#": value = RowNumber; return true;
            }
            var total = Dictionary.Totals.FirstOrDefault(t => t.Name == name);
            if (total != null) { value = total.Value; return true; }
            var parameter = Dictionary.Parameters.FirstOrDefault(p => p.Name == name);
            if (parameter != null) { value = parameter.GetValue(this); return true; }
            var dot = name.IndexOf('.');
            if (dot > 0 && Dictionary.FindDataSource(name.Substring(0, dot)) != null)
            {
                value = GetColumnValue(name);
                return true;
            }
            return false;
        }

        /// <summary>Runs the data sources and lays the bands out as pages.</summary>
        public bool Prepare()
        {
            PreparedPages.Clear();
            Dictionary.Reset();
            new Engine.ReportEngine(this).Run();
            return PreparedPages.Count > 0;
        }

        /// <summary>Prepares the report and shows it in Preview, or in a preview window of its own.</summary>
        public void Show()
        {
            Prepare();
            if (Preview != null)
            {
                Preview.Pages = PreparedPages;
                return;
            }
            var form = new Form { Text = Layout?.Attribute("ReportInfo.Description")?.Value ?? GetType().Name, Width = 900, Height = 1000 };
            form.Controls.Add(new PreviewControl { Dock = DockStyle.Fill, Pages = PreparedPages });
            form.Show();
        }

        /// <summary>Prints the prepared pages through System.Drawing.Printing, on the printer the settings name (or
        /// into their PrintFileName when PrintToFile is set).</summary>
        public void PrintPrepared(PrinterSettings printerSettings)
        {
            var page = 0;
            using (var document = new PrintDocument { PrinterSettings = printerSettings, DocumentName = GetType().Name })
            {
                document.PrintPage += (sender, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    e.Graphics.ScaleTransform(72f / 96, 72f / 96);
                    PreparedPages[page++].Draw(e.Graphics, false);
                    e.HasMorePages = page < PreparedPages.Count;
                };
                document.Print();
            }
        }
    }
}
