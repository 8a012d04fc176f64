/*
 * Builds a report of the cheque rows in BuyCheck, joined with persons, users and financial
 * companies, shows it in the embedded browser and lets the user print it or export it to Excel or
 * PDF. On load the form fills the customer and company pickers from the database and sets default
 * filters. Choosing a customer refills the employee picker with the users found on that customer's
 * cheques. ShowReport turns the picker choices into SQL fragments, reads the rows, formats one
 * cell per checklist item and keeps only the checked columns, storing headings and rows in fields
 * and data for the Excel export. The checklist item order, the cell order in ShowReport and the
 * mapping from the sort list into fieldValues all rely on the same positions, so they must change
 * together.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using System.Collections.Generic;
using Data;

namespace LanriTix.Report
{
    public partial class BuyCheckReportForm : LocalForm
    {
        /// <summary>
        /// Headings of the checked columns in list order. Each ShowReport call rebuilds this list
        /// and the Excel export reads it; it stays null until the first report.
        /// </summary>
        List<string> fields;
        /// <summary>
        /// One string array per result row, each holding only the checked cells, in the same order
        /// as fields.
        /// </summary>
        List<string[]> data;
        List<ReportItem> customers = new List<ReportItem>();
        List<ReportItem> suppliers = new List<ReportItem>();
        /// <summary>
        /// Column names used by the sort list and by ShowReport's fixed reads. Load fills
        /// cbFieldName with ltvFields items 1-9 and then 11-16, so sort entry k picks
        /// fieldValues[k]; the default entry 8 sorts by "DocDate". Slots 0 and 8 both hold
        /// "DocDate". Reordering entries changes both the sorting and which column fills each
        /// report cell.
        /// </summary>
        string[] fieldValues = new[]
                                   {
                                       "DocDate",
                                       "DocNumber",
                                       "CheckNumber",
                                       "CheckFamily",
                                       "PersonName",
                                       "UserName",
                                       "stpMobile",
                                       "Serial",
                                       "DocDate",
                                       "Memo",
                                       "Currency",
                                       "ValueDate",
                                       "CompanyName",
                                       "IsFinished",
                                       "Amount"
                                   };

        /// <summary>
        /// Runs the designer setup first so the controls exist before the shared font helper and
        /// Utils.EditCheckedListCurrency work on them; the show-report button gets its font
        /// separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BuyCheckReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref ltvFields);
            btnShowReport.Font = ControlTools.GetSoftwareFont();
        }

        /// <summary>
        /// Sets the filter defaults, fills the customer and company lists from the database and
        /// selects their "all" entries. Setting cefcbCustomer.SelectedIndex last raises
        /// ToolStripComboBox2_SelectedIndexChanged, which is what first fills cbEmployee.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BuyCheckReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 makes cbFilter_SelectedIndexChanged leave the dates alone, so the defaults
            // set below stay.
            cbFilter.SelectedIndex = 0;
            // A stored paper size of 1 picks entry 1, which ShowReport prints portrait, and 2
            // picks entry 0, landscape. Any other value leaves the box at index -1, which
            // ShowReport also treats as landscape.
            if (Utils.DisplayData.PaperSize == 1)
                cbPaperSize.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                cbPaperSize.SelectedIndex = 0;
            cbup.SelectedIndex = 0;
            cbCurrency.SelectedIndex = 0;
            cbOnvan.SelectedIndex = 0;
            // The default range runs from one month before today to six months after it.
            tsdtFrom.Value = DateTime.Today.AddMonths(-1);
            tsdtTo.Value = DateTime.Today.AddMonths(6);
            // DateLanguage 1 turns both pickers off the Persian format that the designer turned
            // on.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                tsdtFrom.UsePersianFormat = false;
                tsdtTo.UsePersianFormat = false;
            }
            // Each pass sets two things for item i. Items 1 and 10 start unchecked and all others
            // checked. Every item except 0 and 10 is copied into the sort list, so the designer's
            // 17 items give 15 sort entries, one per fieldValues slot.
            for (int i = 0; i < ltvFields.Items.Count; i++)
            {
                switch (i)
                {
                    case 1:
                    case 10:
                        break;
                    default:
                        ltvFields.SetItemChecked(i, true);
                        break;
                }
                switch (i)
                {
                    case 0:
                    case 10:
                        break;
                    default:
                        cbFieldName.Items.Add(ltvFields.Items[i]);
                        break;
                }
            }
            cbP.SelectedIndex = 0;
            // This needs the sort list already filled by the loop above; entry 8 maps to
            // fieldValues[8].
            cbFieldName.SelectedIndex = 8;
            // Entry 0 of each list is the plain "all" string, not a ReportItem; ShowReport casts
            // only entries above 0.
            cefcbCustomer.Items.Add("<همه>");
            cefcbSupplier.Items.Add("<همه>");
            // The person reader is closed before the company query runs on the same connection.
            // The connection is then closed before the customer selection below reopens it through
            // the event handler.
            Utils.OpenConnection();
            OleDbDataReader myrData = new OleDbCommand("SELECT priPersonID, stpName & ' ' & stpFamily AS FName FROM tblPersons ORDER BY stpName & ' ' & stpFamily", Database.MainConnection).ExecuteReader();
            while (myrData.Read())
            {
                ReportItem myStructure = new ReportItem();
                myStructure.Id = (int)myrData["priPersonID"];
                myStructure.Text = myrData["FName"].ToString();
                cefcbCustomer.Items.Add(myStructure);
            }
            myrData.Close();
            // Companies go both into the suppliers list and into cefcbSupplier. ShowReport uses
            // their ids to filter on BuyCheck.CrossCompany.
            myrData = new OleDbCommand("SELECT * FROM FinancialCompanies ORDER BY CompanyName", Database.MainConnection).ExecuteReader();
            while (myrData.Read())
            {
                ReportItem Customer = new ReportItem();
                Customer.Id = (int)myrData["ID"];
                Customer.Text = myrData["CompanyName"].ToString();
                suppliers.Add(Customer);
                cefcbSupplier.Items.Add(Customer);
            }
            myrData.Close();
            Database.MainConnection.Close();
            // The handler raised here opens and closes the connection itself, after the one above
            // has been closed.
            cefcbCustomer.SelectedIndex = 0;
            cefcbSupplier.SelectedIndex = 0;
        }

        /// <summary>
        /// Print, preview and page setup go straight to the WebBrowser's own dialogs. Ctrl+P and
        /// Ctrl+Q in the key handler open the first two as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToolStripButton3_Click(object sender, EventArgs e)
        {
            ReportViewer.ShowPrintDialog();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            ReportViewer.ShowPrintPreviewDialog();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            ReportViewer.ShowPageSetupDialog();
        }

        /// <summary>
        /// The toolbar button, btnShowReport and Ctrl+R all share this handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToolStripButton4_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
        /// <summary>
        /// Rebuilds fields and data from scratch. Each filter becomes an " AND ..." fragment
        /// appended after "WHERE 1=1", so any fragment can be empty without breaking the SQL. Each
        /// row is then formatted, and the title, headings, rows and optional total go to
        /// BuildReportHtml for the viewer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowReport()
        {
            int fieldCount = ltvFields.CheckedItems.Count;
            if (fieldCount == 0)
            {
                MessageBoxFa.Show("حداقل یک مشخصه را برای درج در گزارش باید انتخاب کنید", StringLookup.Get(15754), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Either picker may hold null. A null date is left out of the title and is passed as
            // null to Utils.GetDateCmd.
            DateTime? dtFrom = tsdtFrom.Value;
            DateTime? dtTo = tsdtTo.Value;
            fields = new List<string>();
            data = new List<string[]>();
            string wCustomer = "";
            string wCustomerTitle = "";
            // Only entries above 0 are ReportItem values. Any exception in the cast leaves both
            // the SQL fragment and the title part empty, so the report runs without that filter.
            if (cefcbCustomer.SelectedIndex > 0)
            {
                try
                {
                    ReportItem Customer = (ReportItem)cefcbCustomer.SelectedItem;
                    wCustomer = " AND BuyCheck.Cross_Person=" + Customer.Id + StringLookup.Get(65022);
                    wCustomerTitle = " مشتری:" + Customer.Text;
                }
                catch
                {
                }
            }
            string wSupplier = "";
            string wSupplierTitle = "";
            if (cefcbSupplier.SelectedIndex > 0)
            {
                try
                {
                    ReportItem Supplier = (ReportItem)cefcbSupplier.SelectedItem;
                    wSupplier = " AND BuyCheck.CrossCompany=" + Supplier.Id + StringLookup.Get(65022);
                    wSupplierTitle = " تامین کننده:" + Supplier.Text;
                }
                catch
                {
                }
            }
            string wEmployee = "";
            string wEmployeeTitle = "";
            // The employee filter matches BuyCheck.CUser against the user ids loaded by
            // ToolStripComboBox2_SelectedIndexChanged.
            if (cbEmployee.SelectedIndex > 0)
            {
                try
                {
                    ReportItem Customer = (ReportItem)cbEmployee.SelectedItem;
                    wEmployee = " AND BuyCheck.CUser=" + Customer.Id + StringLookup.Get(65022);
                    wEmployeeTitle = " کارمند:" + Customer.Text;
                }
                catch
                {
                }
            }
            // The title starts with the same text as the form caption and gains one part per
            // active filter, in customer, employee, supplier order. The dates follow in Persian
            // digits.
            string wTitle = "چک های دریافتی از " + wCustomerTitle + wEmployeeTitle + wSupplierTitle;
            if (dtFrom != null)
                wTitle += " از تاریخ " + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(dtFrom.Value));
            if (dtTo != null)
                wTitle += " تا تاریخ " + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(dtTo.Value));
            // The first cell labels the total row. The second is filled with the sum below, or the
            // whole array is dropped.
            string[] headers = new[] { "جمع کل", "" };
            bool printLandscape = true;
            // Only entry 1 prints portrait; entry 0 and no selection stay landscape.
            if (cbPaperSize.SelectedIndex == 1) printLandscape = false;
            // For example, sort entry 8 with cbP at 1 gives "DocDate DESC" for the ORDER BY
            // clause.
            string wUp = fieldValues[cbFieldName.SelectedIndex];
            // Any choice but index 0 sorts in descending order.
            if (cbP.SelectedIndex != 0)
            {
                wUp += " DESC";
            }
            // CheckedItems follows list order, so fields keeps the same order as the cells picked
            // for each row below.
            foreach (object itemChecked in ltvFields.CheckedItems)
            {
                fields.Add(itemChecked.ToString());
            }
            string wAppState = "";
            // Index 0 adds no state condition. Index n keeps the cheques whose state is n - 1.
            if (cbup.SelectedIndex > 0)
                wAppState = " AND BuyCheck.IsFinished = " + (cbup.SelectedIndex - 1);
            // Entry 0 adds nothing. Entries 1 and 2 keep only rows whose Currency code is 'FARS'
            // or 'DOLL'.
            string wCurrency = "";
            if (cbCurrency.SelectedIndex == 1)
                wCurrency = " AND (((BuyCheck.Currency)='FARS'))";
            if (cbCurrency.SelectedIndex == 2)
                wCurrency = " AND (((BuyCheck.Currency)='DOLL'))";
            // wFollow names the date column, DocDate or ValueDate, that is handed to
            // Utils.GetDateCmd together with dtFrom and dtTo.
            string wFollow = "DocDate";
            if (cbOnvan.SelectedIndex == 1)
                wFollow = "ValueDate";
            Utils.OpenConnection();
            // The fragments are appended in a fixed order after "WHERE 1=1", with ORDER BY last.
            // Any new condition must start with " AND " and go before the ORDER BY.
            OleDbDataReader myrData = Utils.GetDateCmd("SELECT BuyCheck.DocDate,BuyCheck.DocNumber,BuyCheck.CheckNumber,BuyCheck.CheckFamily,tblPersons.stpName & ' ' & tblPersons.stpFamily AS PersonName,dUser.UserName,tblPersons.stpMobile,BuyCheck.Serial,BuyCheck.ValueDate,BuyCheck.Memo,BuyCheck.Currency,FinancialCompanies.CompanyName,BuyCheck.IsFinished,BuyCheck.Amount FROM ((BuyCheck INNER JOIN tblPersons ON BuyCheck.Cross_Person = tblPersons.priPersonID) LEFT JOIN dUser ON BuyCheck.CUser = dUser.ID) LEFT JOIN FinancialCompanies ON BuyCheck.CrossCompany = FinancialCompanies.ID WHERE 1=1" + wAppState + wCurrency + wCustomer + wEmployee + wSupplier + " ORDER BY " + wUp, wFollow, dtFrom, dtTo).ExecuteReader();
            double dSum = 0;
            int rowIndex = 0;
            while (myrData.Read())
            {
                // Row numbers start at 1 and fill cell 0.
                rowIndex++;
                // The state codes 0-3 are shown by the labels the state filter offers.
                string[] states = { Constants.NotFinished, Constants.Finished, Constants.NotPassed, Constants.NotReceived };
                // A non-integer IsFinished, such as a database null, shows as an empty cell. An
                // integer picks its label, so 2 shows Constants.NotPassed.
                string appState = myrData[fieldValues[13]] is int ? states[(int)myrData[fieldValues[13]]] : "";
                int colIndex = 0;
                // Cells are filled in the order of the ltvFields items, so cell i belongs to
                // checklist item i. Changing the checklist means changing this sequence too.
                string[] values = new string[ltvFields.Items.Count];
                values[colIndex++] = rowIndex.ToString();
                values[colIndex++] = Converters.DateFormatter.ToPersianDateTime(DateTime.Parse(myrData[fieldValues[0]].ToString()));
                values[colIndex++] = myrData[fieldValues[1]].ToString();
                values[colIndex++] = myrData[fieldValues[2]].ToString();
                values[colIndex++] = myrData[fieldValues[3]].ToString();
                values[colIndex++] = myrData[fieldValues[4]].ToString();
                values[colIndex++] = myrData[fieldValues[5]].ToString();
                values[colIndex++] = myrData[fieldValues[6]].ToString();
                values[colIndex++] = myrData[fieldValues[7]].ToString();
                // Cell 9 reads DocDate again, through fieldValues[8], and shows it as a short
                // Persian date, while cell 1 shows it with the time.
                values[colIndex++] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(myrData[fieldValues[8]].ToString()));
                // Cell 10, the item unchecked by default, comes from a column named through a
                // StringLookup entry and is shown as a long Persian date.
                values[colIndex++] = Converters.DateFormatter.ToPersianLongDate(DateTime.Parse(myrData[StringLookup.Get(473050)].ToString()));
                values[colIndex++] = myrData[fieldValues[9]].ToString();
                values[colIndex++] = myrData[fieldValues[10]].ToString();
                // The due date may be empty; the document date must hold a value DateTime.Parse
                // accepts, or the whole report fails.
                if (myrData[fieldValues[11]].ToString() != "")
                {
                    values[colIndex++] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(myrData[fieldValues[11]].ToString()));
                }
                else
                {
                    values[colIndex++] = "";
                }
                values[colIndex++] = myrData[fieldValues[12]].ToString();
                values[colIndex++] = appState;
                values[colIndex++] = Utils.ToNumberString(double.Parse(myrData[fieldValues[14]].ToString()),true);
                // For example, with items 0, 4 and 16 checked, the row becomes the row number, the
                // CheckFamily cell and the formatted amount.
                string[] valuesSelected = new string[fields.Count];
                int mySelectedIndex = 0;
                for (int i = 0; i < ltvFields.Items.Count; i++)
                {
                    if (ltvFields.GetItemChecked(i))
                    {
                        valuesSelected[mySelectedIndex] = values[i];
                        mySelectedIndex++;
                    }
                }
                data.Add(valuesSelected);
                // The sum covers every row read, whether or not the amount column is shown.
                dSum += double.Parse(myrData[fieldValues[14]].ToString());
            }
            // The total row appears only when the last item, the amount, is checked along with at
            // least one other column. With the amount alone, fieldCount is 1 and headers becomes
            // null.
            if (ltvFields.GetItemChecked(ltvFields.Items.Count - 1) && fieldCount > 1)
            {
                headers[1] = Utils.ToNumberString(dSum,true);
            }
            else
            {
                headers = null;
            }
            myrData.Close();
            Database.MainConnection.Close();
            // The HTML string from BuildReportHtml replaces the viewer's document. Printing, the
            // PDF export and the empty-document checks all work on this text.
            ReportViewer.DocumentText = Fonts.FontSerializer.BuildReportHtml(wTitle, fields, data, headers, printLandscape, null);
        }

        /// <summary>
        /// Exports the fields and data kept from the last ShowReport, not what the viewer renders.
        /// A file is written only when the save dialog returns OK.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToolStripButton5_Click(object sender, EventArgs e)
        {
            if (ReportViewer.DocumentText == "" || fields.Count == 0)
            {
                MessageBoxFa.Show("گزارشی موجود نیست", StringLookup.Get(15754), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (dlgSaveExcel.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(dlgSaveExcel.FileName, fields, data);
            }
        }


        /// <summary>
        /// Passes the viewer itself to Utils.ExportPdf, so the PDF is built from the report
        /// currently shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToolStripButton6_Click(object sender, EventArgs e)
        {
            if (ReportViewer.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی موجود نیست", StringLookup.Get(15754), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(ReportViewer);
        }

        /// <summary>
        /// Entry 0 leaves both pickers as they are. Other entries start both dates at today and let
        /// Utils.SetDates move them for that preset before they are copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFilter.SelectedIndex > 0)
            {
                DateTime? st = DateTime.Today;
                DateTime? en = DateTime.Today;
                Utils.SetDates(cbFilter.SelectedIndex, ref st, ref en);
                tsdtFrom.Value = st;
                tsdtTo.Value = en;
            }
        }

        /// <summary>
        /// Collapses or restores the side panel that holds the field list, the sort choices and the
        /// show button, and switches the button icon to match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToolStripButton7_Click(object sender, EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                ToolStripButton7.Image = global::LanriTix.Properties.Resources.GetBitmap091();
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                ToolStripButton7.Image = global::LanriTix.Properties.Resources.GetBitmap068();
            }
        }

        /// <summary>
        /// Checks every field, so the next report shows all columns and the total row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ltvFields.Items.Count; i++)
            {
                ltvFields.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// With nothing checked, ShowReport stops at its warning until at least one field is
        /// checked again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Button2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ltvFields.Items.Count; i++)
            {
                ltvFields.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the default that Load sets: everything checked except items 1 and 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Button3_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ltvFields.Items.Count; i++)
            {
                switch (i)
                {
                    case 1:
                    case 10:
                        ltvFields.SetItemChecked(i, false);
                        break;
                    default:
                        ltvFields.SetItemChecked(i, true);
                        break;
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToolStripComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The employee list is narrowed to the users who registered the selected customer's
            // cheques.
            // Index 0 lists all of them.
            string wCustomer = "";
            if (cefcbCustomer.SelectedIndex > 0)
            {
                try
                {
                    ReportItem Customer = (ReportItem)cefcbCustomer.SelectedItem;
                    wCustomer = " WHERE BuyCheck.Cross_Person=" + Customer.Id + StringLookup.Get(65022);
                }
                catch
                {
                }
            }
            // Clearing and re-adding the "all" entry keeps index 0 as the no-filter choice that
            // ShowReport tests with SelectedIndex > 0.
            cbEmployee.Items.Clear();
            cbEmployee.Items.Add("<همه>");
            Utils.OpenConnection();
            // DISTINCT lists each user once, even when that user registered many cheques.
            OleDbDataReader myrData = new OleDbCommand("SELECT DISTINCT dUser.ID, dUser.UserName FROM BuyCheck INNER JOIN dUser ON BuyCheck.CUser = dUser.ID" + wCustomer, Database.MainConnection).ExecuteReader();
            while (myrData.Read())
            {
                ReportItem myStructure = new ReportItem();
                myStructure.Id = (int)myrData["ID"];
                myStructure.Text = myrData["UserName"].ToString();
                customers.Add(myStructure);
                cbEmployee.Items.Add(myStructure);
            }
            myrData.Close();
            Database.MainConnection.Close();
            // Any earlier employee choice is dropped, so changing the customer resets the employee
            // filter to all.
            cbEmployee.SelectedIndex = 0;
        }

        /// <summary>
        /// KeyPreview is on, so these Ctrl shortcuts reach the form before the focused control: R
        /// shows the report, P prints, Q previews, X exports to Excel and T exports to PDF. The
        /// keys are not marked handled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BuyCheckReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ToolStripButton4_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                ReportViewer.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                ReportViewer.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                ToolStripButton5_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                ToolStripButton6_Click(sender, e);
                return;
            }
        }


        /// <summary>
        /// Hides or shows both filter strips together, leaves tsMain in place and swaps the icon.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToolStripButton8_Click(object sender, EventArgs e)
        {
            if (tsTop.Visible)
            {
                tsTop.Visible = tsFilter.Visible = false;
                ToolStripButton8.Image = global::LanriTix.Properties.Resources.GetBitmap034();
            }
            else
            {
                tsTop.Visible = tsFilter.Visible = true;
                ToolStripButton8.Image = global::LanriTix.Properties.Resources.GetBitmap102();
            }
        }

        /// <summary>
        /// A combo box entry pairing a database id with display text. ToString returns Text, so the
        /// boxes show the name while the casts in ShowReport recover the id. Being a struct, the
        /// cast from SelectedItem unboxes a copy.
        /// </summary>
        private struct ReportItem
        {
            public int Id;
            public string Text;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
