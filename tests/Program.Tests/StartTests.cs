/*
 * Exercises Database's record helpers and start-up checks directly on a new database from
 * TestDb.Fresh, without any window. LogRow builds the fields of a Logs row; the ID passed is 0,
 * and InsertWithNextId returns 1 and then 2, as the first two asserts show.
 */
using System;
using System.Collections.Generic;
using AppState;
using Data;
using ValdaLor.Code;
using Xunit;

namespace ProgramTests
{
	public class StartTests : ProgramTest
	{
		static List<DBQueryField> LogRow(int id, string name)
		{
			return new List<DBQueryField> {
				new DBQueryField("ID", id, DBDataType.Integer),
				new DBQueryField("Name", name, DBDataType.String),
				new DBQueryField("Type", 1, DBDataType.Integer),
				new DBQueryField("DateAndTime", DateTime.Now, DBDataType.DateTime) };
		}

		[Fact]
		public void RecordOperationsWorkOnTheShippedSchema()
		{
			TestDb.Fresh();
			Assert.Equal(1, Database.InsertWithNextId(LogRow(0, "a"), "Logs"));
			Assert.Equal(2, Database.InsertWithNextId(LogRow(0, "b"), "Logs"));
			Assert.Equal(1, Database.UpdateRecord(new List<DBQueryField> { new DBQueryField("ID", 2, DBDataType.Integer), new DBQueryField("Name", "a", DBDataType.String) }, "Logs"));
			// A duplicate is a row with the same value and another ID.
			Assert.True(Database.RecordExists("Logs", "Name", "a", "ID", 1));
			Assert.False(Database.RecordExists("Logs", "Name", "b", "ID", -1));
			Assert.Equal(1, Database.DeleteRecords("Logs", new List<DBQueryField> { new DBQueryField("ID", 2, DBDataType.Integer) }));
			// Once row 2 is deleted, no row named a remains apart from ID 1, so the check that
			// excludes ID 1 is false.
			Assert.False(Database.RecordExists("Logs", "Name", "a", "ID", 1));

			// GenerateNextNumber runs on an opened MainConnection that is closed afterwards; with
			// no number stored it gives 1001, and once that is inserted it gives 1002.
			Utils.OpenConnection();
			string first = Database.GenerateNextNumber("Logs", "ID", "DateAndTime", "Name", FactorPatterns.Sheba);
			Database.MainConnection.Close();
			Database.InsertWithNextId(LogRow(0, first), "Logs");
			Utils.OpenConnection();
			string next = Database.GenerateNextNumber("Logs", "ID", "DateAndTime", "Name", FactorPatterns.Sheba);
			Database.MainConnection.Close();
			Assert.Equal("1001", first);
			Assert.Equal("1002", next);
		}

		[Fact]
		public void StartUpFindsTheDataFileAndTheLicenceRefuses()
		{
			TestDb.Fresh();
			Assert.True(Database.CheckDataFileExists());
			// EnsureSchema added the column the start-up maintenance looks for.
			Assert.Equal(0, TestDb.Scalar("SELECT Count(Property) FROM BankDoc"));
			// The licence check is expected to fail on the new database.
			Assert.False(new Security.LicenseGuard(AppSettings.InitializeSettings()).CheckLicense(Database.LocalConnection));
		}
	}
}
