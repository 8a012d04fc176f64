/*
 * Builds cheque, receipt and document print windows over records inserted into the test database,
 * then checks their laid-out texts and their printed output. Texts regroups the 27 items of
 * CheckPrintForm.PrintLayout into six strings. Printing is counted by the files that appear in the
 * Printed folder under the program's directory. One test moves the layout by an offset saved
 * through the help and setting windows, and checks that the offset is stored in SettingCheck.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using LanriTix.Financial;
using LanriTix.PrintCheck;
using LanriTix.Report;
using LanriTix.Setting;
using ValdaLor.Code;
using Xunit;

namespace ProgramTests
{
	public class PrintTests : ProgramTest
	{
		static readonly string Printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printed");

		static int PrintedCount()
		{
			// A folder that does not exist yet counts as zero files, so the count taken before the
			// first print is still valid.
			return Directory.Exists(Printed) ? Directory.GetFiles(Printed).Length : 0;
		}

		/// <summary>
		/// The texts CheckPrintForm puts on the printed page: date digits, date in words, the 15
		/// amount cells (right to left), amount in words, payee, description.
		/// </summary>
		static string[] Texts(CheckPrintForm f)
		{
			var t = f.PrintLayout().Select(i => i.Text).ToList();
			// Items 0 to 7 are the date digits and item 8 is the date in words. Items 9 to 23 are
			// the amount cells listed right to left, so reversing them gives the reading order:
			// 1250000 fills the fifteen cells as eight stars and seven digits.
			return new[] { string.Concat(t.Take(8)), t[8], string.Concat(t.Skip(9).Take(15).Reverse()), t[24], t[25], t[26] };
		}

		[Fact]
		public void ReceivedChequePrintsItsDateAmountAndPayeeToAFile()
		{
			TestDb.LoggedIn();
			TestDb.Exec("INSERT INTO tblPersons (priPersonID, stpName, stpFamily, bitIsEnabled) VALUES (1, 'علی', 'رضایی', True)");
			TestDb.Exec("INSERT INTO FinancialCompanies (ID, CompanyName) VALUES (1, 'بانک ملت')");
			TestDb.Exec("INSERT INTO BuyCheck (ID, CheckNumber, DocDate, ValueDate, Amount, Memo, Cross_Person, CrossCompany) VALUES (1, '123456', #03/01/2024 00:00:00#, #03/19/2024 00:00:00#, 1250000, 'بابت کالا', 1, 1)");
			CheckPrintForm f = new CheckPrintForm(1, DocTypes.BuyCheck);
			f.Show();
			// The date is the ValueDate in the Persian calendar, and the last text is the same
			// fixed wording rather than the Memo.
			Assert.Equal(new[] { "14021229", "بیست و نهم اسفند یک هزار و چهارصد و دو", "********1250000", "/ یک میلیون و دویست و پنجاه هزار ريال /", "/ علی رضایی /", "مجری دهنده اسناد بانکی" }, Texts(f));

			int before = PrintedCount();
			// Accepting the dialog titled Print sends the page to a file, so exactly one file is
			// added.
			Ui.WhenShown<Form>(d => { if (d.Text == "Print") d.DialogResult = DialogResult.OK; }, () => Ui.Click(f, "btnPrint"));
			Assert.Equal(before + 1, PrintedCount());
			f.Close();
		}

		[Fact]
		public void PaidChequeWithNoPayeePrintsTheRest()
		{
			TestDb.LoggedIn();
			TestDb.Exec("INSERT INTO CheckFaktor (id, chshsab, mablaghfaktor, hesab_kol, hesab_tafsili, mDateCheck, tozih) VALUES (7, '998877', 3007000, '', '', #10/22/2024 00:00:00#, '')");
			CheckPrintForm f = new CheckPrintForm(7, DocTypes.SellCheck);
			f.Show();
			// An empty hesab_kol leaves only spaces between the payee's slashes.
			Assert.Equal(new[] { "14030801", "یکم آبان یک هزار و چهارصد و سه", "********3007000", "/ سه میلیون و هفت هزار ريال /", "/  /", "مجری دهنده اسناد بانکی" }, Texts(f));
			f.Close();
		}

		[Fact]
		public void OffsetSetFromTheHelpWindowMovesTheFieldsOnTheNextPrint()
		{
			TestDb.LoggedIn();
			CheckPrintForm f = new CheckPrintForm(0, DocTypes.BuyCheck);
			f.Show();
			Assert.Equal(new RectangleF(418, 43, 30, 430), f.PrintLayout()[24].Box);
			Ui.WhenShown<PrintSettingForm>(s =>
			{
				Ui.Get<NumericUpDown>(s, "numX").Value = 25;
				Ui.Get<NumericUpDown>(s, "numY").Value = -10;
				Ui.Click(s, "btnSave");
			}, () => Ui.WhenShown<HelpPrintForm>(h => { Ui.Click(h, "btnSetting"); h.Close(); }, () => Ui.Click(f, "btnHelp")));
			// The offset X 25 and Y -10 moves the box from 418,43 to 443,33 and keeps its size.
			Assert.Equal(new RectangleF(443, 33, 30, 430), f.PrintLayout()[24].Box);
			f.Close();
			Assert.Equal("25#-10", TestDb.Scalar("SELECT Param1 FROM SettingCheck"));
		}

		[Fact]
		public void ReceiptAndDocumentLayOutTheirRecord()
		{
			TestDb.LoggedIn();
			TestDb.Exec("INSERT INTO BankDoc (DocID, DocNo, Date, SourceSub, DestSub, Amount, Description) VALUES (3, '12', #03/19/2024 00:00:00#, 'صندوق', 'بانک ملت', 250000, 'واریز')");
			TestDb.Exec("INSERT INTO CheckFaktor (id, chshsab, mablaghfaktor, hesab_kol, hesab_tafsili, mDateCheck, tozih) VALUES (7, '998877', 3007000, 'حسن کریمی', 'جاری', #10/22/2024 00:00:00#, 'اجاره')");
			FinancialPrintForm receipt = new FinancialPrintForm(3, PrintTypes.Thermal, FinanceTypes.Transfer);
			receipt.Show();
			// The thermal transfer receipt shows SourceSub as the source and DestSub as the
			// destination, with the amount both grouped and in words.
			Assert.Equal(new[] { "رسید انتقال وجه", "شماره: 12", "تاریخ: 1402/12/29", "مبلغ: 250,000 ریال", "مبلغ به حروف: دویست و پنجاه هزار ریال", "به حساب: بانک ملت", "از حساب: صندوق", "شرح: واریز" }, receipt.Lines);
			int before = PrintedCount();
			Ui.Click(receipt, "btnPrint");
			Assert.Equal(before + 1, PrintedCount());
			receipt.Close();

			DocPrintForm doc = new DocPrintForm(7, DocTypes.SellCheck, PrintTypes.A5);
			doc.Show();
			// The A5 document of a paid cheque uses chshsab as its number, hesab_kol as the payee
			// and hesab_tafsili as the source account.
			Assert.Equal(new[] { "سند چک پرداختی", "شماره: 998877", "تاریخ: 1403/08/01", "مبلغ: 3,007,000 ریال", "مبلغ به حروف: سه میلیون و هفت هزار ریال", "در وجه: حسن کریمی", "از حساب: جاری", "شرح: اجاره" }, doc.Lines);
			doc.Close();
		}
	}
}
