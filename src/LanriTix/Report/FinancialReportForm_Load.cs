/*
 * Drives the cheque status report. The load handler tailors the movement-type check boxes to the
 * running software, fills the ordering combo from the column list, and loads the movement types
 * found in Movements into the status combo. ShowReport reads these selections and can first query a
 * carried-forward sum. It then selects movements in the date range, projects each row onto the
 * checked columns, and hands rows and totals to the HTML builder shown in the browser.
 * HeadingsSelected and ReportRows stay behind for the Excel export, so a report must be shown
 * before exporting. The remaining handlers print, export and toggle panels and column checks.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

using AppState;
using Data;

namespace LanriTix.Report
{
    public partial class FinancialReportForm: LocalForm
    {
        /// <summary>
        /// Column titles and row cells of the last shown report. They stay null until ShowReport
        /// first gets past its checks, and the Excel export reads them afterwards.
        /// </summary>
        List<string> HeadingsSelected;
        List<string[]> ReportRows;

        //انتخاب جولان ها
        private struct ReportRow
        {
            /// <summary>
            /// Movement type read from Movements' MoveNumber; ShowReport inserts it into the SQL
            /// status filter.
            /// </summary>
            public int Id;
            public string ChequeMoventDescription;
            /// <summary>
            /// Returns the description, so the status combo displays the movement text rather than
            /// the struct's type name.
            /// </summary>
            public override string ToString()
            {
                return this.ChequeMoventDescription;
            }
        }

        List<ReportRow> _list = new List<ReportRow>();
        /// <summary>
        /// Receives one entry per movement type in the load handler, in MoveNumber order.
        /// </summary>
        List<ReportRow> _list2 = new List<ReportRow>();

        /// <summary>
        /// The movements: one row per received cheque (type 6, DocTypes.BuyCheck), paid cheque (7,
        /// DocTypes.SellCheck) and document (its DocType), under the names the report reads.
        /// checkDateE is a cheque's due date and a document's date; no movement records a cashed
        /// date.
        /// </summary>
        private const string Movements = "(SELECT 6 AS MoveNumber, 'چک دریافتی' AS MoveDesc, b.CheckNumber AS checkNumber, b.ID AS checkIndex, b.DocDate AS checkDate, f.CompanyName AS checkBank, f.Branch AS checkBranch, b.ValueDate AS checkDateE, NULL AS DateCashed, b.Memo AS MoveComment, b.Amount AS checkAmount FROM BuyCheck AS b LEFT JOIN FinancialCompanies AS f ON b.CrossCompany = f.ID"
            + " UNION ALL SELECT 7, 'چک پرداختی', c.chshsab, c.id, c.TarikhFaktor, f.CompanyName, f.Branch, c.mDateCheck, NULL, c.tozih, c.mablaghfaktor FROM CheckFaktor AS c LEFT JOIN FinancialCompanies AS f ON c.CFaEntity = f.ID"
            + " UNION ALL SELECT DocType, 'سند', DocNo, DocID, [Date], SourceSub, DestSub, [Date], NULL, Description, Amount FROM BankDoc) AS a";

        /// <summary>
        /// Ordering keys indexed by cb_orderList1.SelectedIndex. The eight entries line up with the
        /// eight column items the load handler adds to that combo, so the two lists must change
        /// together.
        /// </summary>
        private string[] ReportColumnsArr = {
            "checkDate",
            "checkBank",
            "checkBranch",
            "checkDateE",
            "MoveDesc",
            "MoveComment",
            "MoveNumber",
            "checkAmount"
        };



        /// <summary>
        /// The designer setup runs first because the font and list adjustments that follow need the
        /// controls to exist.
        /// </summary>
        public FinancialReportForm()
        {
            InitializeComponent();

            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref checkedListBox);
            label_IsSelectedHeaderts.Font = ControlTools.GetSoftwareFont();
        }
        /// <summary>
        /// Each software branch below is independent; a software matching none of them keeps the
        /// designer's layout and check states.
        /// </summary>
        private void FinancialReportForm_Load(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSoftware == Constants.Softwares.Check)
            {
                // Unchecking as well as hiding matters, because ShowReport reads Checked, not
                // Visible, so a hidden but checked box would still add a column.
                this.cht_AllMoves.Checked = this.ck_OtherMoves.Checked = this.ck_ChequeStatusReport.Checked = this.cbt_flowInput.Checked = this.cht_flowOut.Checked = this.ck_Otherflow.Checked = false;

                // نمایش و عدم نمایش مقادیر چک جولان های
                this.cbt_flowInput.Visible = this.cht_flowOut.Visible = this.cht_AllMoves.Visible = this.ck_Otherflow.Visible = this.ck_ChequeStatusReport.Visible = this.ck_OtherMoves.Visible = false;

                // The four remaining boxes move into the Y positions of the hidden ones (25 and 55
                // in the designer). That frees the lower rows, so the group box can shrink by 145
                // pixels, e.g. from 234 to 89.
                this.ck_other.Location = new System.Drawing.Point(this.ck_other.Location.X,
                    this.cbt_flowInput.Location.Y);

                this.ck_CertifyBankStatus.Location = new System.Drawing.Point(this.ck_CertifyBankStatus.Location.X,
                    this.cht_flowOut.Location.Y);

                this.ck_otherReport.Location = new System.Drawing.Point(this.ck_otherReport.Location.X,
                    this.ck_Otherflow.Location.Y);

                this.ck_cardex.Location = new System.Drawing.Point(this.ck_cardex.Location.X,
                    this.ck_ChequeStatusReport.Location.Y);

                this.gb_TypeChq.Size = new System.Drawing.Size(this.gb_TypeChq.Size.Width,
                    this.gb_TypeChq.Size.Height - 145);
            }

            if (AppSettings.CurrentSoftware == Constants.Softwares.Finance)
            {
                // Unchecked before hiding so ShowReport does not select these two columns.
                this.ck_other.Checked = this.ck_CertifyBankStatus.Checked = false;
                this.ck_other.Visible = this.ck_CertifyBankStatus.Visible = false;
            }

            if (AppSettings.CurrentSoftware == Constants.Softwares.Loan)
            {
                this.ck_other.Checked = this.ck_CertifyBankStatus.Checked = false;
                this.ck_other.Visible = this.ck_CertifyBankStatus.Visible = false;

                // Loan shows both visitor boxes checked and moves them into the rows that ck_other
                // and ck_CertifyBankStatus used before they were hidden.
                this.ck_OnlyVisitorCheques.Checked = this.ck_VisitorCheques.Checked = true;
                this.ck_OnlyVisitorCheques.Visible = this.ck_VisitorCheques.Visible = true;

                this.ck_OnlyVisitorCheques.Location = new System.Drawing.Point(this.ck_OnlyVisitorCheques.Location.X,
                    this.ck_other.Location.Y);

                this.ck_VisitorCheques.Location = new System.Drawing.Point(this.ck_VisitorCheques.Location.X,
                    this.ck_CertifyBankStatus.Location.Y);
            }

            if (AppSettings.CurrentSoftware == Constants.Softwares.AS)
            {
                // AS keeps every other box and additionally shows the visitor and extra-moves
                // boxes, checked.
                this.ck_OnlyVisitorCheques.Checked = this.ck_VisitorCheques.Checked = this.ck_ExtraMoves.Checked = true;
                this.ck_OnlyVisitorCheques.Visible = this.ck_VisitorCheques.Visible = this.ck_ExtraMoves.Visible = true;
            }


            // Setting index 0 raises cb_setTime_SelectedIndexChanged, which ignores index 0, so
            // the date defaults below are not overwritten.
            cb_setTime.SelectedIndex = 0;

            // Stored paper setting 1 selects index 1 (portrait in ShowReport) and 2 selects index
            // 0 (landscape). Any other value leaves no selection, which ShowReport treats as
            // landscape.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cb_PaperSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cb_PaperSize.SelectedIndex = 0;
            }

            cb_pageNumber.SelectedIndex = 0;
            // The default range runs from one month ago to today, e.g. opened on the 15th it
            // starts on the 15th of the previous month.
            DateFrom.Value = DateTime.Today.AddMonths(-1);
            DateTo.Value = DateTime.Today;

            // DateLanguage 1 switches both pickers off the Persian format.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                DateFrom.UsePersianFormat = false;
                DateTo.UsePersianFormat = false;
            }

            cb_kindReport.SelectedIndex = 0;

            // Checks the default columns, every item except 1, 2, 5 and 8 (so 0, 3, 4, 6, 7 and
            // 9), and copies items into the ordering combo, skipping items 0 and 5. The remaining
            // eight items, 1 to 4 and 6 to 9, become combo indexes 0 to 7, matching
            // ReportColumnsArr.
            for (int i= 0; i < checkedListBox.Items.Count; i++)
            {
                if (i != 1 && i != 2 && i != 5 && i != 8)
                {
                    checkedListBox.SetItemChecked(i, true);
                }

                switch (i)
                {
                    case 0: continue;
                    case 5: continue;
                }

                // The item with this exact text gets a suffix in the combo, so that combo entry no
                // longer equals the list item's text.
                if (checkedListBox.Items[i].ToString() == "تاریخ سررسید")
                {
                    cb_orderList1.Items.Add(checkedListBox.Items[i].ToString() + "  صعودی");
                    continue;
                }

                cb_orderList1.Items.Add(checkedListBox.Items[i]);
            }

            // Index 3 is list item 4, the one given the suffix, and maps to checkDateE in
            // ReportColumnsArr.
            cb_orderList1.SelectedIndex = 3;

            // Index 0 of the status combo is this plain string and means no status filter; every
            // later entry is a ReportRow.
            cb_OtherStatus.Items.Add("همه");

            Utils.OpenConnection();

            // Movements load in MoveNumber order, so combo indexes 1 onward follow ascending
            // movement number.
            OleDbCommand dr_chqMove = new OleDbCommand("SELECT DISTINCT MoveNumber, MoveDesc FROM " + Movements + " order by MoveNumber", Database.MainConnection);
            var SqlData_chqMove = dr_chqMove.ExecuteReader();

            while (SqlData_chqMove.Read())
            {
                ReportRow chq_MoveJ;

                // The direct cast requires the column to come back as a 32-bit integer; any other
                // type throws InvalidCastException.
                chq_MoveJ.Id = (int)SqlData_chqMove["MoveNumber"];

                chq_MoveJ.ChequeMoventDescription = SqlData_chqMove["MoveDesc"].ToString();

                _list2.Add(chq_MoveJ);

                cb_OtherStatus.Items.Add(chq_MoveJ);
            }

            // The reader is closed before the connection, and the status combo is then reset to
            // the no-filter entry.
            SqlData_chqMove.Close();
            Database.MainConnection.Close();
            cb_OtherStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// Prints the document already loaded in the browser; nothing is rebuilt from the current
        /// selections.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            _BrowserReport.ShowPrintDialog();
        }

        /// <summary>
        /// نمایش صفیحه پش نمایش چاپ
        /// </summary>
        private void btn_PrintPreview_Click(object sender, EventArgs e)
        {
            _BrowserReport.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// تنظیمات چاپ
        /// </summary>
        private void btn_SetPrint_Click(object sender, EventArgs e)
        {
            _BrowserReport.ShowPageSetupDialog();
        }

        /// <summary>
        /// نمایش گزارش
        /// </summary>
        private void btn_ShowReport_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// Two guards stop with the same message: no column checked in the list, or no
        /// movement-type box checked.
        /// </summary>
        private void ShowReport()
        {
            int CountSelectedItems = checkedListBox.CheckedItems.Count;
            if (CountSelectedItems == 0)
            {
                MessageBoxFa.Show("هیچ قسمتی را برای نمایش انتخاب نکرده اید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Each movement-type box sets one slot of SelectedHead; at least one must be checked.
            // Slots 5 to 7 do not follow box order: ck_other is 5, ck_CertifyBankStatus is 6 and
            // ck_ChequeStatusReport is 7.
            bool[] SelectedHead = new bool[13];
            int CountSelectedHead = 0;

            if (cbt_flowInput.Checked) { SelectedHead[0] = true; CountSelectedHead++; }

            if (cht_flowOut.Checked) { SelectedHead[1] = true; CountSelectedHead++; }

            if (ck_Otherflow.Checked) { SelectedHead[2] = true; CountSelectedHead++; }

            if (ck_otherReport.Checked) { SelectedHead[3] = true; CountSelectedHead++; }

            if (ck_cardex.Checked) { SelectedHead[4] = true; CountSelectedHead++; }

            if (ck_ChequeStatusReport.Checked) { SelectedHead[7] = true; CountSelectedHead++; }

            if (ck_CertifyBankStatus.Checked) { SelectedHead[6] = true; CountSelectedHead++; }

            if (ck_other.Checked) { SelectedHead[5] = true; CountSelectedHead++; }

            if (ck_OnlyVisitorCheques.Checked) { SelectedHead[8] = true; CountSelectedHead++; }

            if (ck_VisitorCheques.Checked) { SelectedHead[9] = true; CountSelectedHead++; }

            if (cht_AllMoves.Checked) { SelectedHead[10] = true; CountSelectedHead++; }

            if (ck_OtherMoves.Checked) { SelectedHead[11] = true; CountSelectedHead++; }

            if (ck_ExtraMoves.Checked) { SelectedHead[12] = true; CountSelectedHead++; }

            if (CountSelectedHead == 0)
            {
                MessageBoxFa.Show("هیچ قسمتی را برای نمایش انتخاب نکرده اید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            HeadingsSelected = new List<string>();
            ReportRows = new List<string[]>();

            // The picker values are nullable. A null bound drops that date from the title, and a
            // null start date also skips the carried-forward parameter.
            DateTime? dateMin = DateFrom.Value;
            DateTime? dateMax = DateTo.Value;

            string strMove1 = "";
            string strMove3 = "";

            // When a specific movement is chosen, two SQL fragments are built around its Id, e.g.
            // Id 3 gives " where (a.MoveNumber = 3) " and " and (a.MoveNumber = 3) ". With index 0
            // they stay empty and no status filter applies. If the item is not a ReportRow, the
            // cast throws, the catch swallows it and the fragments stay empty.
            if (cb_OtherStatus.SelectedIndex > 0)
            {
                try
                {
                    ReportRow chq_Move = (ReportRow)cb_OtherStatus.SelectedItem;

                    strMove1 = " where (a.MoveNumber = " + chq_Move.Id.ToString() + ") ";

                    strMove3 = " and (a.MoveNumber = " + chq_Move.Id.ToString() + ") ";

                }
                catch { }
            }

            // The report title is built from both bounds, converted to solar dates and formatted
            // for display.
            string ReportName = "";
            if (dateMin != null)
            {
                ReportName = ReportName + "" + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(dateMin.Value));
            }
            if (dateMax != null)
            {
                ReportName = ReportName + "" + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(dateMax.Value));
            }

            string AmountsTitle = "";
            if (dateMin != null)
            {
                AmountsTitle = "" + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(dateMin.Value));
            }

            // HeadingsArr carries the title and the final total; HeadingsArrAmounts carries the
            // start-date caption and the carried-forward total. Each becomes null when its total
            // is not shown.
            string[] HeadingsArr = new string[2];
            HeadingsArr[0] = "گزارش وضعیت چک ها";
            HeadingsArr[1] = "";
            string[] HeadingsArrAmounts = new string[2];
            HeadingsArrAmounts[0] = AmountsTitle;
            HeadingsArrAmounts[1] = "";
            // Landscape unless the paper combo sits at index 1.
            bool LandScape = true;
            if (cb_PaperSize.SelectedIndex == 1)
            {
                LandScape = false;
            }

            // Maps the ordering combo's index to its column key, e.g. index 3 gives checkDateE.
            string cb_OrderType = ReportColumnsArr[cb_orderList1.SelectedIndex];

            // Any report kind other than index 0 orders by the key descending.
            if (cb_kindReport.SelectedIndex != 0)
            {
                cb_OrderType += " DESC";
            }
            // Column titles come from the checked list items in list order, so their count equals
            // CountSelectedItems and fixes the width of every row array.
            foreach (var itemSelectHeading in checkedListBox.CheckedItems)
            {
                HeadingsSelected.Add(itemSelectHeading.ToString());
            }

            Utils.OpenConnection();

            double SumAmounts = 0;
            string cmdstr = "";
            OleDbCommand dr;
            OleDbDataReader SqlData;
            // Page option 0 computes the carried-forward sum as the total of checkAmount of the
            // movements before the start date, with the status fragment appended. With no start
            // date, nothing comes before the range: the null bound matches no row.
            if (cb_pageNumber.SelectedIndex == 0)
            {
                double PreviousSum = 0;
                cmdstr = "select sum(checkAmount) as SumAmounts from " + Movements + " where checkDateE < @MinDate" + strMove3;

                dr = new OleDbCommand(cmdstr, Database.MainConnection);
                dr.Parameters.AddWithValue("@MinDate", dateMin.HasValue ? (object)dateMin.Value.Date : DBNull.Value);

                SqlData = dr.ExecuteReader();

                // An empty result or a null SUM, when no cheques match, leaves PreviousSum at 0.
                if (SqlData.HasRows)
                {
                    SqlData.Read();
                    if (SqlData["SumAmounts"].ToString() != "")
                    {
                        PreviousSum = double.Parse(SqlData["SumAmounts"].ToString());
                    }
                }
                SqlData.Close();

                // The carried-forward line appears only when the last list item, the amount
                // column, is checked with at least one other column; otherwise the whole amounts
                // heading is dropped.
                if (checkedListBox.GetItemChecked(checkedListBox.Items.Count - 1) && CountSelectedItems > 1)
                {
                    HeadingsArrAmounts[1] = Utils.ToNumberString(PreviousSum, true);
                }
                else
                {
                    HeadingsArrAmounts = null;
                }
                // The carried-forward value seeds the running total, so the final total includes
                // it, e.g. 1,000 carried plus rows of 200 and 300 gives 1,500.
                SumAmounts += PreviousSum;
            }
            else
            {
                // Other page options show no carried-forward line, and the total covers only the
                // listed rows.
                HeadingsArrAmounts = null;
            }

            // The columns the rows below read.
            string[] ReportColumns = { "checkNumber", "checkDate", "checkBank", "checkBranch", "checkAmount", "checkDateE", "DateCashed", "MoveNumber", "MoveDesc", "MoveComment" };
            cmdstr = "select ";

            for (int i = 0; i < ReportColumns.Length; i++)
            {
                cmdstr = cmdstr + ReportColumns[i] + ", ";
            }

            cmdstr = cmdstr.Substring(0, cmdstr.Length - 2);

            // strMove1 adds the status filter as the where clause when a movement is chosen.
            cmdstr = cmdstr + " from " + Movements + strMove1

                   + " order by " + cb_OrderType + ", [checkNumber], [checkIndex] desc";

            // The query, the checkDateE column name and both bounds go to Utils.GetDateCmd, whose
            // command is executed.
            dr = Utils.GetDateCmd(cmdstr, "checkDateE", dateMin, dateMax);
            SqlData = dr.ExecuteReader();

            int CountRows = 0;
            while (SqlData.Read())
            {
                CountRows++;
                int i = 0;
                // Every row is first filled with all ten list positions in a fixed order. The
                // order is row number, cheque date, bank, branch, checkDateE, DateCashed,
                // description, comment, movement number and amount, and it must match the
                // checkedListBox items.
                string[] RowDataArr = new string[checkedListBox.Items.Count];

                // The first cell is a running row number, not a database column.
                RowDataArr[i++] = CountRows.ToString();
                RowDataArr[i++] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(SqlData["checkDate"].ToString()));
                RowDataArr[i++] = SqlData["checkBank"].ToString();
                RowDataArr[i++] = SqlData["checkBranch"].ToString();
                RowDataArr[i++] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(SqlData["checkDateE"].ToString()));
                RowDataArr[i++] = SqlData["DateCashed"] == DBNull.Value ? "" : Converters.DateFormatter.ToSolarDateReverse(DateTime.Parse(SqlData["DateCashed"].ToString()));
                RowDataArr[i++] = SqlData["MoveDesc"].ToString();
                RowDataArr[i++] = SqlData["MoveComment"].ToString();
                RowDataArr[i++] = SqlData["MoveNumber"].ToString();
                RowDataArr[i++] = Utils.ToNumberString(double.Parse(SqlData["checkAmount"].ToString()), true);

                // Copies only the checked positions, in list order. With the default checks 0, 3,
                // 4, 6, 7 and 9, the row holds number, branch, checkDateE, description, comment
                // and amount.
                int iHE = 0;
                string[] returnRow = new string[HeadingsSelected.Count];

                for (int r = 0; r < checkedListBox.Items.Count; r++)
                {
                    if (checkedListBox.GetItemChecked(r))
                    {
                        returnRow[iHE] = RowDataArr[r];
                        iHE++;
                    }
                }
                ReportRows.Add(returnRow);

                // The amount is summed for every row even when the amount column is unchecked;
                // only its display depends on that check.
                SumAmounts += double.Parse(SqlData["checkAmount"].ToString());
            }

            // Same rule as the carried-forward line: the final total shows only when the amount
            // column and at least one other column are checked.
            if (checkedListBox.GetItemChecked(checkedListBox.Items.Count - 1) && CountSelectedItems > 1)
            {
                HeadingsArr[1] = Utils.ToNumberString(SumAmounts, true);
            }
            else
            {
                HeadingsArr = null;
            }

            SqlData.Close();
            Database.MainConnection.Close();

            // Assigning DocumentText loads the generated HTML; titles, rows, totals and
            // orientation all go into that single call.
            _BrowserReport.Refresh();
            _BrowserReport.DocumentText = Fonts.FontSerializer.BuildReportHtml(ReportName, HeadingsSelected, ReportRows, HeadingsArr, LandScape, HeadingsArrAmounts);
        }

        /// <summary>
        /// Exports the stored headings and rows of the last shown report, not the browser HTML, so
        /// selections changed since then are not reflected.
        /// </summary>
        private void btn_ExportExcel_Click(object sender, EventArgs e)
        {
            if (_BrowserReport.DocumentText == "" || this.HeadingsSelected.Count == 0)
            {
                MessageBoxFa.Show("هیچ داده ای برای تبدیل به اکسل موجود نمی باشد", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (_SaveFileDialog_ExcelRpt.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(_SaveFileDialog_ExcelRpt.FileName, this.HeadingsSelected, this.ReportRows);
            }
        }

        /// <summary>
        /// The PDF export works from the browser control itself and is guarded only by an empty
        /// document.
        /// </summary>
        private void btn_exportPDF_Click(object sender, EventArgs e)
        {
            if (_BrowserReport.DocumentText == "")
            {
                MessageBoxFa.Show("هیچ داده ای برای تبدیل به پی دی اف موجود نمی باشد", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(_BrowserReport);
        }

        /// <summary>
        /// تای خودکار هنگام انتخاب تاریخ
        /// </summary>
        private void cb_setTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means no preset and leaves the dates alone. Other indexes let Utils.SetDates
            // overwrite both bounds, starting from today.
            if (cb_setTime.SelectedIndex > 0)
            {
                DateTime? dateFrom = DateTime.Today;
                DateTime? dateTo = DateTime.Today;

                Utils.SetDates(cb_setTime.SelectedIndex, ref dateFrom, ref dateTo);

                DateFrom.Value = dateFrom;
                DateTo.Value = dateTo;
            }
        }

        /// <summary>
        /// Collapses or restores the options panel and swaps the button icon to match the new
        /// state.
        /// </summary>
        private void btn_hide_Click(object sender, EventArgs e)
        {
            if (_SplitContainer.Panel1Collapsed)
            {
                this._SplitContainer.Panel1Collapsed = false;
                this._SplitContainer.Panel1.Show();
                btn_hide.Image = LanriTix.Properties.Resources.GetBitmap091();                
            }
            else
            {
                this._SplitContainer.Panel1Collapsed = true;
                this._SplitContainer.Panel1.Hide();
                btn_hide.Image = LanriTix.Properties.Resources.GetBitmap068();               
            }
        }

        /// <summary>
        /// Shortcuts are Ctrl+R for the report, Ctrl+P print, Ctrl+Q preview, Ctrl+X Excel and
        /// Ctrl+T PDF. They work anywhere on the form because KeyPreview is set.
        /// </summary>
        private void FinancialReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.R))
            {
                ShowReport();
            }
            else if (e.Control && (e.KeyCode == Keys.P))
            {
                this._BrowserReport.ShowPrintDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.Q))
            {
                this._BrowserReport.ShowPrintPreviewDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.X))
            {
                this.btn_ExportExcel_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.T))
            {
                this.btn_exportPDF_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows or hides the filter toolbar holding the status, date and page options, and swaps
        /// the icon.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (_ToolStrip.Visible)
            {
                _ToolStrip.Visible = false;
                btn_changeView.Image = LanriTix.Properties.Resources.GetBitmap034();
            }
            else
            {
                _ToolStrip.Visible = true;
                btn_changeView.Image = LanriTix.Properties.Resources.GetBitmap102();
            }
        }

        private void btn_SelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                checkedListBox.SetItemChecked(i, true);
            }
        }

        private void btn_SelectNone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                checkedListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the default column pattern from the load handler: items 1, 2, 5 and 8
        /// unchecked, all others checked.
        /// </summary>
        private void btn_DeSelect_Click(object sender, EventArgs e )
        {
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                if (i != 1 && i != 2 && i != 5 && i != 8)
                {
                    checkedListBox.SetItemChecked(i, true);
                }
                else
                {
                    checkedListBox.SetItemChecked(i, false);
                }

            }
        }
    }
}
