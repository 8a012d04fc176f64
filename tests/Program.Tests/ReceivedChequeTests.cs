/*
 * Exercises the received-cheque list, its add window, SMS sending, Excel import and the report
 * against seeded cheques whose dates are relative to today, so the range checks hold on any day.
 * AddCheques seeds the data and ShowList opens the list and clicks refresh. Column and Select read
 * rows and pick them by cell text, and column 4 holds the cheque number. The tests click toolbar
 * buttons, switch filters and assert on the list columns, the status total and the stored rows.
 * Windows whose load throws are opened under HiddenFailures and checked by the token in the
 * failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppState;
using LanriTix.Evidence;
using LanriTix.Report;
using LanriTix.Tools;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Xunit;

namespace ProgramTests
{
	public class ReceivedChequeTests : ProgramTest
	{
		static string Day(int days)
		{
			// Turns an offset from today into the date-time text the inserts take.
			return DateTime.Today.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss");
		}

		/// <summary>
		/// Two persons, a bank and three cheques: two in the list's default range (a week back to
		/// six months ahead), and one (103, already cashed) forty days back.
		/// </summary>
		static void AddCheques()
		{
			// Person 1's mobile has spaces around it, and the SMS test expects them trimmed.
			TestDb.Exec("INSERT INTO tblPersons (priPersonID, stpName, stpFamily, stpMobile) VALUES (1, 'علی', 'رضایی', ' 09121112222 '), (2, 'مریم', 'لاله', '')");
			TestDb.Exec("INSERT INTO FinancialCompanies (ID, CompanyName) VALUES (1, 'ملت')");
			// Cheque 102 has no due date. Cheque 103 is finished and dated forty and thirty-five
			// days back, which is outside the default range.
			TestDb.Exec("INSERT INTO BuyCheck (ID, DocNumber, CheckNumber, DocDate, ValueDate, Amount, CheckFamily, Serial, Memo, Cross_Person, CrossCompany, IsFinished, CUser) VALUES "
				+ "(1, 1, '101', '" + Day(0) + "', '" + Day(30) + "', 1000000, 'علی رضایی', 'S1', 'بابت کالا', 1, 1, 0, 1), "
				+ "(2, 2, '102', '" + Day(-2) + "', NULL, 250000, 'مریم لاله', '', '', 2, 1, 0, 1), "
				+ "(3, 3, '103', '" + Day(-40) + "', '" + Day(-35) + "', 5000, 'علی رضایی', '', '', 1, 1, 1, 1)");
		}

		/// <summary>
		/// The list as MainForm opens it (or for one person), loaded through its refresh button.
		/// </summary>
		static BuyCheckListForm ShowList(int person)
		{
			BuyCheckListForm list = new BuyCheckListForm(person, "");
			list.Show();
			// The list fills only through its refresh button, so it is clicked before any test
			// reads rows.
			Ui.Click(list, "toolBarButton1");
			return list;
		}

		static string[] Column(BuyCheckListForm list, int col)
		{
			return Ui.Get<ListView>(list, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[col].Text).ToArray();
		}

		static void Select(BuyCheckListForm list, params string[] numbers)
		{
			// Rows not named are deselected, so an earlier selection never carries over.
			foreach (ListViewItem i in Ui.Get<ListView>(list, "listView1").Items)
				i.Selected = numbers.Contains(i.SubItems[4].Text);
		}

		[Fact]
		public void TheListShowsTheChequesOfItsRangeWithTheirTotal()
		{
			TestDb.LoggedIn();
			AddCheques();
			BuyCheckListForm list = ShowList(0);
			Assert.Equal(new[] { "101", "102" }, Column(list, 4));
			Assert.Equal(new[] { "علی رضایی", "مریم لاله" }, Column(list, 2));
			Assert.Equal(new[] { "ملت", "ملت" }, Column(list, 3));
			Assert.Equal(new[] { Constants.NotFinished, Constants.NotFinished }, Column(list, 9));
			// The total of the two shown cheques is 1,000,000 + 250,000.
			Assert.StartsWith(Constants.SumAmountColon + "1,250,000", Ui.Get<ToolStripStatusLabel>(list, "sumStatusLabel").Text);

			// A range fifty days back to today takes in cheque 103; by due date only 103 falls in it.
			Ui.Get<ToolStripEasyDateTime>(list, "datePicker1").Value = DateTime.Today.AddDays(-50);
			Ui.Get<ToolStripEasyDateTime>(list, "datePicker2").Value = DateTime.Today;
			Ui.Click(list, "toolBarButton1");
			Assert.Equal(new[] { "101", "102", "103" }, Column(list, 4));
			// Adding 103's 5,000 raises the total to 1,255,000.
			Assert.StartsWith(Constants.SumAmountColon + "1,255,000", Ui.Get<ToolStripStatusLabel>(list, "sumStatusLabel").Text);
			// Index 1 filters by due date: 101 is due thirty days ahead and 102 has no due date,
			// so only 103, due thirty-five days back, remains.
			Ui.Get<ToolStripComboBox>(list, "cbType2").SelectedIndex = 1;
			Ui.Click(list, "toolBarButton1");
			Assert.Equal(new[] { "103" }, Column(list, 4));
			list.Close();
		}

		[Fact]
		public void ThePersonTheListIsOpenedWithNarrowsIt()
		{
			TestDb.LoggedIn();
			AddCheques();
			BuyCheckListForm list = ShowList(2);
			Assert.Equal(new[] { "102" }, Column(list, 4));
			list.Close();
		}

		[Fact]
		public void EachStateChangeMovesTheChequeToThatStatesFilter()
		{
			TestDb.LoggedIn();
			AddCheques();
			BuyCheckListForm list = ShowList(0);
			// Sets the state filter, refreshes the list and returns the cheque numbers shown.
			Func<int, string[]> filtered = i =>
			{
				Ui.Get<ToolStripComboBox>(list, "cbType").SelectedIndex = i;
				Ui.Click(list, "toolBarButton1");
				return Column(list, 4);
			};
			Select(list, "101");
			// toolBarButton4 moves 101 into filter 2 and toolBarButton5 moves 102 into filter 3,
			// which leaves filter 1 empty.
			Ui.Messages(() => Ui.Click(list, "toolBarButton4"));
			Select(list, "102");
			Ui.Messages(() => Ui.Click(list, "toolBarButton5"));
			Assert.Empty(filtered(1));
			Assert.Equal(new[] { "101" }, filtered(2));
			Assert.Equal(new[] { "102" }, filtered(3));
			Assert.Equal(new[] { Constants.NotPassed }, Column(list, 9));

			// A cashed cheque can't be edited; it can be spent, and spent again it is not cashed.
			filtered(2);
			Select(list, "101");
			// A cheque in filter 2 can't be edited, and trying gives the CannotEditFinished
			// message.
			Assert.Equal(new[] { Constants.CannotEditFinished }, Ui.Messages(() => Ui.Click(list, "toolBarButton2")));
			Ui.Messages(() => Ui.Click(list, "toolBarButton6"));
			Assert.Equal(new[] { "101" }, filtered(4));
			Select(list, "101");
			// Spending 101 a second time returns it to filter 1 and sets IsFinished back to 0.
			Ui.Click(list, "toolBarButton6");
			Assert.Equal(new[] { "101" }, filtered(1));
			Assert.Equal(0, TestDb.Scalar("SELECT IsFinished FROM BuyCheck WHERE ID = 1"));
			list.Close();
		}

		[Fact]
		public void ADeleteRemovesTheChequeAndWhatNamesIt()
		{
			TestDb.LoggedIn();
			AddCheques();
			// A related row names cheque 2, and the delete has to remove it as well.
			TestDb.Exec("INSERT INTO Related_Buy_Checks (ID, BuyCheckID) VALUES (1, 2)");
			BuyCheckListForm list = ShowList(0);
			Select(list, "102");
			Ui.Messages(() => Ui.Click(list, "toolBarButton3"));
			Assert.Equal(new[] { "101" }, Column(list, 4));
			Assert.Equal(0, TestDb.Scalar("SELECT Count(*) FROM BuyCheck WHERE ID = 2"));
			Assert.Equal(0, TestDb.Scalar("SELECT Count(*) FROM Related_Buy_Checks"));
			list.Close();
		}

		[Fact]
		public void AddAndEditOpenTheAddWindowWhoseLoadStopsAtItsHiddenQuery()
		{
			TestDb.LoggedIn();
			AddCheques();
			BuyCheckListForm list = ShowList(0);
			List<int> ids = new List<int>();
			// Add opens the window with BCID 0 and edit opens it with the selected cheque's id.
			// Both loads throw, and both failures are collected.
			List<Exception> failures = Ui.HiddenFailures(() => Ui.WhenShown<BuyCheckAddForm>(f => { ids.Add(Ui.Get<int>(f, "BCID")); f.Close(); }, () =>
			{
				Ui.Click(list, "toolBarButton9");
				Select(list, "102");
				Ui.Click(list, "toolBarButton2");
			}));
			Assert.Equal(new[] { 0, 2 }, ids);
			Assert.Equal(2, failures.Count);
			Assert.All(failures, e => Assert.Contains("536786", e.Message));
			list.Close();
		}

		[Fact]
		public void TheAddWindowChecksItsFieldsAndTakesAGroupedFeeBeforeItsHiddenSave()
		{
			TestDb.LoggedIn();
			BuyCheckAddForm f = new BuyCheckAddForm(0, 0);
			Ui.HiddenFailures(f.Show);
			// An empty number is refused first (its message is a hidden string).
			Assert.Equal(new[] { "420022" }, Ui.Messages(() => Ui.Click(f, "buttonOK")));
			Ui.Get<TextBox>(f, "textBoxN").Text = "101";
			Ui.Get<NumericTextBox>(f, "textBoxD").Text = "1250000";
			Ui.Get<NumericTextBox>(f, "textBoxValue").Text = "5000";
			// The value box groups its digits as soon as it is typed into.
			Assert.Equal("5,000", Ui.Get<NumericTextBox>(f, "textBoxValue").Text);
			// A payer typed but not picked from the list is refused.
			EasyCompletionComboBox payer = Ui.Get<EasyCompletionComboBox>(f, "textBoxPC");
			payer.Text = "علی";
			Assert.Equal(new[] { "423266" }, Ui.Messages(() => Ui.Click(f, "buttonOK")));
			// With a listed payer and no bank the save is refused; with a bank every field
			// passes and the save stops at the duplicate check's hidden table name.
			payer.Items.Add("علی");
			payer.SelectedIndex = 0;
			Assert.Equal(new[] { "لطفاً این مقدار را وارد کنید." }, Ui.Messages(() => Ui.Click(f, "buttonOK")));
			ComboBox bank = Ui.Get<ComboBox>(f, "comboBoxC");
			bank.Items.Add("ملت");
			bank.SelectedIndex = 0;
			// The click reaches the handler through reflection, so the save's failure arrives as
			// TargetInvocationException and the token is on its inner exception.
			Exception e = Assert.Throws<TargetInvocationException>(() => Ui.Messages(() => Ui.Click(f, "buttonOK")));
			Assert.Contains("551294", e.InnerException.Message);
			f.Close();
		}

		[Fact]
		public void TheSmsButtonHandsEachPayersNameMobileAndFilledTextToTheSendingWindow()
		{
			TestDb.LoggedIn();
			AddCheques();
			SettingsTests.SaveSms(false, 41, "@NUMBER @AMOUNT @BANK @VALUEDATE @MEMO", false);
			BuyCheckListForm list = ShowList(0);
			Select(list, "101", "102");
			List<SMSMessage> messages = null;
			Ui.WhenShown<SMSSendingForm>(f => { messages = Ui.Get<List<SMSMessage>>(f, "_messages"); f.Close(); }, () => Ui.Click(list, "toolBarButton12"));
			// @NUMBER takes the DocNumber 1, not the cheque number 101. The amount is grouped, the
			// due date is Persian and the mobile is trimmed.
			Assert.Equal(new[] { "علی رضایی", "09121112222", "1 1,000,000 ملت " + Converters.DateFormatter.ToPersianDate(DateTime.Today.AddDays(30)) + " بابت کالا" },
				new[] { messages[0].Name, messages[0].Mobile, messages[0].Message });
			// A cheque with no due date still gets its message.
			Assert.Equal(new[] { "مریم لاله", "", "2 250,000 ملت  " }, new[] { messages[1].Name, messages[1].Mobile, messages[1].Message });
			list.Close();
		}

		[Fact]
		public void TheExcelImportStoresEachFieldInItsColumnAndRefusesAnUnknownPerson()
		{
			TestDb.LoggedIn();
			AddCheques();
			BuyCheckListForm list = ShowList(0);
			string path = Path.Combine(Path.GetTempPath(), "received-cheques.xlsx");
			File.Delete(path);
			List<ExcelRow> rows = null;
			Ui.WhenShown<ExcelImportWizardForm>(f =>
			{
				// The sheet uses the wizard's own field names as headers, in its order, so each
				// value lands in the field it belongs to.
				List<string> headers = Ui.Get<ExcelData>(f, "data").Fields.Select(field => field.Name).ToList();
				Utils.ExportExcel(path, headers, new List<string[]> {
					new[] { "S9", "علی رضایی", "چک علی", "1403/01/15", "ملت", "1403/02/20", "750000", "109", "وارده" },
					new[] { "S10", "حسن کریمی", "چک حسن", "1403/01/15", "ملت", "1403/02/20", "1000", "110", "" } });
				Ui.Get<TextBox>(f, "txtFile").Text = path;
				Ui.Click(f, "btnRead");
				Ui.Click(f, "btnImport");
				rows = Ui.Get<List<ExcelRow>>(f, "rows");
				f.Close();
			}, () => Ui.Click(list, "toolBarButton20"));
			// The first row is inserted. The second row fails because its person is not in
			// tblPersons.
			Assert.Equal(new[] { AddDBResult.Insert, AddDBResult.Fail }, rows.Select(r => r.AddResult).ToArray());
			Assert.Equal(Constants.PersonNotFound, rows[1].Desc);
			// The new cheque gets DocNumber 4, one after the seeded 3, along with the person and
			// bank ids for the names, IsFinished 0 and CUser 1. Its Persian dates are stored as
			// Gregorian.
			Assert.Equal("109|4|S9|چک علی|1|1|750000.0|وارده|0|1|2024-04-03|2024-05-09",
				TestDb.Scalar("SELECT CheckNumber || '|' || DocNumber || '|' || Serial || '|' || CheckFamily || '|' || Cross_Person || '|' || CrossCompany || '|' || Amount || '|' || Memo || '|' || IsFinished || '|' || CUser || '|' || date(DocDate) || '|' || date(ValueDate) FROM BuyCheck WHERE Serial = 'S9'"));
			list.Close();
		}

		[Fact]
		public void TheReportStopsAtItsHiddenExcelFilter()
		{
			TestDb.LoggedIn();
			// MainForm opens it so; its save dialog's filter is a hidden string, which a file
			// dialog refuses, before its lists and its report.
			Assert.Contains("set_Filter", Assert.Throws<ArgumentException>(() => new BuyCheckReportForm()).StackTrace);
		}
	}
}
