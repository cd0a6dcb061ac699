// Stand-in for FastReport .NET's data dictionary (FastReport is a renderer and is not served): connections, table
// data sources, columns, parameters, totals and relations, read from the layout XML. A table runs its SQL through
// its connection (OdbcDataConnection: System.Data.Odbc) when the engine first reads it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace FastReport.Data
{
    public class Dictionary
    {
        public List<DataConnectionBase> Connections { get; } = new List<DataConnectionBase>();
        public List<Parameter> Parameters { get; } = new List<Parameter>();
        public List<Total> Totals { get; } = new List<Total>();
        public List<Relation> Relations { get; } = new List<Relation>();

        internal IEnumerable<TableDataSource> DataSources => Connections.SelectMany(c => c.Tables);

        internal void Load(Report report, XElement xml)
        {
            foreach (var element in xml.Elements())
            {
                switch (element.Name.LocalName)
                {
                    case "Parameter": Parameters.Add(new Parameter { Name = Base.Attr(element, "Name"), Expression = Base.Attr(element, "Expression") }); break;
                    case "Total": Totals.Add(new Total(element)); break;
                    case "Relation": Relations.Add(new Relation(element)); break;
                    default:
                        var connection = element.Name.LocalName == "OdbcDataConnection" ? new OdbcDataConnection() : new DataConnectionBase();
                        connection.Init(report, element);
                        connection.ConnectionString = Base.Attr(element, "ConnectionString");
                        foreach (var table in element.Elements("TableDataSource"))
                            connection.Tables.Add(new TableDataSource(report, connection, table));
                        Connections.Add(connection);
                        break;
                }
            }
        }

        internal TableDataSource FindDataSource(string name)
        {
            return DataSources.FirstOrDefault(s => s.Alias == name) ?? DataSources.FirstOrDefault(s => s.Name == name);
        }

        internal void Reset()
        {
            foreach (var source in DataSources)
                source.Rows = null;
            foreach (var total in Totals)
                total.Clear();
        }
    }

    /// <summary>A data connection; its string is what the layout stores until the app sets another.</summary>
    public class DataConnectionBase : Base
    {
        public string ConnectionString { get; set; }
        public List<TableDataSource> Tables { get; } = new List<TableDataSource>();

        internal virtual DataTable Fetch(string selectCommand, IEnumerable<object> values)
        {
            throw new NotSupportedException("No data connection of kind " + Xml.Name.LocalName);
        }
    }

    /// <summary>An ODBC connection through System.Data.Odbc (unixODBC on Linux). FastReport's own encryption of a
    /// stored string can't be read by the stand-in, nor can a string that is no connection string (a placeholder):
    /// such a connection opens the string UnreadableStringFallback, which the host sets, gives for the database the
    /// connection's name names (Object, Greenhouse, otherwise Quote). An Access file named by DBQ is read from the
    /// SQLite file of the same name (.db), which the SQLite ODBC driver takes as Database. The quote database reaches
    /// the catalogue tables it links from the object database in Access (LinkedTables): the object file is attached,
    /// and a TEMP VIEW of each table, which SQLite finds before the quote file's own empty copy, reads it there.</summary>
    public class OdbcDataConnection : DataConnectionBase
    {
        public static Func<string, string> UnreadableStringFallback;
        private static readonly string[] LinkedTables = { "Objects", "Pictures", "Subcategories", "CategoryTranslation" };

        internal override DataTable Fetch(string selectCommand, IEnumerable<object> values)
        {
            var connectionString = ConnectionString;
            string catalogue = null;
            if (connectionString.StartsWith("rijcmlq") || !connectionString.Contains("="))
            {
                var name = Name.ToLower();
                var database = name.Contains("object") ? "Object" : name.Contains("greenhouse") ? "Greenhouse" : "Quote";
                connectionString = UnreadableStringFallback?.Invoke(database) ?? throw new InvalidOperationException("The connection " + Name + " can't be read and was given no other string.");
                if (database == "Quote")
                    catalogue = Regex.Match(SqliteString(UnreadableStringFallback("Object")), "Database=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
            }
            using (var connection = new OdbcConnection(SqliteString(connectionString)))
            using (var command = new OdbcCommand(selectCommand, connection))
            {
                foreach (var value in values)
                    command.Parameters.AddWithValue("?", value ?? DBNull.Value);
                var table = new DataTable();
                connection.Open();
                if (catalogue != null)
                    using (var link = new OdbcCommand("ATTACH DATABASE ? AS catalogue", connection))
                    {
                        link.Parameters.AddWithValue("?", catalogue);
                        link.ExecuteNonQuery();
                        foreach (var linked in LinkedTables)
                        {
                            link.CommandText = $"CREATE TEMP VIEW {linked} AS SELECT * FROM catalogue.{linked}";
                            link.Parameters.Clear();
                            link.ExecuteNonQuery();
                        }
                    }
                // Filled without the reader's key information, which gives the blob columns (declared image, which the
                // driver takes for text) a length of 255.
                new OdbcDataAdapter(command).Fill(table);
                return table;
            }
        }

        private static string SqliteString(string connectionString)
        {
            if (connectionString.IndexOf("Database=", StringComparison.OrdinalIgnoreCase) >= 0)
                return connectionString;
            return Regex.Replace(connectionString, @"DBQ=([^;]*)\.accdb", "$0;Database=$1.db", RegexOptions.IgnoreCase);
        }
    }

    public class Column
    {
        public string Name;
        public string Alias;
        public Type DataType;
        public bool Calculated;
        public string Expression;
    }

    public class TableDataSource : Base
    {
        private readonly DataConnectionBase connection;
        private readonly List<Column> columns;
        private readonly List<XElement> commandParameters;
        internal List<DataRow> Rows;
        internal int Position;

        public string Alias { get; }
        public string TableName { get; }
        public string SelectCommand { get; }

        internal TableDataSource(Report report, DataConnectionBase connection, XElement xml)
        {
            Init(report, xml);
            this.connection = connection;
            Alias = Attr("Alias", Name);
            TableName = Attr("TableName", Name);
            SelectCommand = Attr("SelectCommand");
            columns = xml.Elements("Column").Select(c => new Column
            {
                Name = Attr(c, "Name"),
                Alias = Attr(c, "Alias", Attr(c, "Name")),
                DataType = Type.GetType(Attr(c, "DataType", "System.String")) ?? typeof(object),
                Calculated = Flag(c, "Calculated"),
                Expression = Attr(c, "Expression"),
            }).ToList();
            commandParameters = xml.Elements("CommandParameter").ToList();
        }

        /// <summary>The rows, read on first use. SQL Server's catalog and schema prefixes are dropped, since the
        /// connection is one ODBC data source.</summary>
        internal List<DataRow> GetRows()
        {
            if (Rows == null)
            {
                var sql = SelectCommand ?? "SELECT * FROM " + TableName;
                sql = Regex.Replace(sql, @"\b(Prolandscape\.)?dbo\.", "", RegexOptions.IgnoreCase);
                // An ORDER BY on output names that several joined tables have: SQLite reads it as ambiguous.
                sql = Regex.Replace(sql, @"^(SELECT .*?)\s+ORDER BY\s+([\w\s,]+)$", "SELECT * FROM ($1) ORDER BY $2", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var values = commandParameters.Select(p => Attr(p, "Expression") is string e && e != "" ? Report.Calc(e) : Attr(p, "DefaultValue"));
                Rows = connection.Fetch(sql, values.ToList()).Rows.Cast<DataRow>().ToList();
                Position = 0;
            }
            return Rows;
        }

        internal object GetValue(string columnName)
        {
            var column = columns.FirstOrDefault(c => c.Alias == columnName) ?? columns.FirstOrDefault(c => string.Equals(c.Alias, columnName, StringComparison.OrdinalIgnoreCase));
            if (column == null)
                return GetRelatedValue(columnName);
            if (column.Calculated)
            {
                var result = Report.Calc(column.Expression);
                return result is Variant variant ? variant.Value : result;
            }
            var rows = GetRows();
            var value = Position < rows.Count && rows[Position].Table.Columns.Contains(column.Name) ? rows[Position][column.Name] : null;
            return ConvertValue(value, column.DataType);
        }

        /// <summary>"Parent.Column" read through a relation from this (child) source to its parent source.</summary>
        private object GetRelatedValue(string path)
        {
            var dot = path.IndexOf('.');
            var relation = dot < 0 ? null : Report.Dictionary.Relations.FirstOrDefault(r => r.ChildDataSource == Name && r.ParentDataSource == path.Substring(0, dot));
            var parent = relation == null ? null : Report.Dictionary.FindDataSource(relation.ParentDataSource);
            if (parent == null)
                throw new ArgumentException("No data column " + Alias + "." + path);
            var rows = GetRows();
            var key = Position < rows.Count ? rows[Position][relation.ChildColumns] : null;
            parent.Position = parent.GetRows().FindIndex(r => Equals(r[relation.ParentColumns], key));
            if (parent.Position < 0)
                parent.Position = parent.Rows.Count;
            return parent.GetValue(path.Substring(dot + 1));
        }

        /// <summary>Values come as the column's declared type; a null becomes the type's empty value, and a blob that
        /// the SQLite ODBC driver gives as text (its literal X'...') its bytes.</summary>
        private static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type == typeof(string) ? "" : type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(byte[]) && value is string blob && blob.StartsWith("X'"))
                return Enumerable.Range(0, (blob.Length - 3) / 2).Select(i => Convert.ToByte(blob.Substring(2 + 2 * i, 2), 16)).ToArray();
            if (type.IsInstanceOfType(value) || type == typeof(object) || type == typeof(byte[]))
                return value;
            if (type == typeof(bool) && !(value is string))
                return Convert.ToInt64(value) != 0;
            return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class Parameter
    {
        public string Name { get; set; }
        public string Expression { get; set; }
        public object Value { get; set; }
        internal bool ValueSet;

        internal object GetValue(Report report)
        {
            return ValueSet || string.IsNullOrEmpty(Expression) ? Value : report.Calc(Expression);
        }
    }

    /// <summary>A total over the rows of its Evaluator band, reset after its PrintOn band prints.</summary>
    public class Total
    {
        private readonly HashSet<object> distinct = new HashSet<object>();
        private bool seen;

        public string Name { get; }
        public string Expression { get; }
        public string Evaluator { get; }
        public string PrintOn { get; }
        public string TotalType { get; }
        public object Value { get; private set; }

        internal Total(XElement xml)
        {
            Name = Base.Attr(xml, "Name");
            Expression = Base.Attr(xml, "Expression");
            Evaluator = Base.Attr(xml, "Evaluator");
            PrintOn = Base.Attr(xml, "PrintOn");
            TotalType = Base.Attr(xml, "TotalType", "Sum");
            Clear();
        }

        internal void Clear()
        {
            distinct.Clear();
            seen = false;
            Value = 0m;
        }

        internal void Add(Report report)
        {
            var value = report.Calc(Expression);
            if (TotalType == "CountDistinct")
            {
                distinct.Add(value);
                Value = distinct.Count;
            }
            else if (TotalType == "Count")
                Value = (int)Convert.ToDecimal(Value) + 1;
            else if (TotalType == "Max")
            {
                if (value != null && !(value is DBNull) && (!seen || Comparer<object>.Default.Compare(value, Value) > 0))
                {
                    Value = value;
                    seen = true;
                }
            }
            else if (value != null && !(value is DBNull))
                Value = (new Variant(Value) + new Variant(value)).Value;
        }
    }

    public class Relation
    {
        public string Name, ParentDataSource, ChildDataSource, ParentColumns, ChildColumns;

        internal Relation(XElement xml)
        {
            Name = Base.Attr(xml, "Name");
            ParentDataSource = Base.Attr(xml, "ParentDataSource");
            ChildDataSource = Base.Attr(xml, "ChildDataSource");
            ParentColumns = Base.Attr(xml, "ParentColumns");
            ChildColumns = Base.Attr(xml, "ChildColumns");
        }
    }
}
