/*
 * Loads one cheque or transfer record by id, turns it into the receipt's Lines, draws a preview
 * into picPage and prints on request. The Load handler picks one of three queries by financeType,
 * and each aliases its columns to the same names (No, DocDate, DueDate, Amount, Party, Account,
 * Memo), so one reader block builds the lines. PrintPage draws Lines both for the preview image
 * and for the printed page, on the paper chosen from printType.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Converters;
using Data;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace LanriTix.Financial
{
	/// <summary>
	/// پیش نمایش و چاپ رسید یک چک دریافتی (BuyCheck)، چک پرداختی (CheckFaktor) یا انتقال (BankDoc)
	/// روی کاغذ A5 یا به پهنای چاپگر حرارتی. Lines سطرهای برگه است و سطر اول عنوان آن.
	/// </summary>
	public class FinancialPrintForm : LocalForm
	{
		private readonly int id;
		private readonly PrintTypes printType;
		private readonly FinanceTypes financeType;
		private PaperSize paper;
		/// <summary>
		/// عنوان برگه پیش از نوع سند: رسید، یا سند در DocPrintForm
		/// </summary>
		protected string Heading = "رسید";
		/// <summary>
		/// Filled in Load; item 0 is the heading, drawn centred in bold, and the rest are drawn
		/// from the right.
		/// </summary>
		internal List<string> Lines;

		public FinancialPrintForm(int id, PrintTypes printType, FinanceTypes financeType)
		{
			this.id = id;
			this.printType = printType;
			this.financeType = financeType;
			InitializeComponent();
		}

		private void FinancialPrintForm_Load(object sender, EventArgs e)
		{
			// ستون ها به یک نام برگردانده می شوند: شماره، تاریخ، سررسید، مبلغ، طرف حساب، حساب و شرح
			string sql = "SELECT BuyCheck.CheckNumber AS No, BuyCheck.DocDate AS DocDate, BuyCheck.ValueDate AS DueDate, BuyCheck.Amount AS Amount, tblPersons.stpName & ' ' & tblPersons.stpFamily AS Party, FinancialCompanies.CompanyName AS Account, BuyCheck.Memo AS Memo FROM (BuyCheck LEFT JOIN tblPersons ON BuyCheck.Cross_Person = tblPersons.priPersonID) LEFT JOIN FinancialCompanies ON BuyCheck.CrossCompany = FinancialCompanies.ID WHERE BuyCheck.ID=?";
			// The document type name, then the captions of Party and Account; the BuyCheck query
			// stays for any financeType other than SellCheck and Transfer.
			string[] labels = { "چک دریافتی", "دریافت از", "بانک" };
			if (financeType == FinanceTypes.SellCheck)
			{
				// CheckFaktor and BankDoc have no due date, so NULL AS DueDate keeps the column
				// and the due date line is skipped further down.
				sql = "SELECT chshsab AS No, mDateCheck AS DocDate, NULL AS DueDate, mablaghfaktor AS Amount, hesab_kol AS Party, hesab_tafsili AS Account, tozih AS Memo FROM CheckFaktor WHERE id=?";
				labels = new string[] { "چک پرداختی", "در وجه", "از حساب" };
			}
			else if (financeType == FinanceTypes.Transfer)
			{
				sql = "SELECT DocNo AS No, [Date] AS DocDate, NULL AS DueDate, Amount, DestSub AS Party, SourceSub AS Account, Description AS Memo FROM BankDoc WHERE DocID=?";
				labels = new string[] { "انتقال وجه", "به حساب", "از حساب" };
			}
			Utils.OpenConnection();
			OleDbCommand command = new OleDbCommand(sql, Database.MainConnection);
			command.Parameters.AddWithValue("@id", id);
			OleDbDataReader dr = command.ExecuteReader();
			dr.Read();
			// The amount is needed both in digits and spelled out, so it is converted once.
			double amount = Convert.ToDouble(dr["Amount"]);
			string currency = " " + Utils.DisplayData.Currency;
			Lines = new List<string>
			{
				Heading + " " + labels[0],
				"شماره: " + dr["No"],
				"تاریخ: " + (dr["DocDate"] is DateTime ? DateFormatter.ToPersianDate((DateTime)dr["DocDate"]) : ""),
				"مبلغ: " + Utils.ToNumberString(amount, true) + currency,
				"مبلغ به حروف: " + DateFormatter.SpellNumber(amount) + currency,
				labels[1] + ": " + dr["Party"],
				labels[2] + ": " + dr["Account"],
				"شرح: " + dr["Memo"]
			};
			// Index 3 puts the due date right after the date line (0 heading, 1 number, 2 date),
			// before the amount.
			if (dr["DueDate"] is DateTime)
				Lines.Insert(3, "تاریخ سررسید: " + DateFormatter.ToPersianDate((DateTime)dr["DueDate"]));
			dr.Close();
			Database.MainConnection.Close();

			// A5 یا نوار 80 میلی متری حرارتی، به صدم اینچ
			paper = printType == PrintTypes.Thermal ? new PaperSize("Thermal", 315, 600) : new PaperSize("A5", 583, 827);
			// Sizes are in hundredths of an inch: 315 is about 80 mm, and 583 by 827 is A5, about
			// 148 by 210 mm.
			picPage.Image = FilePrinter.Draw(PrintPage, paper);
		}

		/// <summary>
		/// عنوان در میانه و سطرها از راست، هر یک با شکستن خط در پهنای برگه
		/// </summary>
		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			bool thermal = printType == PrintTypes.Thermal;
			// The margin is 10 on thermal paper and 40 otherwise, so the text width on A5 is 583
			// minus 80, which is 503.
			float margin = thermal ? 10 : 40, width = e.PageBounds.Width - 2 * margin, y = margin;
			StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
			using (Font title = new Font("Tahoma", thermal ? 10 : 14, FontStyle.Bold))
			using (Font text = new Font("Tahoma", thermal ? 8 : 11))
			{
				for (int i = 0; i < Lines.Count; i++)
				{
					format.Alignment = i == 0 ? StringAlignment.Center : StringAlignment.Near;
					Font font = i == 0 ? title : text;
					// Measuring within the width wraps long lines, so the rectangle is tall enough
					// for the wrapped text and y moves past it.
					SizeF size = e.Graphics.MeasureString(Lines[i], font, (int)width, format);
					e.Graphics.DrawString(Lines[i], font, Brushes.Black, new RectangleF(margin, y, width, size.Height), format);
					// The gap after the title is half the margin and after other lines a quarter,
					// which on A5 is 20 and 10.
					y += size.Height + (i == 0 ? margin / 2 : margin / 4);
				}
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Uses the same PrintPage and paper as the preview, so the printout matches it.
			FilePrinter.Print(PrintPage, paper, "Financial");
		}

		private void InitializeComponent()
		{
			this.picPage = new PictureBox();
			this.btnPrint = new Button();
			this.btnClose = new Button();
			this.pnlButtons = new Panel();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// picPage
			// 
			this.picPage.BackColor = Color.Gray;
			this.picPage.Dock = DockStyle.Fill;
			this.picPage.Name = "picPage";
			this.picPage.SizeMode = PictureBoxSizeMode.Zoom;
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new Point(10, 8);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new Size(80, 25);
			this.btnPrint.Text = "چاپ";
			this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(96, 8);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(80, 25);
			this.btnClose.Text = "بستن";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnPrint);
			this.pnlButtons.Controls.Add(this.btnClose);
			this.pnlButtons.Dock = DockStyle.Bottom;
			this.pnlButtons.Height = 41;
			// 
			// FinancialPrintForm
			// 
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(460, 640);
			this.Controls.Add(this.picPage);
			this.Controls.Add(this.pnlButtons);
			this.Name = "FinancialPrintForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "پیش نمایش چاپ";
			this.Load += new EventHandler(this.FinancialPrintForm_Load);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private PictureBox picPage;
		private Button btnPrint;
		private Button btnClose;
		private Panel pnlButtons;
	}
}
