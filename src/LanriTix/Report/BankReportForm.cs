/*
 * Builds a bank report from the movements of the bank accounts (Movements) and shows it as HTML in
 * the form's browser pane. The left panel picks the columns, the sort column and the deleted-rows
 * filter, and GenerateReport turns those choices into a query. Each record is first laid out in a
 * fixed array in list order, then cut down to the checked columns, so headers and row values line
 * up position by position.
 * GenerateReport runs once on load and again from the action buttons or Ctrl+R. The header and row
 * lists it leaves behind are what the Excel export writes, while print, preview and PDF use the
 * browser's current document.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using AppState;
using LanriTix.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Softwares = ValdaLor.Classes.Constants.Softwares;

namespace LanriTix.Report
{
    public partial class BankReportForm : LocalForm
    {
        /// <summary>
        /// Header texts of the checked columns, in list order; rebuilt on every report run and
        /// later read by the Excel export.
        /// </summary>
        private List<string> columNames;
        /// <summary>
        /// One array per record, each holding only the checked columns, so every array's length
        /// equals columNames.Count.
        /// </summary>
        private List<string[]> columValues;
        /// <summary>
        /// Indexed by the sort combo's position; entry k names the SQL alias of list item k+1, e.g.
        /// index 3 gives col2, the bank number shown in allValue[4].
        /// </summary>
        private string[] SqlOrder = { "col0", "col1", "col4", "col2", "col3", "col5", "col7", "col6" };
        /// <summary>
        /// گردش حساب ها: چک های دریافتی (BuyCheck.CrossCompany) و اسناد واریز (BankDoc.DestKol) با مبلغ
        /// مثبت، چک های پرداختی (CheckFaktor.CFaEntity) و اسناد برداشت (BankDoc.SourceKol) با مبلغ منفی
        /// در CheckBook. AccountID تهی است اگر حساب حذف شده باشد.
        /// </summary>
        private const string Movements =
            "SELECT Nz(b.ValueDate, b.DocDate) AS [Date], b.CheckNumber AS CheckNo, f.CompanyName & ' ' & f.AccountNo AS BankNo, 'چک دریافتی' AS Type, b.Amount AS Amount, b.DocNumber AS AccountingNo, b.Amount AS CheckBook, b.Memo AS Comment, f.ID AS AccountID FROM BuyCheck b LEFT JOIN FinancialCompanies f ON b.CrossCompany = f.ID WHERE b.CrossCompany > 0" +
            " UNION ALL SELECT Nz(c.mDateCheck, c.TarikhFaktor), c.chshsab, f.CompanyName & ' ' & f.AccountNo, 'چک پرداختی', c.mablaghfaktor, c.drjft, -c.mablaghfaktor, c.tozih, f.ID FROM CheckFaktor c LEFT JOIN FinancialCompanies f ON c.CFaEntity = f.ID WHERE c.CFaEntity > 0" +
            " UNION ALL SELECT d.[Date], '', f.CompanyName & ' ' & f.AccountNo, 'سند واریز', d.Amount, d.DocNo, d.Amount, d.Description, f.ID FROM BankDoc d LEFT JOIN FinancialCompanies f ON d.DestKol = f.ID WHERE d.DestKol > 0" +
            " UNION ALL SELECT d.[Date], '', f.CompanyName & ' ' & f.AccountNo, 'سند برداشت', d.Amount, d.DocNo, -d.Amount, d.Description, f.ID FROM BankDoc d LEFT JOIN FinancialCompanies f ON d.SourceKol = f.ID WHERE d.SourceKol > 0";

        public BankReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref this.listBoxItems);
            this.buttonAction.Font = ControlTools.GetSoftwareFont();
            // The config checkbox and its separator appear only for the Accounting, AccountingPlus
            // and AS software kinds.
            if (AppSettings.CurrentSoftware == Softwares.Accounting || AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppSettings.CurrentSoftware == Softwares.AS)
            {
                this.barCheckBoxConfig.Visible = this.tsSeparatorConfig.Visible = true;
            }
            else
            {
                this.barCheckBoxConfig.Visible = this.tsSeparatorConfig.Visible = false;
            }
        }

        private void BankReportForm_Load(object sender, EventArgs e)
        {
            // Paper size 1 selects entry 1 and size 2 selects entry 0; any other value leaves the
            // combo's selection as it is.
            if (Utils.DisplayData.PaperSize == 1)
            {
                this.barComboBoxSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                this.barComboBoxSize.SelectedIndex = 0;
            }
            // Default view checks every column except items 1 and 7, the same set
            // barButtonBaseView_Click restores.
            for (int i = 0; i < listBoxItems.Items.Count; i++)
            {
                switch (i)
                {
                    case 1:
                        break;
                    case 7:
                        break;
                    default:
                        listBoxItems.SetItemChecked(i, true);
                        break;
                }
                // Item 0 is skipped, so sort entry k is list item k+1, which is the offset
                // SqlOrder is built on.
                if (i != 0)
                {
                    comboBoxSort.Items.Add(listBoxItems.Items[i]);
                }
            }
            // Both combos must be set before GenerateReport, which reads their indices directly.
            comboBoxSort.SelectedIndex = 7;
            comboBoxRemoveDeleted.SelectedIndex = 1;
            GenerateReport();
        }

        private void GenerateReport()
        {
            // With no column checked, the message is shown and the previous report and lists stay
            // untouched.
            if (listBoxItems.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(Messages.ErrerSelectItem, Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            columNames = new List<string>();
            columValues = new List<string[]>();
            string title = Resources.ReportBanked;
            string[] totalValue = new string[2] { Resources.Total, "" };
            bool isShamsi = true;
            // Entry 1 of the size combo passes isShamsi = false to the HTML builder; any other
            // entry passes true.
            if (this.barComboBoxSize.SelectedIndex == 1)
            {
                isShamsi = false;
            }
            string condition = "";
            // Entry 0 shows every record; any other entry leaves out the movements of deleted
            // accounts.
            if (this.comboBoxRemoveDeleted.SelectedIndex != 0)
            {
                condition = " AND AccountID IS NOT NULL";
            }
            Utils.OpenConnection();
            string sql = "SELECT Date AS col0, CheckNo AS col1, BankNo AS col2, Type AS col3, Amount AS col4, AccountingNo AS col5, CheckBook AS col6, Comment AS col7 FROM (" + Movements + ") WHERE 1 = 1" + condition;
            // Extra WHERE clauses depend on AppSettings.CurrentSoftware; the last two filters
            // apply to AS, which passes both checks.
            if (AppSettings.CurrentSoftware != Softwares.Check)
            {
                sql += " AND Type <> 'بین حسابی'";
            }
            if (AppSettings.CurrentSoftware == Softwares.Loan || AppSettings.CurrentSoftware == Softwares.AS)
            {
                sql += " AND BankNo <> '0' AND BankNo <> '' AND BankNo <> '-' AND BankNo <> 'صندوق' ";
            }
            if (AppSettings.CurrentSoftware == Softwares.AS)
            {
                sql += " AND BankNo <> 'فاقد شماره بانکی' AND BankNo <> 'موجودی سرمایه' ";
            }
            sql += " ORDER BY " + SqlOrder[this.comboBoxSort.SelectedIndex];
            OleDbDataReader dataReader = new OleDbCommand(sql, Data.Database.MainConnection).ExecuteReader();
            double sumAmount;
            int count;
            // CheckedItems comes in index order, matching the order in which the projection loop
            // below fills rowValue.
            foreach (var item in listBoxItems.CheckedItems)
            {
                columNames.Add(item.ToString());
            }
            sumAmount = 0;
            count = 0;
            while (dataReader.Read())
            {
                // Count starts at 1, so the first record gets row number 1 in allValue[0].
                count++;
                double deposite = double.Parse(dataReader["col4"].ToString());
                double total = double.Parse(dataReader["col6"].ToString());
                // Sized to the full list and written at indices 0 to 8, so the list must hold at
                // least nine items.
                string[] allValue = new string[listBoxItems.Items.Count];
                allValue[0] = count.ToString();
                allValue[1] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(dataReader["col0"].ToString()));
                allValue[2] = dataReader["col1"].ToString();
                allValue[3] = Utils.ToNumberString(deposite, true);
                allValue[4] = dataReader["col2"].ToString();
                allValue[5] = dataReader["col3"].ToString();
                allValue[6] = dataReader["col5"].ToString();
                allValue[7] = dataReader["col7"].ToString();
                allValue[8] = Utils.ToNumberString(total, true);
                int i = 0;
                string[] rowValue = new string[columNames.Count];
                // Copies only checked slots, in order; with items 0, 2 and 3 checked the row
                // becomes {count, check number, amount}.
                for (int j = 0; j < listBoxItems.Items.Count; j++)
                {
                    if (listBoxItems.GetItemChecked(j))
                    {
                        rowValue[i] = allValue[j];
                        i++;
                    }
                }
                columValues.Add(rowValue);
                sumAmount += total;
            }
            // The total row is kept only when the last column is checked along with at least one
            // other; with that column checked alone, Count is 1 and null is passed.
            if (listBoxItems.GetItemChecked(listBoxItems.Items.Count - 1) && listBoxItems.CheckedItems.Count > 1)
            {
                totalValue[1] = Utils.ToNumberString(sumAmount, true);
            }
            else
            {
                totalValue = null;
            }
            // The reader is closed before its connection.
            dataReader.Close();
            Data.Database.MainConnection.Close();
            this.webBrowser.Refresh();
            this.webBrowser.DocumentText = Fonts.FontSerializer.BuildReportHtml(title, columNames, columValues, totalValue, isShamsi, null);
        }

        private void barButtonPrint_Click(object sender, EventArgs e)
        {
            this.webBrowser.ShowPrintDialog();
        }

        private void barButtonPrintView_Click(object sender, EventArgs e)
        {
            this.webBrowser.ShowPrintPreviewDialog();
        }

        private void barButtonPageSetup_Click(object sender, EventArgs e)
        {
            this.webBrowser.ShowPageSetupDialog();
        }

        private void buttonAction_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void barButtonExcel_Click(object sender, EventArgs e)
        {
            // Export requires a rendered document and at least one header; it writes columValues,
            // so the file holds the same projected rows as the table.
            if (this.webBrowser.DocumentText == "" || columNames.Count == 0)
            {
                MessageBoxFa.Show(Messages.NotExportToExcel, Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (this.saveFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(this.saveFileDialogMain.FileName, columNames, columValues);
            }
        }

        private void barButtonPdf_Click(object sender, EventArgs e)
        {
            if (this.webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show(Messages.NotExportToPdf, Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // The PDF is produced from the browser control, so it reflects the document currently
            // displayed.
            Utils.ExportPdf(this.webBrowser);
        }

        private void barButtonConfig_Click(object sender, EventArgs e)
        {
            // Collapsing Panel1 hides the options side, and the toolbar icon is swapped to match
            // the new state.
            if (this.splitContainerMain.Panel1Collapsed)
            {
                this.splitContainerMain.Panel1Collapsed = false;
                this.splitContainerMain.Panel1.Show();
                this.barButtonConfig.Image = Resources.GetBitmap091();
            }
            else
            {
                this.splitContainerMain.Panel1Collapsed = true;
                this.splitContainerMain.Panel1.Hide();
                this.barButtonConfig.Image = Resources.GetBitmap068();
            }
        }

        private void BankReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form previews keys, so these shortcuts work even while a child control has
            // focus.
            if (e.Control && e.KeyCode == Keys.R)
            {
                GenerateReport();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                this.webBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                this.webBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                // Reusing the click handlers keeps the same empty-report checks for the shortcuts.
                barButtonExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                barButtonPdf_Click(sender, e);
            }
        }

        private void barButtonSelectAll_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < listBoxItems.Items.Count; j++)
            {
                listBoxItems.SetItemChecked(j, true);
            }
        }

        private void barButtonUnSelectAll_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < listBoxItems.Items.Count; j++)
            {
                listBoxItems.SetItemChecked(j, false);
            }
        }

        private void barButtonBaseView_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < listBoxItems.Items.Count; j++)
            {
                // Items 1 and 7 fall through to the uncheck call below, while every other item is
                // checked and continue skips that call.
                switch (j)
                {
                    case 1:
                        break;
                    case 7:
                        break;
                    default:
                        listBoxItems.SetItemChecked(j, true);
                        continue;
                }
                listBoxItems.SetItemChecked(j, false);
            }
        }
    }
}
