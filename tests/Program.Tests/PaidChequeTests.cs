/*
 * Drives the paid-cheque windows through the Ui helper against the test database and checks what
 * they store, show, send and refuse. Each save test first seeds persons and banks. It then fills
 * the add window with values derived from the cheque number and clicks a save button inside
 * Ui.WhenShown while the modal dialog is open. Finally it reads the record back through Row as one
 * '|'-joined string. The list and report tests assert that their loads or searches throw, each
 * identified by a token in the exception message. The current software edition is shared static
 * state, so the test that changes it restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppState;
using LanriTix.Evidence;
using LanriTix.Financial;
using LanriTix.Report;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Xunit;

namespace ProgramTests
{
	public class PaidChequeTests : ProgramTest
	{
		/// <summary>
		/// Two persons (the payees) and two bank accounts (the receiving accounts).
		/// </summary>
		static void AddPersonsAndAccounts()
		{
			// Person 1 has a mobile and person 2 has none, so only person 1's stored display name
			// gets the ' - ' and mobile suffix.
			TestDb.LoggedIn();
			TestDb.Exec("INSERT INTO tblPersons (priPersonID, stpName, stpFamily, stpMobile) VALUES (1, 'علی', 'رضایی', '09121111111'), (2, 'مریم', 'احمدی', '')");
			TestDb.Exec("INSERT INTO FinancialCompanies (ID, CompanyName) VALUES (1, 'ملت'), (2, 'صادرات')");
		}

		/// <summary>
		/// Fills the cheque window: each text field gets its own value made from the number.
		/// </summary>
		static void Fill(SellCheckAddForm f, string no, int payee, int account, string amount, DateTime due)
		{
			Ui.Get<TextBox>(f, "txtCheckNo").Text = no;
			// The payee index goes into cmbAccount, which picks from the persons, so index 0
			// stores person 1 in TankhahFa. The account index goes into cmbPersonal, which picks
			// the bank, so index 1 stores bank 2 in CFaEntity.
			Ui.Get<ComboBox>(f, "cmbAccount").SelectedIndex = payee;
			Ui.Get<ComboBox>(f, "cmbPersonal").SelectedIndex = account;
			Ui.Get<NumericTextBox>(f, "txtAmount").Text = amount;
			// The receive date is always thirty days before the due date, so every stored row
			// shows the two dates thirty days apart.
			Ui.Get<EasyDateTime>(f, "dtReceiveDate").Value = due.AddDays(-30);
			Ui.Get<EasyDateTime>(f, "dtDueDate").Value = due;
			Ui.Get<ComboBox>(f, "txtSerial").Text = "S" + no;
			// Substring(3, 2) drops the 'txt' prefix and keeps two letters, so txtSubject with
			// 1001 gives Su1001 and txtAccountNo gives Ac1001.
			foreach (string box in new[] { "txtSubject", "txtDescription", "txtBranch", "txtAccountNo", "txtReference" })
				Ui.Get<TextBox>(f, box).Text = box.Substring(3, 2) + no;
		}

		static string Row(int id)
		{
			// Joins the record's columns with the database's & operator so that one Assert.Equal
			// checks every field. The last two columns have no '|' between them, which is why each
			// row ends in SP.
			return (string)TestDb.Scalar("SELECT chshsab & '|' & TankhahFa & '|' & hesab_kol & '|' & CFaEntity & '|' & hesab_tafsili & '|' & mablaghfaktor & '|' & TarikhFaktor & '|' & mDateCheck"
				+ " & '|' & Information & '|' & tozih & '|' & MNsorat & '|' & pcshrh & '|' & Tedad & '|' & Reference & '|' & Marj & VaziatCheck FROM CheckFaktor WHERE id = " + id);
		}

		[Fact]
		public void TwoChequesAreSavedAndEditedAndReadBackWithEveryField()
		{
			AddPersonsAndAccounts();
			DateTime due = new DateTime(2024, 4, 1);
			// The callback runs once the modal dialog is up, so filling and clicking happen while
			// ShowDialog blocks. Constructor argument 0 opens the window for a new cheque.
			Ui.WhenShown<SellCheckAddForm>(f => { Fill(f, "1001", 0, 1, "1250000", due); Ui.Click(f, "OkCmd"); }, () => new SellCheckAddForm(0).ShowDialog());
			Ui.WhenShown<SellCheckAddForm>(f => { Fill(f, "1002", 1, 0, "300.5", due.AddDays(5)); Ui.Click(f, "OkCmd"); }, () => new SellCheckAddForm(0).ShowDialog());
			// The amount 1250000 comes back as 1250000.0. The payee's stored name carries person
			// 1's mobile.
			Assert.Equal("1001|1|علی رضایی - 09121111111|2|صادرات|1250000.0|2024-03-02 00:00:00|2024-04-01 00:00:00|Su1001|De1001|S1001|Br1001|Ac1001|Re1001|SP", Row(1));
			Assert.Equal("1002|2|مریم احمدی|1|ملت|300.5|2024-03-07 00:00:00|2024-04-06 00:00:00|Su1002|De1002|S1002|Br1002|Ac1002|Re1002|SP", Row(2));

			// Each cheque opens with what was saved; a new payee, account, amount and dates are stored
			// under the same number (its own number is no duplicate).
			string shown = null;
			Ui.WhenShown<SellCheckAddForm>(f =>
			{
				// Captures what the window loaded before Fill overwrites it. The amount is shown
				// grouped as 1,250,000.
				shown = string.Join("|", Ui.Get<TextBox>(f, "txtCheckNo").Text, Ui.Get<ComboBox>(f, "cmbAccount").SelectedIndex, Ui.Get<ComboBox>(f, "cmbPersonal").SelectedIndex,
					Ui.Get<NumericTextBox>(f, "txtAmount").Text, Ui.Get<EasyDateTime>(f, "dtReceiveDate").Value, Ui.Get<EasyDateTime>(f, "dtDueDate").Value, Ui.Get<ComboBox>(f, "txtSerial").Text,
					Ui.Get<TextBox>(f, "txtSubject").Text, Ui.Get<TextBox>(f, "txtDescription").Text, Ui.Get<TextBox>(f, "txtBranch").Text, Ui.Get<TextBox>(f, "txtAccountNo").Text, Ui.Get<TextBox>(f, "txtReference").Text);
				// The record's own number 1001 is reused, so the duplicate check has to let it
				// through.
				Fill(f, "1001", 1, 0, "1500", due.AddDays(10));
				Ui.Click(f, "OkCmd");
			}, () => new SellCheckAddForm(1).ShowDialog());
			Assert.Equal(string.Join("|", "1001", 0, 1, "1,250,000", due.AddDays(-30), due, "S1001", "Su1001", "De1001", "Br1001", "Ac1001", "Re1001"), shown);
			// A due date ten days later gives a receive date twenty days after the first one, and
			// the payee and bank indexes are swapped.
			Assert.Equal("1001|2|مریم احمدی|1|ملت|1500.0|2024-03-12 00:00:00|2024-04-11 00:00:00|Su1001|De1001|S1001|Br1001|Ac1001|Re1001|SP", Row(1));
			Ui.WhenShown<SellCheckAddForm>(f => { Fill(f, "1003", 0, 1, "700", due); Ui.Click(f, "OkCmd"); }, () => new SellCheckAddForm(2).ShowDialog());
			Assert.Equal("1003|1|علی رضایی - 09121111111|2|صادرات|700.0|2024-03-02 00:00:00|2024-04-01 00:00:00|Su1003|De1003|S1003|Br1003|Ac1003|Re1003|SP", Row(2));
			// Both edits updated their rows in place, so no third row was inserted.
			Assert.Equal(2, TestDb.Scalar("SELECT Count(*) FROM CheckFaktor"));
		}

		[Fact]
		public void WithSmsOnAndSection42AutomaticASavedChequeSendsItsPayeeTheFilledText()
		{
			AddPersonsAndAccounts();
			string outbox = SmsTests.Outbox();
			string text = "چک %CheckNo% به مبلغ %DueAccount% سررسید %DueDate% از %CheckAccount% برای %Account%";
			// Turns SMS on for section 42 with this template before the first save.
			SettingsTests.SaveSms(true, 42, text, true);
			DateTime due = new DateTime(2024, 4, 1);
			Ui.WhenShown<SellCheckAddForm>(f => { Fill(f, "1001", 0, 1, "1250000", due); Ui.Click(f, "OkCmd"); }, () => new SellCheckAddForm(0).ShowDialog());
			// The outbox line is mobile, tab, text, tab. The placeholders become the number, the
			// grouped amount, the due date in the Persian calendar, the bank and the payee's
			// display name.
			Assert.StartsWith("09121111111\tچک 1001 به مبلغ 1,250,000 سررسید 1403/01/13 از صادرات برای علی رضایی - 09121111111\t", File.ReadAllText(outbox));

			// With SMS off, the next save adds no line, so the outbox keeps only the first
			// message.
			SettingsTests.SaveSms(false, 42, text, true);
			Ui.WhenShown<SellCheckAddForm>(f => { Fill(f, "1002", 0, 1, "500", due); Ui.Click(f, "OkCmd"); }, () => new SellCheckAddForm(0).ShowDialog());
			Assert.Single(File.ReadAllLines(outbox));
		}

		[Fact]
		public void AnEmptyAmountAndADuplicateNumberAreRefused()
		{
			AddPersonsAndAccounts();
			SellCheckAddForm f = new SellCheckAddForm(0);
			f.Show();
			Fill(f, "1001", 0, 0, "", DateTime.Today);
			// An empty amount gives exactly one refusal message and stores nothing.
			Assert.Equal(new[] { "مبلغ چک را وارد کنید." }, Ui.Messages(() => Ui.Click(f, "OkCmd")));
			Ui.Get<NumericTextBox>(f, "txtAmount").Text = "500";
			// Save and New: the cheque is stored, the window stays open with the number cleared.
			Ui.Messages(() => Ui.Click(f, "GoCmd"));
			Assert.Equal("", Ui.Get<TextBox>(f, "txtCheckNo").Text);
			// Even with a trailing space the number still matches the stored 1001, so it is
			// refused and the table keeps its one row.
			Ui.Get<TextBox>(f, "txtCheckNo").Text = "1001 ";
			Assert.Equal(new[] { "شماره چک تکراری است." }, Ui.Messages(() => Ui.Click(f, "GoCmd")));
			Assert.Equal(1, TestDb.Scalar("SELECT Count(*) FROM CheckFaktor"));
			f.Close();
		}

		[Fact]
		public void OutsideTheCheckEditionTheDueListHoldsEachNewCheque()
		{
			AddPersonsAndAccounts();
			// The edition is switched to Accounting and then restored in finally, so tests that
			// run later keep the original edition.
			Constants.Softwares software = AppSettings.CurrentSoftware;
			AppSettings.CurrentSoftware = Constants.Softwares.Accounting;
			try
			{
				DateTime due = new DateTime(2024, 4, 1);
				Ui.WhenShown<SellCheckAddForm>(f =>
				{
					// In this edition the create-due box starts checked, so each save also writes
					// a due row.
					Assert.True(Ui.Get<CheckBox>(f, "chkCreateDue").Checked);
					Fill(f, "1001", 0, 1, "1250000", due);
					// GoCmd saves the first cheque and leaves the window open for the second
					// cheque, which OkCmd then saves and closes.
					Ui.Messages(() => Ui.Click(f, "GoCmd"));
					Fill(f, "1002", 1, 0, "300", due.AddDays(5));
					Ui.Click(f, "OkCmd");
				}, () => new SellCheckAddForm(0).ShowDialog());
			}
			finally { AppSettings.CurrentSoftware = software; }
			Assert.Equal("1|2024-04-01 00:00:00|1|1250000.0;2|2024-04-06 00:00:00|2|300.0",
				TestDb.Scalar("SELECT group_concat(DueNo & '|' & DueDate & '|' & TankhahFa & '|' & TotalDue, ';') FROM (SELECT * FROM DueCheckTable ORDER BY DueNo)"));
			// Each cheque is marked DueStatus 2, and its DueRemaining is 1 or 2 to match its due
			// row.
			Assert.Equal("1001|2|1;1002|2|2", TestDb.Scalar("SELECT group_concat(chshsab & '|' & DueStatus & '|' & DueRemaining, ';') FROM (SELECT * FROM CheckFaktor ORDER BY id)"));
		}

		[Fact]
		public void TheListStopsAtItsHiddenQueryWhileItsButtonsOpenTheSavedCheque()
		{
			AddPersonsAndAccounts();
			Ui.WhenShown<SellCheckAddForm>(f => { Fill(f, "1001", 0, 1, "1250000", new DateTime(2024, 4, 1)); Ui.Click(f, "OkCmd"); }, () => new SellCheckAddForm(0).ShowDialog());
			SellCheckListForm list = new SellCheckListForm(0, "");
			list.Show();
			// Refresh (as each activation) reloads the list; its query is a hidden string (it stops there).
			Assert.Contains("544074", Assert.ThrowsAny<Exception>(() => Ui.Click(list, "NewToolStripButton")).Message);
			// Two rows as the hidden query would give them (Tag id#..., column 12 the state); only
			// the second may be transferred.
			ListView rows = Ui.Get<ListView>(list, "ListViewData");
			// The load throws, so rows are added by hand. The buttons read the record id from Tag
			// 1#2, and column 12 holds the state that decides whether transfer is allowed.
			foreach (string state in new[] { "472990", "472970" })
			{
				string[] cells = Enumerable.Repeat("", rows.Columns.Count).ToArray();
				cells[12] = state;
				rows.Items.Add(new ListViewItem(cells) { Tag = "1#2" });
			}
			ToolStripButton transfer = Ui.Get<ToolStripButton>(list, "TransferToolStripButton");
			rows.Items[1].Selected = true;
			Assert.True(transfer.Enabled);
			// Any selected row whose state is the first one disables transfer, even while row 1 is
			// also selected.
			rows.Items[0].Selected = true;
			Assert.False(transfer.Enabled);
			// Row 1 stays selected alone, so the three clicks below act on it.
			rows.Items[0].Selected = false;

			List<string> shown = new List<string>();
			// HiddenFailures keeps the opened windows' load failures from ending the test. Each
			// window records one value, and modal windows are closed so the next click can run.
			Ui.HiddenFailures(() => Ui.WhenShown<Form>(f =>
			{
				if (f is BuyCheckAddForm) shown.Add(Ui.Get<int>(f, "Mode") + "," + Ui.Get<int>(f, "BCID"));
				if (f is SellCheckAddForm) shown.Add(Ui.Get<TextBox>(f, "txtCheckNo").Text);
				if (f is FinancialPrintForm) shown.Add(((FinancialPrintForm)f).Lines[1]);
				if (f.Modal) f.Close();
			}, () =>
			{
				Ui.Click(list, "TransferToolStripButton");
				Ui.Click(list, "EditToolStripButton");
				Ui.Click(list, "SelectAndPrintToolStripButton");
			}));
			// Transfer opened the received-cheque window in mode -1 with BCID 1. Edit loaded
			// cheque 1001, and print put its number on the receipt's second line.
			Assert.Equal(new[] { "-1,1", "1001", "شماره: 1001" }, shown);
			list.Close();
		}

		[Fact]
		public void TheReportFillsItsFiltersFromTheirTablesAndStopsAtItsHiddenQueries()
		{
			TestDb.LoggedIn();
			TestDb.Exec("INSERT INTO Masole (ID, Title) VALUES (1, 'اجاره')");
			TestDb.Exec("INSERT INTO currentstore (ID, Title) VALUES (1, 'انبار مرکزی')");
			SellCheckReportForm f = new SellCheckReportForm();
			// Load ends at the counterparty list, a hidden query.
			List<Exception> failures = Ui.HiddenFailures(f.Show);
			Assert.Contains("473152", failures.Single().Message);
			// Each combo starts with a fixed token entry, followed by the titles read from its
			// table.
			Assert.Equal(new[] { "471302", "اجاره" }, Ui.Get<ToolStripComboBox>(f, "fcmbTafsil").Items.Cast<object>().Select(i => i.ToString()));
			Assert.Equal(new[] { "471334", "انبار مرکزی" }, Ui.Get<ToolStripComboBox>(f, "fcmbAnbar").Items.Cast<object>().Select(i => i.ToString()));
			// Each filter's label stands before it.
			ToolStrip strip = Ui.Get<ToolStrip>(f, "searchToolStrip");
			// The label is found by position, as the strip item just before each combo.
			Assert.Equal("نام انبار :", strip.Items[strip.Items.IndexOf(Ui.Get<ToolStripItem>(f, "fcmbAnbar")) - 1].Text);
			Assert.Equal("جستجو :", strip.Items[strip.Items.IndexOf(Ui.Get<ToolStripItem>(f, "fcmbSearchField")) - 1].Text);
			Assert.Contains("501126", Assert.ThrowsAny<Exception>(() => Ui.Click(f, "cmdSearch")).Message);
			f.Close();
		}
	}
}
