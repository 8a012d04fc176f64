/*
 * Tests cover the log-in window, the main window's start-up, the hiding of items when a right is
 * missing, and windows opened twice. Open, also used by BackupTests, shows the main window inside
 * Ui.Messages so start-up prompts are answered.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using LanriTix;
using ValdaLor.Classes;
using Xunit;

namespace ProgramTests
{
	public class MainWindowTests : ProgramTest
	{
		/// <summary>
		/// Opens the main window as Program.Main does after the log-in and Utils.InitValues (which
		/// TestDb.LoggedIn runs), answering the messages its start-up shows.
		/// </summary>
		public static MainForm Open()
		{
			MainForm m = null;
			// DoEvents lets the start-up work queued by Show run before the window is returned.
			Ui.Messages(() => { m = new MainForm(); m.Show(); Application.DoEvents(); });
			return m;
		}

		[Fact]
		public void TheAdministratorLogsInAndAWrongPasswordIsRefused()
		{
			// The database is fresh and no user is logged in, so the log-in window starts from
			// nothing.
			TestDb.Fresh();
			User.CurrentUser = null;
			List<string> messages = null;
			DialogResult result = DialogResult.None;
			Ui.WhenShown<LoginForm>(f =>
			{
				Ui.Get<TextBox>(f, "txtUserName").Text = "admin";
				Ui.Get<TextBox>(f, "txtPassword").Text = "wrong";
				// The wrong password's messages are kept, and no user may be set by it.
				messages = Ui.Messages(() => Ui.Click(f, "btnOK"));
				Assert.Null(User.CurrentUser);
				Ui.Get<TextBox>(f, "txtPassword").Text = "admin";
				Ui.Click(f, "btnOK");
			}, () => result = new LoginForm().ShowDialog());
			Assert.Equal(new[] { "نام کاربری یا رمز عبور اشتباه است." }, messages);
			Assert.Equal(DialogResult.OK, result);
			Assert.Equal(1, User.CurrentUser.ID);
			// A Type 1 log row records the user name.
			Assert.Equal("admin", TestDb.Scalar("SELECT [Desc] FROM Logs WHERE Type = 1"));
		}

		[Fact]
		public void TheMainWindowShowsTodaysPersianDateAndTheUserAndAsksForADueBackup()
		{
			TestDb.LoggedIn();
			// Installed over a week ago: the start asks for a backup.
			TestDb.Exec("UPDATE ProgStatus SET InstallDate = datetime('now', '-10 days') WHERE ProgID = 14");
			bool prompted = false;
			MainForm m = null;
			Ui.WhenShown<LanriTix.Backup.CheckBackupForm>(f => { prompted = true; f.Close(); }, () => m = Open());
			Assert.True(prompted);
			PersianCalendar pc = new PersianCalendar();
			string date = Ui.Get<ToolStripStatusLabel>(m, "dateLabel").Text;
			// The day is followed by a space, and the year has a space on each side, so neither
			// matches part of a larger number.
			Assert.Contains(pc.GetDayOfMonth(DateTime.Today) + " ", date);
			Assert.Contains(" " + pc.GetYear(DateTime.Today) + " ", date);
			Assert.Equal("کاربر : مدیر سیستم", Ui.Get<ToolStripStatusLabel>(m, "userLabel").Text);
			m.Close();
		}

		[Fact]
		public void ARightTakenFromAUserHidesItsItemInTheMenuToolbarAndContextMenu()
		{
			TestDb.LoggedIn();
			TestDb.Exec("INSERT INTO dUser (ID, UserName, Password, FirstName, LastName) VALUES (2, 'ali', '1', 'علی', 'رضایی')");
			// User 2 holds only the right '2.1'.
			TestDb.Exec("INSERT INTO dAccess (UserID, Access) VALUES (2, '2.1')");
			User.CurrentUser = User.Get(2);
			MainForm m = Open();
			foreach (string hidden in new[] { "buyChecksMenuItem", "buyCheckButton", "ctxBuyChecksMenuItem", "usersMenuItem" })
				Assert.False(Ui.Get<ToolStripItem>(m, hidden).Available, hidden);
			foreach (string shown in new[] { "sellChecksMenuItem", "sellCheckButton", "ctxSellChecksMenuItem" })
				Assert.True(Ui.Get<ToolStripItem>(m, shown).Available, shown);
			m.Close();
		}

		[Fact]
		public void AWindowOpenedTwiceIsBroughtForward()
		{
			TestDb.LoggedIn();
			MainForm m = Open();
			Ui.HiddenFailures(() =>
			{
				foreach (string handler in new[] { "PersonForm", "UserForm", "BankForm", "SellCheckListForm", "BuyCheckListForm", "TellListForm", "AllBankListForm", "BankReportForm", "ReminderListForm",
					"TrainingFilesForm", "ReportsHelpForm", "DocumentForm", "SellCheckReportWindow", "CheckHistoryForm", "SettingsForm", "PredefinedGroupMenu" })
				{
					// Each handler is invoked twice, with the main window as sender.
					Ui.Messages(() => { Ui.Invoke(m, handler, m, EventArgs.Empty); Ui.Invoke(m, handler, m, EventArgs.Empty); });
					// Grouping by type and title finds any window that the second call opened
					// again.
					Assert.True(m.MdiChildren.GroupBy(f => f.GetType() + f.Text).All(g => g.Count() == 1), handler);
				}
				// The tab strip shows each open window; Ctrl+W closes the active one, and close-all the rest.
				Assert.Equal(m.MdiChildren.Length, Ui.Get<ValdaLor.MdiTabStrip.MdiTabStrip>(m, "mdiTabStrip").Tabs.Count);
				// Ctrl+W should remove exactly one child window.
				int open = m.MdiChildren.Length;
				Ui.Invoke(m, "MainKeyDown", m, new KeyEventArgs(Keys.Control | Keys.W));
				Assert.Equal(open - 1, m.MdiChildren.Length);
				Ui.Click(m, "closeAllMenuItem");
				Assert.Empty(m.MdiChildren);
				m.Close();
			});
		}
	}
}
