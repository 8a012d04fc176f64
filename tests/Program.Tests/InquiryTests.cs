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

		[Fact]
		public void TheListsButtonsOpenWhatTheirNamesSay()
		{
			TestDb.LoggedIn();
			TellListForm list = new TellListForm();
			// Load's query is a hidden string (it stops there): the test leaves Load out.
			list.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), list, "TellListForm_Load");
			list.Show();
			List<Form> shown = new List<Form>(), before = Application.OpenForms.Cast<Form>().ToList();
			Ui.WhenShown<Form>(f => { if (before.Contains(f)) return; shown.Add(f); if (f.Modal) f.Close(); }, () =>
			{
				Ui.Click(list, "TellAdd");
				// The report window stops at its save dialog's filter, a hidden string.
				Assert.Contains("TellReportForm..ctor", Assert.Throws<ArgumentException>(() => Ui.Click(list, "TSBtnReport")).StackTrace);
				Ui.Click(list, "TSBtnExcelExport");
				// After the wizard the list reloads, and its query is a hidden string.
				Assert.Throws<SqliteException>(() => Ui.Click(list, "TSBtnExcelImport"));
			});
			Assert.IsType<TellAddForm>(shown[0]);
			Assert.Equal(typeof(CommonDialog), shown[1].GetType().DeclaringType);
			Assert.IsType<ExcelImportWizardForm>(shown[2]);

			// Above the search limit typing no longer filters; the search button still does.
			List<ListViewItem> items = Ui.Get<List<ListViewItem>>(list, "allItems");
			items.Add(new ListViewItem(new[] { "1399/01/01", "ریال", "الف", "رضایی", "", "" }));
			items.Add(new ListViewItem(new[] { "1399/01/02", "ریال", "ب", "احمدی", "", "" }));
			int searchCount = Utils.DisplayData.SearchCount;
			Utils.DisplayData.SearchCount = 1;
			Ui.Get<ToolStripTextBox>(list, "TSTBSearch").Text = "احمدی";
			Assert.Empty(Ui.Get<ListView>(list, "LVTell").Items);
			Ui.Click(list, "TSBtnSearch");
			Utils.DisplayData.SearchCount = searchCount;
			Assert.Equal("احمدی", Ui.Get<ListView>(list, "LVTell").Items.Cast<ListViewItem>().Single().SubItems[3].Text);

			// Choosing an account reloads the list for it (its query is a hidden string).
			IList entries = Ui.Get<IList>(list, "tellEntries");
			entries.Add(Activator.CreateInstance(entries.GetType().GetGenericArguments()[0]));
			ToolStripComboBox account = Ui.Get<ToolStripComboBox>(list, "ComboBox_User");
			account.Items.Add("1");
			Assert.Throws<SqliteException>(() => account.SelectedIndex = 0);
			Data.Database.MainConnection.Close();
			list.Close();
		}
	}
}
