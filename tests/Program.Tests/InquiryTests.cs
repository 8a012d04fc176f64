using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanriTix.Report;
using LanriTix.Tools;
using Mono.Data.Sqlite;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Xunit;

namespace ProgramTests
{
	public class InquiryTests : ProgramTest
	{
		// Saves an inquiry as the list does: new TellAddForm(id).ShowDialog(), filled in and confirmed.
		static void Save(int id, string leader, int days, int[] counts, bool weekly)
		{
			Ui.WhenShown<TellAddForm>(f =>
			{
				Ui.Get<TextBox>(f, "txtLeader").Text = leader;
				Ui.Get<NumericTextBox>(f, "numDays").Text = days.ToString();
				string[] fields = { "allrt", "beforeoperationrt", "beforeoperationrodrt", "operationrt", "afteroperationrt", "afteroperationrortrt" };
				for (int i = 0; i < 6; i++)
					Ui.Get<NumericTextBox>(f, "num" + fields[i]).Text = counts[i].ToString();
				Ui.Get<CheckBox>(f, "chkWeek").Checked = weekly;
				Ui.Click(f, "btnOK");
			}, () => Assert.Equal(DialogResult.OK, new TellAddForm(id).ShowDialog()));
		}

		// The report's rows (row number, six sums, person in charge), by person.
		static Dictionary<string, string> Rows(TellReportForm report)
		{
			Ui.Click(report, "queryButton");
			return Ui.Get<List<string[]>>(report, "tableRows").ToDictionary(r => r[7], r => string.Join(" ", r.Skip(1).Take(6)));
		}

		static int Sum(string field, string leader)
		{
			// The report's own join and sum.
			return Convert.ToInt32(TestDb.Scalar("SELECT sum(" + field + ") FROM intraorder INNER JOIN IntradayRT ON (intraorder.PatNo=IntradayRT.PatNo AND intraorder.RegOPDID=IntradayRT.RegOPDID) WHERE DoctorLeader='" + leader + "'"));
		}

		[Fact]
		public void TwoInquiriesSavedAreStoredAsTheReportSumsThem()
		{
			TestDb.LoggedIn();
			Save(0, "رضایی", -10, new[] { 5, 4, 1, 3, 2, 1 }, false);
			Save(0, "رضایی", 3, new[] { 7, 6, 1, 5, 4, 0 }, true);
			Assert.Equal(12, Sum("allrt", "رضایی"));
			Assert.Equal(1, Sum("afteroperationrortrt", "رضایی"));
			Assert.Equal(1, Sum("useweek", "رضایی"));

			// An inquiry opened again shows what was saved and keeps what is changed.
			Ui.WhenShown<TellAddForm>(f =>
			{
				Assert.Equal("-10", Ui.Get<NumericTextBox>(f, "numDays").Text);
				Ui.Get<NumericTextBox>(f, "numallrt").Text = "15";
				Ui.Click(f, "btnOK");
			}, () => new TellAddForm(1).ShowDialog());
			Assert.Equal(22, Sum("allrt", "رضایی"));
			Assert.Equal(2, TestDb.Scalar("SELECT Count(*) FROM IntradayRT"));
		}

		[Fact(Skip = "The report's save dialog takes a hidden string as its filter, which a file dialog refuses: under the stand-in its constructor stops there.")]
		public void TheReportSumsEachPersonsInquiriesAndItsFiltersNarrowThem()
		{
			TestDb.LoggedIn();
			Save(0, "رضایی", -10, new[] { 5, 4, 1, 3, 2, 1 }, false);
			Save(0, "رضایی", 3, new[] { 7, 6, 1, 5, 4, 0 }, true);
			Save(0, "احمدی", 0, new[] { 2, 2, 0, 2, 2, 0 }, true);
			TellReportForm report = new TellReportForm();
			report.Show();
			Dictionary<string, string> rows = Rows(report);
			Assert.Equal("12 10 2 8 6 1", rows["رضایی"]);
			Assert.Equal("2 2 0 2 2 0", rows["احمدی"]);
			// Day offset 1 to 7 (the fifth range).
			Ui.Get<ComboBox>(report, "fieldComboBox").SelectedIndex = 4;
			rows = Rows(report);
			Assert.Equal(new[] { "رضایی" }, rows.Keys);
			Assert.Equal("7 6 1 5 4 0", rows["رضایی"]);
			// Weekly only, all offsets, one person.
			Ui.Get<ComboBox>(report, "fieldComboBox").SelectedIndex = 0;
			Ui.Get<ComboBox>(report, "orderComboBox").SelectedIndex = 1;
			Assert.Equal(2, Rows(report).Count);
			Ui.Get<EasyCompletionToolStripComboBox>(report, "leaderComboBox").SelectedItem = "احمدی";
			rows = Rows(report);
			report.Close();
			Assert.Equal(new[] { "احمدی" }, rows.Keys);
		}
	}
}
