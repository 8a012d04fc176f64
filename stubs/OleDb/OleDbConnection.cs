// Stand-in for the Jet OLE DB provider (System.Data.OleDb): the connection, over SQLite through
// Mono.Data.Sqlite. Data Source names the database file; the password is ignored.
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection : IDisposable
	{
		internal SqliteConnection Inner;
		internal readonly List<OleDbDataReader> Readers = new List<OleDbDataReader>();

		static OleDbConnection()
		{
			JetFunction.Register();
		}

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public string ConnectionString { get; set; }

		public ConnectionState State
		{
			get { return Inner == null ? ConnectionState.Closed : ConnectionState.Open; }
		}

		/// <summary>The file named by Data Source, with Windows separators turned into '/'.</summary>
		internal static string DataSourceOf(string connectionString)
		{
			foreach (string part in (connectionString ?? "").Split(';'))
			{
				int eq = part.IndexOf('=');
				if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
					return part.Substring(eq + 1).Trim().Trim('"').Replace('\\', '/');
			}
			throw new ArgumentException("The connection string names no Data Source.");
		}

		public void Open()
		{
			if (Inner != null)
				throw new InvalidOperationException("The connection is already Open (state=Open).");
			string path = DataSourceOf(ConnectionString);
			if (!File.Exists(path))
				throw new FileNotFoundException("Could not find file '" + path + "'.", path);
			var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, FailIfMissing = true }.ToString());
			c.Open();
			Inner = c;
		}

		/// <summary>Closes the readers still open on this connection, as OleDb does, so no SQLite lock outlives it.</summary>
		public void Close()
		{
			if (Inner == null)
				return;
			foreach (OleDbDataReader r in Readers.ToArray())
				r.Close();
			Inner.Dispose();
			Inner = null;
		}

		public void Dispose()
		{
			Close();
		}

		/// <summary>Only the "Tables" collection; restriction 3 ("Table" or "View") filters TABLE_TYPE.</summary>
		public DataTable GetSchema(string collectionName, string[] restrictionValues)
		{
			if (Inner == null)
				throw new InvalidOperationException("Invalid operation. The connection is closed.");
			if (!string.Equals(collectionName, "Tables", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("The requested collection (" + collectionName + ") is not defined.");
			string type = restrictionValues != null && restrictionValues.Length > 3 ? restrictionValues[3] : null;
			var table = new DataTable("Tables");
			foreach (string name in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
				table.Columns.Add(name, typeof(string));
			using (var cmd = new SqliteCommand("SELECT name, upper(type) FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' ORDER BY name", Inner))
			using (var r = cmd.ExecuteReader())
				while (r.Read())
					if (type == null || string.Equals(type, r.GetString(1), StringComparison.OrdinalIgnoreCase))
						table.Rows.Add(null, null, r.GetString(0), r.GetString(1));
			return table;
		}
	}
}
