/*
 * Drives the reminder list window, the reminder window opened at start-up, the reminder report and
 * the cheque window through Ui, on a new logged-in database from TestDb, then checks both the
 * controls and the stored rows. AddThree is the shared setup: it logs in, opens a ReminderListForm
 * and saves three reminders dated relative to DateTime.Today, so the expected lists and report
 * ranges stay the same on any day. Save and Texts are the helpers the tests share for entering a
 * reminder and reading a list back in display order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanriTix.Report;
using LanriTix.Tools;
using ValdaLor;
using ValdaLor.Code;
using Xunit;

namespace ProgramTests
{
	public class ReminderTests : ProgramTest
	{
		/// <summary>
		/// Presses btnNew first so the fields describe a new reminder, then sets the monthly flag,
		/// date and text and saves. It returns the texts of the message boxes the save raised, each
		/// answered Yes/OK, which is how the validation test reads the error.
		/// </summary>
		static List<string> Save(Form f, DateTime date, string text, bool month = false)
		{
			Ui.Click(f, "btnNew");
			Ui.Get<CheckBox>(f, "chkMonth").Checked = month;
			Ui.Get<EasyDateTime>(f, "dtDate").Value = date;
			Ui.Get<TextBox>(f, "txtText").Text = text;
			return Ui.Messages(() => Ui.Click(f, "btnSave"));
		}

		/// <summary>
		/// Reads the second column of each row in display order, so the assertions on these arrays
		/// depend on the list's sort order as well as its contents.
		/// </summary>
		static string[] Texts(ListView list)
		{
			return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
		}

		/// <summary>
		/// A reminder due yesterday, one due in three days, and a monthly reminder of today.
		/// </summary>
		static ReminderListForm AddThree()
		{
			TestDb.LoggedIn();
			ReminderListForm f = new ReminderListForm();
			f.Show();
			Save(f, DateTime.Today.AddDays(-1), "قسط وام");
			Save(f, DateTime.Today.AddDays(3), "تمدید بیمه");
			Save(f, DateTime.Today, "اجاره", true);
			return f;
		}

		[Fact]
		public void RemindersAreAddedEditedAndDeletedButNotWithoutText()
		{
			// A text of two spaces is refused with one message, so whitespace counts as empty; the
			// next save adds a reminder for today to delete.
			ReminderListForm f = AddThree();
			Assert.Equal(new[] { "تاریخ و متن یادآوری را وارد کنید." }, Save(f, DateTime.Today, "  "));
			Save(f, DateTime.Today, "حذفی");
			ListView reminders = Ui.Get<ListView>(f, "lstReminders");
			// Rows are ordered by date (yesterday, today, in three days), so index 1 is the
			// reminder just saved for today, and the delete confirmation names it.
			reminders.Items[1].Selected = true;
			Assert.Equal(new[] { "یادآوری «حذفی» حذف شود؟" }, Ui.Messages(() => Ui.Click(f, "btnDelete")));
			ListView months = Ui.Get<ListView>(f, "lstMonths");
			// Monthly reminders are in their own list; selecting its only row and saving without
			// btnNew edits that row, so the list still holds one item.
			months.Items[0].Selected = true;
			Ui.Get<TextBox>(f, "txtText").Text = "اجاره خانه";
			Ui.Click(f, "btnSave");

			Assert.Equal(new[] { "قسط وام", "تمدید بیمه" }, Texts(reminders));
			Assert.Equal(new[] { "اجاره خانه" }, Texts(months));
			// ReminderDate keeps the saved date, and ReminderMonth keeps today's full date rather
			// than only a month number.
			Assert.Equal(DateTime.Today.AddDays(-1), TestDb.Scalar("SELECT ReminderDate FROM Reminder WHERE ReminderText = 'قسط وام'"));
			Assert.Equal(DateTime.Today, TestDb.Scalar("SELECT ReminderMonth FROM ReminderMonth"));
			f.Close();
		}

		[Fact]
		public void TheDueReminderIsFoundAtStartAndListedWithTodaysMonthlyOne()
		{
			// The reminders are saved and their window closed before the main window opens; its
			// start-up then lists yesterday's overdue reminder and today's monthly one, but not
			// the one three days ahead.
			AddThree().Close();
			LanriTix.MainForm m = MainWindowTests.Open();
			Form r = m.MdiChildren.Single(f => f is ReminderForm);
			Assert.Equal(new[] { "قسط وام", "اجاره" }, Texts(Ui.Get<ListView>(r, "lstReminders")));
			// The status bar label shows only the monthly reminder's text.
			Assert.Equal("اجاره", Ui.Get<ToolStripStatusLabel>(m, "reminderLabel").Text);
			m.Close();
		}

		[Fact]
		public void TheReportListsTheRemindersOfItsDateRange()
		{
			ReminderListForm f = AddThree();
			Ui.Click(f, "btnReport");
			ReminderReportForm r = Application.OpenForms.OfType<ReminderReportForm>().Single();
			Control browser = Ui.Get<Control>(r, "webBrowser1");
			// DocumentText is read through reflection each time, so every call sees the page as it
			// is after the latest refresh.
			Func<string> page = () => (string)browser.GetType().GetProperty("DocumentText").GetValue(browser);
			// It opens on today to a week ahead.
			Assert.Contains("تمدید بیمه", page());
			Assert.Contains("یادآوری ماهانه", page());
			Assert.DoesNotContain("قسط وام", page());
			// No limit, then the refresh button (captioned control panel).
			Ui.Get<ToolStripComboBox>(r, "cmbDateDesc").SelectedIndex = 7;
			Ui.Click(r, "btnControlPanel");
			Assert.Contains("قسط وام", page());
			// With no date limit, yesterday's reminder comes before the monthly one in the page
			// text.
			Assert.True(page().IndexOf("قسط وام") < page().IndexOf("اجاره"));
			r.Close();
			f.Close();
		}

		[Fact]
		public void APersonsReceivedAndPaidChequesShowWithTheirStatesAndTotals()
		{
			TestDb.LoggedIn();
			// Person 1 has received cheques 101 (IsFinished 0) and 102 (IsFinished 2) and paid
			// cheque 501; person 2 has 201 and 502, so the selected person's rows and totals can
			// be told apart from the other's.
			TestDb.Exec("INSERT INTO tblPersons (priPersonID, stpName, stpFamily) VALUES (1, 'علی', 'رضایی'), (2, 'مینا', 'احمدی')");
			TestDb.Exec("INSERT INTO BuyCheck (CheckNumber, ValueDate, Amount, Cross_Person, IsFinished) VALUES ('101', '2024-05-01 00:00:00', 1000000, 1, 0), ('102', NULL, 2500000, 1, 2), ('201', NULL, 7000000, 2, 1)");
			TestDb.Exec("INSERT INTO CheckFaktor (chshsab, mDateCheck, mablaghfaktor, TankhahFa, VaziatCheck) VALUES ('501', '2024-06-01 00:00:00', 400000, 1, 'P'), ('502', NULL, 900000, 2, 'P')");
			CheckingForm f = new CheckingForm();
			f.Show();
			ComboBox persons = Ui.Get<ComboBox>(f, "cmbPerson");
			// Names show as first name then family name, with person 2 listed first; index 1
			// selects person 1.
			Assert.Equal(new object[] { "مینا احمدی", "علی رضایی" }, persons.Items.Cast<object>());
			persons.SelectedIndex = 1;

			ListView received = Ui.Get<ListView>(f, "lstReceived");
			// The cheque with no value date comes first and shows an empty date; IsFinished 2 and
			// 0 give two different state texts, and the sum 2,500,000 + 1,000,000 = 3,500,000
			// leaves out person 2's 7,000,000.
			Assert.Equal(new[] { "102", "", "2,500,000", "برگشتی" }, received.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
			Assert.Equal(new[] { "101", Converters.DateFormatter.ToPersianDate(new DateTime(2024, 5, 1)), "1,000,000", "وصول نشده" }, received.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
			Assert.StartsWith("جمع مبلغ : 3,500,000", Ui.Get<Label>(f, "lblReceivedSum").Text);
			// Among paid cheques only 501 belongs to person 1, so the paid sum is its 400,000.
			Assert.Equal(new[] { "501" }, Ui.Get<ListView>(f, "lstPaid").Items.Cast<ListViewItem>().Select(i => i.Text));
			Assert.StartsWith("جمع مبلغ : 400,000", Ui.Get<Label>(f, "lblPaidSum").Text);
			f.Close();
		}
	}
}
