/*
 * Tests drive the backup, restore, automatic backup, optimise, reset and new-year windows through
 * the Ui helpers against the test database, then check the copied files and table counts.
 * NewFolder gives each test its own empty directory, so copies from different tests never mix. Run
 * empties Utils.BackupFolder before the window acts, so anything later found there was made by
 * that window. The new-year test opens its window from the main menu and then reads the copy with
 * Mono.Data.Sqlite.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanriTix;
using LanriTix.Backup;
using LanriTix.Report;
using LanriTix.Setting;
using Mono.Data.Sqlite;
using ValdaLor.Code;
using Xunit;

namespace ProgramTests
{
	public class BackupTests : ProgramTest
	{
		static string NewFolder()
		{
			// The "N" format prints the Guid as 32 hex digits without hyphens, so every call names
			// a new, empty folder.
			string dir = Path.Combine(Path.GetTempPath(), "backups-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		static int Count(string table)
		{
			// The table name is joined straight into the SQL, so callers pass only fixed table
			// names.
			return (int)TestDb.Scalar("SELECT Count(*) FROM " + table);
		}

		/// <summary>
		/// Shows form, clicks its run button answering every message with Yes, and closes it; the
		/// backup folder beside the program starts empty.
		/// </summary>
		static void Run(Form form)
		{
			// The recursive delete means a later Directory.GetFiles(...).Single() on this folder
			// finds only the copy made by this run.
			if (Directory.Exists(Utils.BackupFolder))
				Directory.Delete(Utils.BackupFolder, true);
			form.Show();
			// The click is wrapped in Ui.Messages so the window's message boxes are answered and
			// do not block the test.
			Ui.Messages(() => Ui.Click(form, "btnRun"));
			form.Dispose();
		}

		[Fact]
		public void BackupIsMadeAndListedInTheBackupReport()
		{
			TestDb.LoggedIn();
			// Only backup entries of the chosen dates are listed.
			TestDb.Exec("INSERT INTO Logs (ID, Name, Type, DateAndTime, UserID) VALUES (90, 'login', 1, Now(), 1)");
			// These give the report a log-in entry from today and an entry dated 2020. The closing
			// asserts expect neither text on the page, so the report must filter on both the entry
			// type and the date.
			TestDb.Exec("INSERT INTO Logs (ID, Name, Type, DateAndTime, UserID) VALUES (91, 'old copy', 7, #01/01/2020 00:00:00#, 1)");
			string dir = NewFolder();
			BackupForm form = new BackupForm();
			form.Show();
			// The path is set before the click so the copy lands in the fresh folder, and Single()
			// then requires exactly one written file.
			Ui.Get<TextBox>(form, "txtPath").Text = dir;
			Ui.Messages(() => Ui.Click(form, "btnRun"));
			form.Dispose();
			string copy = Directory.GetFiles(dir).Single();
			// Only the byte lengths of the live data file and the copy are compared, not their
			// contents.
			Assert.Equal(new FileInfo(TestDb.DataFile).Length, new FileInfo(copy).Length);

			BackupReportForm report = new BackupReportForm();
			report.Show();
			Ui.Click(report, "btnViewReport");
			object browser = Ui.Get<object>(report, "webBrowser1");
			// The browser is fetched as a plain object, so DocumentText is read by reflection.
			string page = (string)browser.GetType().GetProperty("DocumentText").GetValue(browser);
			report.Dispose();
			// The copy's full path must appear as a cell of its own, next to the user name that
			// TestDb.LoggedIn set.
			Assert.Contains("<td>" + copy + "</td>", page);
			Assert.Contains("<td>admin</td>", page);
			Assert.DoesNotContain("login", page);
			Assert.DoesNotContain("old copy", page);
		}

		[Fact]
		public void RestoringABackupDropsTheRowsAddedAfterIt()
		{
			TestDb.LoggedIn();
			// The backup is taken before the insert, so the copy holds none of the row added
			// below.
			string copy = Utils.BackupDB(NewFolder(), "Backup", "test");
			TestDb.Exec("INSERT INTO FinancialCompanies (CompanyName) VALUES ('ملت')");
			// The file is named like a data file but holds plain text. Restore is called by name,
			// which skips any file dialog.
			string text = Path.Combine(NewFolder(), "Data.mdb");
			File.WriteAllText(text, "not a database");
			RestoreForm form = new RestoreForm();
			form.Show();
			// A file that is not a database is refused and the data stays.
			Assert.Single(Ui.Messages(() => Ui.Invoke(form, "Restore", text)));
			// After the refusal the row inserted after the backup is still present.
			Assert.Equal(1, Count("FinancialCompanies"));
			// Restoring the real copy brings back its state, which has no FinancialCompanies rows.
			Ui.Messages(() => Ui.Invoke(form, "Restore", copy));
			form.Dispose();
			Assert.Equal(0, Count("FinancialCompanies"));
		}

		[Fact]
		public void AutoBackupSettingSurvivesAReloadAndCopiesWhenDue()
		{
			TestDb.LoggedIn();
			// The trailing separator is kept because the reloaded BackupPath is compared as an
			// exact string.
			string dir = NewFolder() + Path.DirectorySeparatorChar;
			AutoBackupForm form = new AutoBackupForm();
			form.Show();
			Ui.Get<CheckBox>(form, "chkBackupAuto").Checked = true;
			Ui.Get<ComboBox>(form, "cmbDays").SelectedIndex = 3;
			Ui.Get<TextBox>(form, "txtPath").Text = dir;
			Ui.Click(form, "btnSaveExit");
			form.Dispose();
			// InitValues reloads DisplayData from storage, so the asserts check what was saved,
			// not what the window held in memory.
			Utils.InitValues();
			Assert.True(Utils.DisplayData.BackupAuto);
			Assert.Equal(3, Utils.DisplayData.BackupDays);
			Assert.Equal(dir, Utils.DisplayData.BackupPath);

			// Never copied yet, so it is due; after a reload the copy's date holds it off.
			Utils.CheckAutoBackup();
			Assert.Single(Directory.GetFiles(dir));
			Utils.InitValues();
			Utils.CheckAutoBackup();
			// A single Logs row after the second call is the evidence that the reload kept the
			// first copy's date and no second copy was made.
			Assert.Equal(1, Count("Logs"));
		}

		[Fact]
		public void OptimiseCompactsTheDataFileAndKeepsTheData()
		{
			TestDb.LoggedIn();
			TestDb.Exec("INSERT INTO FinancialCompanies (CompanyName) VALUES ('ملت')");
			// The hex of 200,000 random bytes is 400,000 characters. Deleting the row frees pages
			// without shrinking the SQLite file, so the size only drops if the optimiser compacts
			// it.
			TestDb.Exec("INSERT INTO tblSetting (stpValue) VALUES (hex(randomblob(200000)))");
			TestDb.Exec("DELETE FROM tblSetting");
			long before = new FileInfo(TestDb.DataFile).Length;
			Run(new DatabaseOptimiseForm());
			Assert.True(new FileInfo(TestDb.DataFile).Length < before);
			Assert.Equal("ملت", TestDb.Scalar("SELECT CompanyName FROM FinancialCompanies"));
		}

		[Fact]
		public void ResetEmptiesTheDataButKeepsUsersAndSettings()
		{
			TestDb.LoggedIn();
			TestDb.Exec("INSERT INTO FinancialCompanies (CompanyName) VALUES ('ملت')");
			TestDb.Exec("INSERT INTO tblPersons (stpName) VALUES ('علی')");
			Run(new DatabaseResetForm());
			Assert.Equal(0, Count("FinancialCompanies"));
			Assert.Equal(0, Count("tblPersons"));
			Assert.Equal(1, Count("dUser"));
			// Reset must leave the 21 tblConfig rows and the one user of the fresh database
			// untouched.
			Assert.Equal(21, Count("tblConfig"));
		}

		[Fact]
		public void ResetKeepsTheChequePrintOffsets()
		{
			TestDb.LoggedIn();
			PrintSettingForm s = new PrintSettingForm();
			s.Show();
			// A negative offset is included. The values are read back through a new window after
			// the reset, so they must come from storage.
			Ui.Get<NumericUpDown>(s, "numX").Value = 25;
			Ui.Get<NumericUpDown>(s, "numY").Value = -10;
			Ui.Click(s, "btnSave");
			s.Dispose();
			Run(new DatabaseResetForm());
			s = new PrintSettingForm();
			s.Show();
			Assert.Equal(new[] { 25m, -10m }, new[] { Ui.Get<NumericUpDown>(s, "numX").Value, Ui.Get<NumericUpDown>(s, "numY").Value });
			s.Dispose();
		}

		[Fact]
		public void NewYearLeavesTheClosingYearsCopyBehind()
		{
			TestDb.LoggedIn();
			// One document is dated 2020 and one today. After the year closes only '2' should
			// remain in the live data.
			TestDb.Exec("INSERT INTO BankDoc (DocNo, [Date]) VALUES ('1', #01/01/2020 00:00:00#)");
			TestDb.Exec("INSERT INTO BankDoc (DocNo, [Date]) VALUES ('2', Now())");
			// Opened from the support menu's item of that name.
			MainForm m = MainWindowTests.Open();
			ToolStripItem item = Ui.Get<ToolStripMenuItem>(m, "supportMenu").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "ایجاد سال مالی جدید");
			// Run is applied to the NewYearForm once the menu click shows it, so the backup folder
			// is empty before the year closes.
			Ui.WhenShown<NewYearForm>(Run, item.PerformClick);
			m.Close();
			Assert.Equal("2", TestDb.Scalar("SELECT DocNo FROM BankDoc"));
			// The copy is named after the previous Persian year: if today falls in 1403, the
			// pattern is Data_Year1402_*.
			string copy = Directory.GetFiles(Utils.BackupFolder, "Data_Year" + (new PersianCalendar().GetYear(DateTime.Today) - 1) + "_*").Single();
			using (SqliteConnection c = new SqliteConnection("Data Source=" + copy.Replace('\\', '/')))
			{
				c.Open();
				// SQLite returns Count(*) as a 64-bit integer, hence 2L. The copy still holds both
				// documents.
				Assert.Equal(2L, new SqliteCommand("SELECT Count(*) FROM BankDoc", c).ExecuteScalar());
			}
		}
	}
}
