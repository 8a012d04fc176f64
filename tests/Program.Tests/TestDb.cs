using System;
using System.IO;
using Mono.Data.Sqlite;
using AppState;
using Data;
using ValdaLor.Classes;
using ValdaLor.Code;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ProgramTests
{
	/// <summary>
	/// The base of every test class: it runs the program's settings start-up, as Program's
	/// static constructor does, before any test method (whose compiling sets up Database's
	/// connections from those settings) runs.
	/// </summary>
	public abstract class ProgramTest
	{
		protected ProgramTest()
		{
			if (AppSettings.AppDirectory == null)
				AppSettings.InitializeSettings();
		}
	}

	/// <summary>
	/// Starts the program as Program.Main does behind its licence check, on a new database made
	/// from the shipped schema where the program looks for its data file.
	/// </summary>
	static class TestDb
	{
		public static string DataFile;

		public static void Fresh()
		{
			Database.MainConnection.Close();
			Database.LocalConnection.Close();
			DataFile = (AppSettings.AppDirectory + AppSettings.SmsSenderId).Replace('\\', '/');
			File.Delete(DataFile);
			SqliteConnection.CreateFile(DataFile);
			using (SqliteConnection c = new SqliteConnection("Data Source=" + DataFile))
			{
				c.Open();
				new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")), c).ExecuteNonQuery();
			}
			Schema.Maintenance.SchemaUpgrader.RunStartupMaintenance();
		}

		/// <summary>
		/// A fresh database with the shipped administrator logged in and the settings loaded.
		/// </summary>
		public static void LoggedIn()
		{
			Fresh();
			User.CurrentUser = User.Get(1);
			Utils.InitValues();
		}

		public static object Scalar(string sql)
		{
			Utils.OpenConnection();
			try { return Database.ExecuteScalarQuery(sql); }
			finally { Database.MainConnection.Close(); }
		}

		public static void Exec(string sql)
		{
			Utils.OpenConnection();
			try { Database.ExecuteCommand(sql); }
			finally { Database.MainConnection.Close(); }
		}
	}
}
