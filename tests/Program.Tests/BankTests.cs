/*
 * Tests cover the bank account list, the add window, the guard on deleting an account and the bank
 * report. Movements writes cheques and a transfer document straight into the tables, tied to
 * accounts 1 and 2 by ID plus one cheque for account 9, which never exists. Each test creates its
 * accounts first, either through the add window or by SQL with fixed IDs, so the balances and
 * report rows line up.
 */
using System.Linq;
using System.Windows.Forms;
using LanriTix.Framework;
using LanriTix.Report;
using LanriTix.Tools;
using Xunit;

namespace ProgramTests
{
	public class BankTests : ProgramTest
	{
		static void Movements()
		{
			// Account 1: a received cheque of 500 in, a paid cheque of 200 and a document of 100 out
			// (to account 2); a received cheque naming no existing account.
			TestDb.Exec("INSERT INTO BuyCheck (DocNumber, CheckNumber, DocDate, Amount, CrossCompany) VALUES (7, 'R1', '2024-03-01 00:00:00', 500, 1)");
			// CFaEntity 1 ties the paid cheque to account 1.
			TestDb.Exec("INSERT INTO CheckFaktor (drjft, chshsab, mablaghfaktor, CFaEntity, TarikhFaktor) VALUES (8, 'P1', 200, 1, '2024-03-02 00:00:00')");
			// Source 1 and destination 2 take 100 out of account 1 and put it into account 2.
			TestDb.Exec("INSERT INTO BankDoc (DocNo, DocType, Date, SourceKol, DestKol, Amount) VALUES ('9', 1, '2024-03-03 00:00:00', 1, 2, 100)");
			// CrossCompany 9 matches no account, so this 7000 must stay out of every balance and
			// total.
			TestDb.Exec("INSERT INTO BuyCheck (DocNumber, CheckNumber, DocDate, Amount, CrossCompany) VALUES (10, 'R2', '2024-03-04 00:00:00', 7000, 9)");
		}

		static void AddAccount(AllBankListForm list, string name, string no, string opening)
		{
			// WhenShown fills in and confirms the BankAddForm that the list's new button opens.
			Ui.WhenShown<BankAddForm>(f =>
			{
				Ui.Get<TextBox>(f, "txtName").Text = name;
				Ui.Get<TextBox>(f, "txtAccountNo").Text = no;
				Ui.Get<TextBox>(f, "txtOpeningBalance").Text = opening;
				Ui.Click(f, "btnOK");
			}, () => Ui.Click(list, "newButton"));
		}

		static ListView Select(AllBankListForm list, string no)
		{
			ListView lv = Ui.Get<ListView>(list, "listOfBanks");
			// Rows are matched on the account number in column 1. First throws if no row has that
			// number.
			lv.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == no).Selected = true;
			return lv;
		}

		[Fact]
		public void AccountsAddedThroughBankAddFormShowTheirBalances()
		{
			TestDb.LoggedIn();
			AllBankListForm list = new AllBankListForm();
			list.Show();
			AddAccount(list, "ملت", "111", "1000");
			// The opening balance is left empty. The expected balance of 100 shows that it counts
			// as zero.
			AddAccount(list, "صادرات", "222", "");
			Movements();
			// FileLoad is called again because Movements wrote to the tables after the list was
			// filled.
			Ui.Invoke(list, "FileLoad");
			// Worked out: 111 is 1000 + 500 - 200 - 100 = 1,200, and 222 is 0 + 100 = 100, shown
			// in column 3 with thousands separators.
			ListView lv = Ui.Get<ListView>(list, "listOfBanks");
			// Opening balance + received cheques + documents in - paid cheques - documents out.
			Assert.Equal(new[] { "222:100", "111:1,200" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + ":" + i.SubItems[3].Text).ToArray());
			list.Close();
		}

		[Fact]
		public void AnAccountInUseCannotBeDeletedAndAnUnusedOneCan()
		{
			TestDb.LoggedIn();
			// Account 3 has no movements, so only it may be deleted.
			TestDb.Exec("INSERT INTO FinancialCompanies (ID, CompanyName, AccountNo) VALUES (1, 'ملت', '111'), (3, 'سپه', '333')");
			Movements();
			AllBankListForm list = new AllBankListForm();
			list.Show();
			Select(list, "111");
			// Deleting the account in use gives exactly one message and removes nothing.
			Assert.Single(Ui.Messages(() => Ui.Click(list, "deleteButton")));
			Select(list, "333");
			Ui.Messages(() => Ui.Click(list, "deleteButton"));
			Assert.Equal(new[] { "111" }, Ui.Get<ListView>(list, "listOfBanks").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());
			Assert.Equal(1, TestDb.Scalar("SELECT Count(*) FROM FinancialCompanies"));
			list.Close();
		}

		[Fact]
		public void BankReportListsTheAccountsMovementsWithTheirTotal()
		{
			TestDb.LoggedIn();
			TestDb.Exec("INSERT INTO FinancialCompanies (ID, CompanyName, AccountNo) VALUES (1, 'ملت', '111')");
			Movements();
			BankReportForm report = new BankReportForm();
			report.Show();
			object browser = Ui.Get<object>(report, "webBrowser");
			string html = (string)browser.GetType().GetProperty("DocumentText").GetValue(browser);
			Assert.Contains("<td>R1</td><td>500</td><td>ملت 111</td><td>چک دریافتی</td><td>7</td><td>500</td>", html);
			Assert.Contains("<td>P1</td><td>200</td><td>ملت 111</td><td>چک پرداختی</td><td>8</td><td>-200</td>", html);
			Assert.Contains("<td>سند برداشت</td><td>9</td><td>-100</td>", html);
			// The cheque naming no existing account is left out of the list and of the total.
			Assert.DoesNotContain("R2", html);
			// The total is 500 - 200 - 100 = 200, with R2's 7000 excluded.
			Assert.Contains("<tr class=\"sum\"><td colspan=\"6\">جمع</td><td>200</td></tr>", html);
			report.Close();
		}

		[Fact]
		public void AnEmptyAccountNumberIsRefused()
		{
			TestDb.LoggedIn();
			// The window is opened directly with -1, and a name is given but no account number.
			BankAddForm f = new BankAddForm(-1);
			f.Show();
			Ui.Get<TextBox>(f, "txtName").Text = "ملت";
			Assert.Single(Ui.Messages(() => Ui.Click(f, "btnOK")));
			Assert.Equal(0, TestDb.Scalar("SELECT Count(*) FROM FinancialCompanies"));
			f.Close();
		}
	}
}
