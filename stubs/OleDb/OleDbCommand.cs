// Stand-in for the Jet OLE DB provider (System.Data.OleDb): commands and their parameters, over
// SQLite through Mono.Data.Sqlite. The Jet SQL is translated by JetSql; parameters are bound by
// position, in the order they were added, whatever their names.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbCommand : IDisposable
	{
		public OleDbCommand()
		{
			Parameters = new OleDbParameterCollection();
		}

		public OleDbCommand(string cmdText, OleDbConnection connection) : this()
		{
			CommandText = cmdText;
			Connection = connection;
		}

		public string CommandText { get; set; }
		public OleDbConnection Connection { get; set; }
		public OleDbParameterCollection Parameters { get; private set; }

		private SqliteCommand Build()
		{
			if (Connection == null || Connection.Inner == null)
				throw new InvalidOperationException("The command needs an open and available Connection. The connection's current state is closed.");
			int count;
			var cmd = new SqliteCommand(JetSql.Translate(CommandText, out count), Connection.Inner);
			if (count > Parameters.Count)
				throw new InvalidOperationException("No value given for one or more required parameters.");
			for (int i = 0; i < count; i++)
				cmd.Parameters.Add(new SqliteParameter { Value = JetSql.Bind(Parameters[i].Value) });
			return cmd;
		}

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(Build(), Connection);
		}

		public int ExecuteNonQuery()
		{
			using (var cmd = Build())
				return cmd.ExecuteNonQuery();
		}

		/// <summary>The first column of the first row, converted as the reader converts it; null when there is no row.</summary>
		public object ExecuteScalar()
		{
			using (OleDbDataReader r = ExecuteReader())
				return r.Read() ? r.GetValue(0) : null;
		}

		public void Dispose()
		{
		}
	}

	public class OleDbParameter
	{
		public string ParameterName { get; set; }
		public object Value { get; set; }
	}

	public class OleDbParameterCollection
	{
		private readonly List<OleDbParameter> items = new List<OleDbParameter>();

		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			var p = new OleDbParameter { ParameterName = parameterName, Value = value };
			items.Add(p);
			return p;
		}

		public void Clear()
		{
			items.Clear();
		}

		public int Count
		{
			get { return items.Count; }
		}

		public OleDbParameter this[int index]
		{
			get { return items[index]; }
		}
	}
}
