using System;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Linq;

namespace Nordetro.PROLandscape.Repositories.Utilities
{
  /// <summary>
  /// Sql Server extensions
  /// </summary>
  public static class SqlExtensions
  {
    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, bool value)
    {
      SqlParameter p = collection.Add(parameterName, SqlDbType.Bit);

      p.Value = value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, bool value)
    {
      return collection.AddWithValue(parameterName, value);
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, bool? value)
    {
      SqlParameter p = collection.Add(parameterName, SqlDbType.Bit);

      // The parameter type is fixed before the value is set, so a NULL still travels as a Bit
      // parameter.
      if (value.HasValue)
        p.Value = value.Value;
      else
        p.Value = DBNull.Value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, bool? value)
    {
      // AddWithValue infers the ODBC type from the value, so a missing value is passed as DBNull
      // rather than as a typed null.
      OdbcParameter p = null;

      if (value.HasValue)
        p = collection.AddWithValue(parameterName, value.Value);
      else
        p = collection.AddWithValue(parameterName, DBNull.Value);

      return p;
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, short value)
    {
      SqlParameter p = collection.Add(parameterName, SqlDbType.SmallInt);

      p.Value = value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, short value)
    {
      return collection.AddWithValue(parameterName, value);
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, short? value)
    {
      SqlParameter p = collection.Add(parameterName, SqlDbType.SmallInt);

      if (value.HasValue)
        p.Value = value.Value;
      else
        p.Value = DBNull.Value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, short? value)
    {
      OdbcParameter p = null;

      if (value.HasValue)
        p = collection.AddWithValue(parameterName, value.Value);
      else
        p = collection.AddWithValue(parameterName, DBNull.Value);

      return p;
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, int value)
    {
      SqlParameter p = collection.Add(parameterName, SqlDbType.Int);

      p.Value = value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, int value)
    {
      return collection.AddWithValue(parameterName, value);
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, int? value)
    {
      SqlParameter p = collection.Add(parameterName, SqlDbType.Int);

      if (value.HasValue)
        p.Value = value.Value;
      else
        p.Value = DBNull.Value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, int? value)
    {
      OdbcParameter p = null;

      if (value.HasValue)
        p = collection.AddWithValue(parameterName, value.Value);
      else
        p = collection.AddWithValue(parameterName, DBNull.Value);

      return p;
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, long value)
    {
      SqlParameter p = collection.Add(parameterName, SqlDbType.BigInt);

      p.Value = value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, long value)
    {
      return collection.AddWithValue(parameterName, value);
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, long? value)
    {
      SqlParameter p = collection.Add(parameterName, SqlDbType.BigInt);

      if (value.HasValue)
        p.Value = value.Value;
      else
        p.Value = DBNull.Value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, long? value)
    {
      OdbcParameter p = null;

      if (value.HasValue)
        p = collection.AddWithValue(parameterName, value.Value);
      else
        p = collection.AddWithValue(parameterName, DBNull.Value);

      return p;
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, double value)
    {
      // Float maps to a double-precision SQL Server float, so the value is sent without narrowing.
      SqlParameter p = collection.Add(parameterName, SqlDbType.Float);

      p.Value = value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, double value)
    {
      return collection.AddWithValue(parameterName, value);
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, double? value)
    {
      SqlParameter p = collection.Add(parameterName, SqlDbType.Float);

      if (value.HasValue)
        p.Value = value.Value;
      else
        p.Value = DBNull.Value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, double? value)
    {
      OdbcParameter p = null;

      if (value.HasValue)
        p = collection.AddWithValue(parameterName, value.Value);
      else
        p = collection.AddWithValue(parameterName, DBNull.Value);

      return p;
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, decimal value)
    {
      // No precision or scale is set here, so both are inferred from the value when the command
      // runs.
      SqlParameter p = collection.Add(parameterName, SqlDbType.Decimal);

      p.Value = value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, decimal value)
    {
      return collection.AddWithValue(parameterName, value);
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, decimal? value)
    {
      SqlParameter p = collection.Add(parameterName, SqlDbType.Decimal);

      if (value.HasValue)
        p.Value = value.Value;
      else
        p.Value = DBNull.Value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, decimal? value)
    {
      OdbcParameter p = null;

      if (value.HasValue)
        p = collection.AddWithValue(parameterName, value.Value);
      else
        p = collection.AddWithValue(parameterName, DBNull.Value);

      return p;
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, DateTime value)
    {
      // SqlDbType.DateTime only holds dates from 1753 onward, so DateTime.MinValue or other
      // earlier dates fail when the command runs.
      SqlParameter p = collection.Add(parameterName, SqlDbType.DateTime);

      p.Value = value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, DateTime value)
    {
      return collection.AddWithValue(parameterName, value);
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, DateTime? value)
    {
      SqlParameter p = collection.Add(parameterName, SqlDbType.DateTime);

      if (value.HasValue)
        p.Value = value.Value;
      else
        p.Value = DBNull.Value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, DateTime? value)
    {
      OdbcParameter p = null;

      if (value.HasValue)
        p = collection.AddWithValue(parameterName, value.Value);
      else
        p = collection.AddWithValue(parameterName, DBNull.Value);

      return p;
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, byte[] value)
    {
      // Size -1 declares a varbinary(max) parameter, so the value is not cut off at a fixed
      // length.
      SqlParameter p = collection.Add(parameterName, SqlDbType.VarBinary, -1);

      // A null or zero-length array is sent as NULL, so an empty blob cannot be stored as distinct
      // from a missing one.
      if ((value == null) || (value.Length == 0))
        p.Value = DBNull.Value;
      else
        p.Value = value;

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, byte[] value)
    {
      OdbcParameter p = null;

      // A null or empty array is stored as NULL, so an empty blob never reaches the database and
      // reads back as null.
      if ((value == null) || (value.Length == 0))
      {
        // The VarBinary type and -1 size are used only to carry the NULL; non-empty data is sent
        // as an Image parameter instead.
        p = collection.Add(parameterName, OdbcType.VarBinary, -1);
        p.Value = DBNull.Value;
      }
      else
      {
        p = collection.Add(parameterName, OdbcType.Image);
        p.Value = value;
      }

      return p;
    }

    /// <summary>
    /// Add the given value to the SqlParameterCollection
    /// </summary>
    /// <param name="collection">The SqlParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="length">Maximum length of the value for the parameter or -1 for an "unlimited" length parameter (such as Text)</param>
    /// <param name="value">The value for the parameter</param>
    public static SqlParameter AddValue(this SqlParameterCollection collection, string parameterName, int length, string value)
    {
      SqlParameter p = null;

      // A length of -1 selects an unbounded Text parameter with no truncation; any other length
      // gives a VarChar of that size.
      if (length == -1)
      {
        p = collection.Add(parameterName, SqlDbType.Text);

        // Null, empty and whitespace-only strings are all stored as NULL, so a string of spaces is
        // never written as spaces.
        if (string.IsNullOrWhiteSpace(value))
          p.Value = DBNull.Value;
        else
          p.Value = value;
      }
      else
      {
        p = collection.Add(parameterName, SqlDbType.VarChar, length);

        // Null, empty and whitespace-only strings become NULL before the length check, so they are
        // never truncated.
        if (string.IsNullOrWhiteSpace(value))
          p.Value = DBNull.Value;
        else
        if (value.Length > length)
          p.Value = value.Substring(0, length);
        else
          p.Value = value;
      }

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="length">Maximum length of the value for the parameter or -1 for an "unlimited" length parameter (such as Text)</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddValue(this OdbcParameterCollection collection, string parameterName, int length, string value)
    {
      OdbcParameter p = null;

      // Same rule as the SQL Server overload: -1 means unbounded Text, any other value is the
      // VarChar size used for truncation.
      if (length == -1)
      {
        p = collection.Add(parameterName, OdbcType.Text);

        if (string.IsNullOrWhiteSpace(value))
          p.Value = DBNull.Value;
        else
          p.Value = value;
      }
      else
      {
        p = collection.Add(parameterName, OdbcType.VarChar, length);

        // Whitespace-only text becomes NULL here too, so both providers store the same value for
        // the same input.
        if (string.IsNullOrWhiteSpace(value))
          p.Value = DBNull.Value;
        else
        if (value.Length > length)
          p.Value = value.Substring(0, length);
        else
          p.Value = value;
      }

      return p;
    }

    /// <summary>
    /// Add the given value to the OdbcParameterCollection
    /// </summary>
    /// <param name="collection">The OdbcParameterCollection</param>
    /// <param name="parameterName">Name of the parameter</param>
    /// <param name="value">The value for the parameter</param>
    public static OdbcParameter AddHyperlinkValue(this OdbcParameterCollection collection, string parameterName, string value)
    {
      OdbcParameter p = null;

      // Unlike the other string overload there is no length limit or truncation, and the parameter
      // type is inferred from the value; blank text still becomes NULL.
      if (string.IsNullOrWhiteSpace(value))
        p = collection.AddWithValue(parameterName, DBNull.Value);
      else
        p = collection.AddWithValue(parameterName, value);

      return p;
    }

    /// <summary>
    /// Read a boolean column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static bool ReadBoolean(this SqlDataReader reader, string columnName)
    {
      // A NULL column reads as false, so callers cannot tell NULL from a stored false; use
      // ReadNullableBoolean when that difference matters.
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return false;

      return reader.GetBoolean(reader.GetOrdinal(columnName));
    }

    /// <summary>
    /// Read a boolean column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static bool ReadBoolean(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return false;

      return reader.GetBoolean(reader.GetOrdinal(columnName));
    }

    /// <summary>
    /// Read a boolean column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static bool? ReadNullableBoolean(this SqlDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return reader.GetBoolean(reader.GetOrdinal(columnName));
    }

    /// <summary>
    /// Read a boolean column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static bool? ReadNullableBoolean(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return reader.GetBoolean(reader.GetOrdinal(columnName));
    }

    /// <summary>
    /// Read a smallint column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static short ReadInt16(this SqlDataReader reader, string columnName)
    {
      // A NULL column reads as 0; use the nullable variant to keep NULL distinct from a stored
      // zero.
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return 0;

      // Convert accepts any numeric column type and throws OverflowException when the stored value
      // is outside the short range, such as 40000.
      return Convert.ToInt16(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a smallint column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static short ReadInt16(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return 0;

      return Convert.ToInt16(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a smallint column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static short? ReadNullableInt16(this SqlDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return Convert.ToInt16(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a smallint column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static short? ReadNullableInt16(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return Convert.ToInt16(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a integer column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static int ReadInt32(this SqlDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return 0;

      // Convert.ToInt32 lets this read columns of other numeric types; values outside the int
      // range throw OverflowException, and fractional values are rounded rather than truncated.
      return Convert.ToInt32(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a integer column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static int ReadInt32(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return 0;

      return Convert.ToInt32(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a integer column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static int? ReadNullableInt32(this SqlDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return Convert.ToInt32(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a integer column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static int? ReadNullableInt32(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return Convert.ToInt32(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a bigint column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static long ReadInt64(this SqlDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return 0;

      return Convert.ToInt64(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a bigint column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static long ReadInt64(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return 0;

      return Convert.ToInt64(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a bigint column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static long? ReadNullableInt64(this SqlDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return Convert.ToInt64(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a bigint column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static long? ReadNullableInt64(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return Convert.ToInt64(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a float column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static double ReadDouble(this SqlDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return 0;

      // Convert lets integer or decimal columns be read as double, which may lose precision on
      // large decimal values.
      return Convert.ToDouble(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a float column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static double ReadDouble(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return 0;

      return Convert.ToDouble(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a float column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static double? ReadNullableDouble(this SqlDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return Convert.ToDouble(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a float column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static double? ReadNullableDouble(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return Convert.ToDouble(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a decimal column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static decimal ReadDecimal(this SqlDataReader reader, string columnName)
    {
      // A NULL column reads as zero, which callers cannot tell from a stored zero amount.
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return Decimal.Zero;

      return Convert.ToDecimal(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a decimal column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static decimal ReadDecimal(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return Decimal.Zero;

      return Convert.ToDecimal(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a decimal column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static decimal? ReadNullableDecimal(this SqlDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return Convert.ToDecimal(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a decimal column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static decimal? ReadNullableDecimal(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return Convert.ToDecimal(reader.GetValue(reader.GetOrdinal(columnName)));
    }

    /// <summary>
    /// Read a datetime column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static DateTime ReadDateTime(this SqlDataReader reader, string columnName)
    {
      // A NULL column reads as DateTime.MinValue, which callers must treat as "no date"; it lies
      // outside the SQL Server datetime range, so writing it back through AddValue fails.
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return DateTime.MinValue;

      // GetDateTime requires the column to be a date type; unlike the numeric readers there is no
      // conversion from other types.
      return reader.GetDateTime(reader.GetOrdinal(columnName));
    }

    /// <summary>
    /// Read a datetime column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static DateTime ReadDateTime(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return DateTime.MinValue;

      return reader.GetDateTime(reader.GetOrdinal(columnName));
    }

    /// <summary>
    /// Read a datetime column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static DateTime? ReadNullableDateTime(this SqlDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return reader.GetDateTime(reader.GetOrdinal(columnName));
    }

    /// <summary>
    /// Read a datetime column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static DateTime? ReadNullableDateTime(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      return reader.GetDateTime(reader.GetOrdinal(columnName));
    }

    /// <summary>
    /// Read a string column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static string ReadString(this SqlDataReader reader, string columnName)
    {
      // A NULL column reads as an empty string, so NULL and a stored empty string look the same to
      // the caller.
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return string.Empty;

      // GetString requires a character column; other column types throw instead of being
      // converted.
      return reader.GetString(reader.GetOrdinal(columnName));
    }

    /// <summary>
    /// Read a string column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static string ReadString(this OdbcDataReader reader, string columnName)
    {
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return string.Empty;

      return reader.GetString(reader.GetOrdinal(columnName));
    }

    /// <summary>
    /// Read a native image column
    /// </summary>
    /// <param name="reader">The OdbcDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static byte[] ReadBytes(this OdbcDataReader reader, string columnName)
    {
      // A NULL column returns null rather than an empty array, so callers must check for null
      // before using the result.
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      byte[] blob = null;

      using (MemoryStream memoryStream = new MemoryStream())
      {
        // Each GetBytes call copies at most this many bytes into the buffer, so a large image
        // takes many round trips through the reader; changing the size changes only the chunking,
        // not the result.
        int blockSize = 100;
        byte[] buffer = new byte[blockSize];
        long actual;

        long startIndex = 0;

        // GetBytes reads at most blockSize bytes from startIndex; a full block means more data may
        // follow, so the loop keeps reading until a short read. A 250-byte image gives reads of
        // 100, 100 and 50.
        actual = reader.GetBytes(reader.GetOrdinal(columnName), startIndex, buffer, 0, blockSize);

        while (actual == blockSize)
        {
          memoryStream.Write(buffer, 0, Convert.ToInt32(actual));
          memoryStream.Flush();

          // The offset advances by exactly one block because the loop only runs after a full block
          // was read, so no bytes are skipped or repeated.
          startIndex += blockSize;

          actual = reader.GetBytes(reader.GetOrdinal(columnName), startIndex, buffer, 0, blockSize);
        }

        // The last read is shorter than a full block and may be zero when the length is an exact
        // multiple of blockSize, such as 200 bytes giving 100, 100, 0; only that tail is written.
        if (actual >= 0)
        {
          memoryStream.Write(buffer, 0, Convert.ToInt32(actual));
          memoryStream.Flush();
        }

        // A non-null column with no bytes still yields an empty array here, never null; null is
        // returned only for a database NULL.
        blob = memoryStream.ToArray();
      }

      return blob;
    }

    /// <summary>
    /// Read a native image column
    /// </summary>
    /// <param name="reader">The SqlDataReader</param>
    /// <param name="columnName">The name of the column to read</param>
    public static byte[] ReadBytes(this SqlDataReader reader, string columnName)
    {
      // A NULL column returns null here, matching the ODBC overload, before GetSqlBinary is called
      // on the value.
      if (reader.IsDBNull(reader.GetOrdinal(columnName))) return null;

      // The whole binary value is read in one call, unlike the ODBC overload which reads it in
      // blocks.
      return reader.GetSqlBinary(reader.GetOrdinal(columnName)).Value;
    }
  }
}
