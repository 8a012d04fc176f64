// Stand-in for the Jet Replication Objects library (JRO) of the Jet OLE DB provider, over SQLite
// through Mono.Data.Sqlite: compaction writes a compacted copy with VACUUM INTO.
using System.Data.OleDb;
using System.IO;

namespace JRO
{
	public class JetEngine
	{
		/// <summary>Writes a compacted copy of the source database to the destination's Data Source, which must not exist yet, as with Jet.</summary>
		public void CompactDatabase(string sourceConnectionString, string destConnectionString)
		{
			string destination = OleDbConnection.DataSourceOf(destConnectionString);
			if (File.Exists(destination))
				throw new IOException("Database '" + destination + "' already exists.");
			using (var source = new OleDbConnection(sourceConnectionString))
			{
				source.Open();
				var vacuum = new OleDbCommand("VACUUM INTO ?", source);
				vacuum.Parameters.AddWithValue("@file", destination);
				vacuum.ExecuteNonQuery();
			}
		}
	}
}
