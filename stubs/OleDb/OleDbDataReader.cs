// Stand-in for the Jet OLE DB provider (System.Data.OleDb): the data reader, over SQLite through
// Mono.Data.Sqlite. Values come back as Jet gives them, chosen by the column's declared type:
// integers as Int32, Yes/No as bool, dates as DateTime, numbers as double, text as string.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbDataReader : DbDataReader
	{
		private readonly SqliteCommand command;
		private SqliteDataReader r;
		private readonly OleDbConnection connection;

		internal OleDbDataReader(SqliteCommand command, OleDbConnection connection)
		{
			this.command = command;
			r = command.ExecuteReader();
			this.connection = connection;
			connection.Readers.Add(this);
		}

		public override void Close()
		{
			if (r == null)
				return;
			r.Close();
			command.Dispose();
			r = null;
			connection.Readers.Remove(this);
		}

		public override bool Read() { return r.Read(); }
		public override bool HasRows { get { return r.HasRows; } }
		public override bool IsClosed { get { return r == null; } }
		public override int FieldCount { get { return r.FieldCount; } }
		public override int Depth { get { return 0; } }
		public override int RecordsAffected { get { return r == null ? -1 : r.RecordsAffected; } }
		/// <summary>
		/// This is always false in this stub, so a batch yields only its first result set; the
		/// OleDb reader moves on to the next one.
		/// </summary>
		public override bool NextResult() { return false; }
		public override string GetName(int ordinal) { return r.GetName(ordinal); }
		public override string GetDataTypeName(int ordinal) { return r.GetDataTypeName(ordinal); }
		public override object this[int ordinal] { get { return GetValue(ordinal); } }
		public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
		public override bool IsDBNull(int ordinal) { return r.IsDBNull(ordinal); }
		public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

		/// <summary>Case-insensitive, as Jet; an unknown name throws IndexOutOfRangeException.</summary>
		public override int GetOrdinal(string name)
		{
			for (int i = 0; i < r.FieldCount; i++)
				if (string.Equals(r.GetName(i), name, StringComparison.OrdinalIgnoreCase))
					return i;
			throw new IndexOutOfRangeException(name);
		}

		public override object GetValue(int ordinal)
		{
			return JetSql.AsJet(r.GetDataTypeName(ordinal), Raw(ordinal));
		}

		/// <summary>
		/// The stored value as long, double, string or byte[]. Mono.Data.Sqlite converts by the
		/// declared type and throws on a date it cannot parse, so date columns are read as text.
		/// </summary>
		private object Raw(int i)
		{
			if (r.IsDBNull(i))
				return DBNull.Value;
			if (r.GetFieldType(i) == typeof(DateTime))
			{
				try { return r.GetString(i); }
				catch (InvalidCastException) { return r.GetDouble(i); }
			}
			object v = r.GetValue(i);
			if (v is bool)
				return (bool)v ? 1L : 0L;
			if (v is float || v is decimal)
				return Convert.ToDouble(v);
			if (v is IConvertible && !(v is string) && !(v is double))
				return Convert.ToInt64(v);
			return v;
		}

		public override int GetValues(object[] values)
		{
			int n = Math.Min(values.Length, FieldCount);
			for (int i = 0; i < n; i++)
				values[i] = GetValue(i);
			return n;
		}

		/// <summary>
		/// In this stub the type comes from the current row's value, and is typeof(object) where
		/// that is DBNull; the OleDb reader gives the column's type whatever the row.
		/// </summary>
		public override Type GetFieldType(int ordinal)
		{
			object v = r.IsDBNull(ordinal) ? null : GetValue(ordinal);
			return v == null ? typeof(object) : v.GetType();
		}

		public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
		public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
		public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
		public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
		public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture); }
		public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture); }
		public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture); }
		public override Guid GetGuid(int ordinal) { return new Guid(GetValue(ordinal).ToString()); }
		public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
		public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
		public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
		public override string GetString(int ordinal) { return (string)GetValue(ordinal); }
		/// <summary>
		/// Both of these throw in this stub, whereas the OleDb reader copies the field's bytes or
		/// characters into the buffer.
		/// </summary>
		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
	}
}
