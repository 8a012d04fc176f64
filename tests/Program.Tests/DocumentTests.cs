/*
 * Tests cover transfer documents (BankDoc type 8) through the list and add windows, and the
 * transfer and financial reports. GiveAccounts writes two accounts into the add window's private
 * field and combo boxes, so it can save without loading its own. Rows and Table flatten a ListView
 * and a report page into string arrays for the asserts. AddAccountsAndDocuments inserts two
 * accounts and three documents that the report tests share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LanriTix.Evidence;
using LanriTix.Report;
using Subjects;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using Xunit;

namespace ProgramTests
{
	public class DocumentTests : ProgramTest
	{
		/// <summary>
		/// Gives the add window the two accounts the hidden account list would hold, and picks
		/// the first as source and the second as destination.
		/// </summary>
		static void GiveAccounts(TransferAddForm f)
		{
			List<Subject> accounts = new List<Subject> { new Subject(1, "ملت"), new Subject(2, "صادرات") };
			// The private field is set by reflection, so the window resolves the chosen combo
			// entries against these two accounts.
			typeof(TransferAddForm).GetField("kolKhaneha", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, accounts);
			foreach (string combo in new[] { "cmbSourceKol", "cmbDestKol" })
			{
				ComboBox box = Ui.Get<ComboBox>(f, combo);
				box.Items.AddRange(accounts.Select(a => a.SubName).ToArray());
				// Index 0 picks account 1 as the source and index 1 picks account 2 as the
				// destination.
				box.SelectedIndex = combo == "cmbSourceKol" ? 0 : 1;
			}
		}

		static void Save(TransferAddForm f, string amount, string desc)
		{
			Ui.Get<NumericTextBox>(f, "txtMablagh").Text = amount;
			Ui.Get<TextBox>(f, "txtDesc").Text = desc;
			Ui.Click(f, "cmdSave");
		}

		static string[][] Rows(ListView list)
		{
			// Each row becomes the texts of all its subitems, its first column included.
			return list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray()).ToArray();
		}

		/// <summary>
		/// The cells of each row of the report page the form's browser shows, its header row
		/// first.
		/// </summary>
		static string[][] Table(Form f, string browser)
		{
			object page = Ui.Get<object>(f, browser);
			string html = (string)page.GetType().GetProperty("DocumentText").GetValue(page);
			// The lazy patterns accept attributes and both th and td, so the header row comes
			// first. Because . does not match a line break, each row must sit on one line of the
			// HTML.
			return Regex.Matches(html, "<tr[^>]*>(.*?)</tr>").Cast<Match>()
				.Select(r => Regex.Matches(r.Groups[1].Value, "<t[dh][^>]*>(.*?)</t[dh]>").Cast<Match>().Select(c => c.Groups[1].Value).ToArray()).ToArray();
		}

		static void AddAccountsAndDocuments()
		{
			TestDb.Exec("INSERT INTO FinancialCompanies (ID, CompanyName) VALUES (1, 'ملت'), (2, 'صادرات')");
			string today = DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"), yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
			// Two documents dated today move 1000 and 2500 in opposite directions, and one dated
			// yesterday moves 700.
			TestDb.Exec("INSERT INTO BankDoc (DocID, DocNo, DocType, Date, SourceKol, SourceSub, DestKol, DestSub, Amount, Description, UserID) VALUES "
				+ "(1, '1001', 8, '" + today + "', 1, 'ملت', 2, 'صادرات', 1000, 'اول', 1), "
				+ "(2, '1002', 8, '" + today + "', 2, 'صادرات', 1, 'ملت', 2500, 'دوم', 1), "
				+ "(3, '1003', 8, '" + yesterday + "', 1, 'ملت', 2, 'صادرات', 700, 'دیروز', 1)");
		}

		[Fact]
		public void DocumentsAreAddedEditedAndDeletedAndTheListShowsEachChange()
		{
			TestDb.LoggedIn();
			TransferListForm list = new TransferListForm();
			list.Show();
			ListView items = Ui.Get<ListView>(list, "lvItems");
			// HiddenFailures collects the exceptions raised inside the block instead of letting
			// them end the test.
			List<Exception> failures = Ui.HiddenFailures(() =>
			{
				// Two saves in a row get the numbers 1001 and 1002.
				Ui.WhenShown<TransferAddForm>(f => { GiveAccounts(f); Save(f, "1250000", "اول"); }, () => Ui.Click(list, "btnAdd"));
				Ui.WhenShown<TransferAddForm>(f => { GiveAccounts(f); Save(f, "300", "دوم"); }, () => Ui.Click(list, "btnAdd"));
				// Column 3 is skipped, and the amount is shown with thousands separators.
				Assert.Equal(new[] { "1001", "ملت", "صادرات", "1,250,000", "اول" }, Rows(items)[0].Where((c, i) => i != 3));
				Assert.Equal(new[] { "1002", "300" }, new[] { Rows(items)[1][0], Rows(items)[1][4] });

				// Edit mode reads the stored row back; the accounts come from the hidden list.
				items.Items[0].Selected = true;
				string shown = null;
				// The amount is read before Save overwrites it, so it shows what the edit window
				// loaded for the selected row.
				Ui.WhenShown<TransferAddForm>(f => { shown = Ui.Get<NumericTextBox>(f, "txtMablagh").Text; GiveAccounts(f); Save(f, "1500", "اول"); }, () => Ui.Click(list, "btnSummary"));
				Assert.Equal("1,250,000", shown);
			});
			// Exactly three failures are expected, each carrying the same text.
			Assert.Equal(3, failures.Count);
			Assert.All(failures, e => Assert.Contains("175068", e.Message));
			Assert.Equal(new[] { "1001", "1,500" }, new[] { Rows(items)[0][0], Rows(items)[0][4] });
			// After the edit the stored amounts are 1500 + 300 = 1800.
			Assert.Equal(1800.0, TestDb.Scalar("SELECT Sum(Amount) FROM BankDoc WHERE DocType = 8"));

			// Above the search limit, Refresh shows every row again and clears the search.
			int searchCount = Utils.DisplayData.SearchCount;
			Utils.DisplayData.SearchCount = 1;
			Ui.Get<ToolStripTextBox>(list, "tbSearch").Text = "دوم";
			Ui.Click(list, "tsbListSearch");
			Assert.Single(Rows(items));
			Ui.Click(list, "tsbShowSearch");
			Utils.DisplayData.SearchCount = searchCount;
			Assert.Equal(new[] { "1001", "1002" }, Rows(items).Select(r => r[0]));
			Assert.StartsWith("مجموع: 1,800", Ui.Get<ToolStripStatusLabel>(list, "lbTotalValue").Text);

			items.Items[1].Selected = true;
			// The removal's confirmation is answered through Ui.Messages, and then both the list
			// and the table lose 1002.
			Ui.Messages(() => Ui.Click(list, "btnRemove"));
			Assert.Equal(new[] { "1001" }, Rows(items).Select(r => r[0]));
			Assert.Equal(1, TestDb.Scalar("SELECT Count(*) FROM BankDoc"));
			list.Close();
		}

		[Fact]
		public void AnEmptyAmountAndATakenNumberAreRefused()
		{
			TestDb.LoggedIn();
			TransferAddForm f = new TransferAddForm(0);
			// Failures raised while the window starts up are swallowed, so the form can still be
			// filled in.
			Ui.HiddenFailures(f.Show);
			GiveAccounts(f);
			Assert.Equal(new[] { "مبلغ را وارد کنید." }, Ui.Messages(() => Save(f, "", "")));
			// Another document takes the number this window was given.
			TestDb.Exec("INSERT INTO BankDoc (DocID, DocNo, DocType, Date, Amount) VALUES (5, '1001', 8, '2024-01-01 00:00:00', 1)");
			// The inserted row with DocID 5 takes 1001, so the save is refused and that row stays
			// the only one.
			Assert.Equal(new[] { "شماره سند 1001 تکراری است." }, Ui.Messages(() => Save(f, "2000", "")));
			Assert.Equal(1, TestDb.Scalar("SELECT Count(*) FROM BankDoc"));
			f.Close();
		}

		[Fact]
		public void TheTransferReportListsTheDocumentsOfThePeriodSortedWithTheirTotal()
		{
			TestDb.LoggedIn();
			AddAccountsAndDocuments();
			TransferReportForm r = new TransferReportForm();
			r.Show();
			// With these choices the asserts expect only today's documents, largest amount first.
			// Yesterday's 700 is left out.
			Ui.Get<ToolStripComboBox>(r, "cmbSelectPeriod").SelectedIndex = 1;
			Ui.Get<ComboBox>(r, "cmbChoose").SelectedIndex = 6;
			Ui.Get<ComboBox>(r, "cmbAks").SelectedIndex = 1;
			Ui.Click(r, "btnAutoly");
			string[][] table = Table(r, "wbReport");
			Assert.Equal(new[] { "ردیف", "شماره سند", "تاریخ", "مبداء انتقال", "مقصد انتقال", "توضیحات", "مبلغ" }, table[0]);
			Assert.Equal(new[] { "1", "1002", Converters.DateFormatter.ToPersianDate(DateTime.Today), "صادرات", "ملت", "دوم", "2,500" }, table[1]);
			Assert.Equal(new[] { "1001", "1,000" }, new[] { table[2][1], table[2][6] });
			// The total row has two cells, 1,000 + 2,500 = 3,500.
			Assert.Equal(new[] { "جمع کل", "3,500" }, table[3]);
			// The table has a header, two documents and the total.
			Assert.Equal(4, table.Length);
			r.Close();
		}

		[Fact]
		public void TheFinancialReportCarriesForwardTheMovementsBeforeThePeriod()
		{
			TestDb.LoggedIn();
			AddAccountsAndDocuments();
			string early = DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd HH:mm:ss"), today = DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");
			// Cheque 501 fell due ten days ago, while cheque 502 and paid cheque 601 fall due
			// today.
			TestDb.Exec("INSERT INTO BuyCheck (ID, CheckNumber, DocDate, ValueDate, Amount, CrossCompany) VALUES (1, '501', '" + early + "', '" + early + "', 4000, 1), (2, '502', '" + early + "', '" + today + "', 200, 1)");
			TestDb.Exec("INSERT INTO CheckFaktor (id, chshsab, TarikhFaktor, mDateCheck, mablaghfaktor) VALUES (1, '601', '" + early + "', '" + today + "', 300)");
			FinancialReportForm r = new FinancialReportForm();
			r.Show();
			Ui.Get<ToolStripEasyDateTime>(r, "DateFrom").Value = DateTime.Today;
			// Each call clicks the button and parses the page again.
			Func<string[][]> show = () => { Ui.Click(r, "btn_ShowReport"); return Table(r, "_BrowserReport"); };

			// Before today: the 4,000 cheque and the 700 document; today: 200, 300, 1,000 and 2,500.
			string[][] table = show();
			// Row 1 carries forward 4,000 + 700 = 4,700.
			Assert.Equal("4,700", table[1].Last());
			// Same due date: by number, as text.
			Assert.Equal(new[] { "1,000", "2,500", "200", "300" }, table.Skip(2).Take(4).Select(row => row.Last()));
			// The closing row is 4,700 + 1,000 + 2,500 + 200 + 300 = 8,700.
			Assert.Equal("8,700", table[6].Last());

			// Only the documents: the status list holds the movement types found.
			ToolStripComboBox types = Ui.Get<ToolStripComboBox>(r, "cb_OtherStatus");
			Assert.Equal(new[] { "همه", "چک دریافتی", "چک پرداختی", "سند" }, types.Items.Cast<object>().Select(i => i.ToString()));
			types.SelectedIndex = 3;
			table = show();
			// With only documents, the values are the 700 carried forward, then 1,000 and 2,500,
			// and a total of 4,200.
			Assert.Equal(new[] { "700", "1,000", "2,500", "4,200" }, table.Skip(1).Select(row => row.Last()));
			r.Close();
		}

		[Fact]
		public void TheFinancialReportShowsEachChequesOwnAccountAndBranch()
		{
			TestDb.LoggedIn();
			string today = DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");
			TestDb.Exec("INSERT INTO FinancialCompanies (ID, CompanyName, Branch) VALUES (1, 'ملت', 'مرکزی'), (2, 'صادرات', 'ونک')");
			TestDb.Exec("INSERT INTO BuyCheck (ID, CheckNumber, DocDate, ValueDate, Amount, CrossCompany) VALUES (1, '501', '" + today + "', '" + today + "', 4000, 1)");
			// The paid cheque points at account 2 through CFaEntity, so its row should show that
			// account's branch.
			TestDb.Exec("INSERT INTO CheckFaktor (id, chshsab, TarikhFaktor, mDateCheck, mablaghfaktor, TankhahFa, hesab_kol, CFaEntity, hesab_tafsili) VALUES (1, '601', '" + today + "', '" + today + "', 300, 1, 'حسن کریمی', 2, 'صادرات')");
			FinancialReportForm r = new FinancialReportForm();
			r.Show();
			Ui.Get<ToolStripEasyDateTime>(r, "DateFrom").Value = DateTime.Today;
			Ui.Click(r, "btn_ShowReport");
			string[][] table = Table(r, "_BrowserReport");
			// The window is closed before the asserts, so it goes even if one of them fails.
			r.Close();
			// The received cheque's bank and branch, then the paid cheque's own account and branch.
			Assert.Equal(new[] { "ملت|مرکزی", "صادرات|ونک" }, table.Skip(2).Take(2).Select(row => row[2] + "|" + row[3]));
		}
	}
}
