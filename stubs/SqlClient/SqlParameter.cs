// Stand-in for System.Data.SqlClient.SqlParameter and SqlParameterCollection (Microsoft SQL Server client):
// named @parameters that SqlCommand hands on to SQLite, which takes the same @name markers.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter : DbParameter
    {
        /// <summary>
        /// This stays NVarChar until it is set; SqlClient infers the type from Value when none is
        /// given.
        /// </summary>
        private SqlDbType sqlDbType = SqlDbType.NVarChar;
        private DbType dbType = DbType.String;

        public SqlParameter() { }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlParameter(string parameterName, SqlDbType dbType) : this(parameterName, dbType, 0) { }

        public SqlParameter(string parameterName, SqlDbType dbType, int size)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
            Size = size;
        }

        public SqlDbType SqlDbType
        {
            get { return sqlDbType; }
            set { sqlDbType = value; }
        }

        /// <summary>
        /// Setting DbType here leaves SqlDbType as it was, and the reverse; in SqlClient setting
        /// either one sets the other.
        /// </summary>
        public override DbType DbType { get { return dbType; } set { dbType = value; } }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { dbType = DbType.String; }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> items = new List<SqlParameter>();

        internal IEnumerable<SqlParameter> Items => items;

        public SqlParameter Add(SqlParameter value)
        {
            items.Add(value);
            return value;
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) => Add(new SqlParameter(parameterName, sqlDbType));

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size) => Add(new SqlParameter(parameterName, sqlDbType, size));

        public SqlParameter AddWithValue(string parameterName, object value) => Add(new SqlParameter(parameterName, value));

        public new SqlParameter this[int index] { get { return items[index]; } set { items[index] = value; } }

        public new SqlParameter this[string parameterName] { get { return items[IndexOf(parameterName)]; } set { items[IndexOf(parameterName)] = value; } }

        public override int Add(object value)
        {
            items.Add((SqlParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (var value in values) Add(value);
        }

        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value as SqlParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override int Count => items.Count;
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => this[parameterName];
        public override int IndexOf(object value) => items.IndexOf(value as SqlParameter);

        public override int IndexOf(string parameterName)
        {
            string bare = parameterName.TrimStart('@');
            return items.FindIndex(p => string.Equals(p.ParameterName?.TrimStart('@'), bare, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value) => items.Insert(index, (SqlParameter)value);
        public override void Remove(object value) => items.Remove(value as SqlParameter);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));
        protected override void SetParameter(int index, DbParameter value) => items[index] = (SqlParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = (SqlParameter)value;
        public override object SyncRoot => ((ICollection)items).SyncRoot;
    }
}
