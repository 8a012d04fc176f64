/*
 * A Windows Forms report that lists transfer documents between two accounts, with a source and
 * destination filter, a date range, a set of chosen columns and a sort key and direction.
 * BtnCurrentShow reads the filters, queries BankDoc joined twice to FinancialCompanies, and turns
 * each record into a row of the checked columns. It stores the headers and rows in the columns and
 * rows fields and renders them as HTML in the browser control. Print, preview, page setup and PDF
 * work on that browser content, while Excel export reuses the stored columns and rows from the
 * last show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor;
using ValdaLor.Code;
using LanriTix.Properties;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Converters;
using Fonts;
using Data;
using Subjects;
using Schema.Maintenance;

namespace LanriTix.Report
{
    public class TransferReportForm : LocalForm
    {
        #region MyRegion

        /// <summary>
        /// Builds the controls first, so the font and checked-list adjustments that follow have
        /// controls to act on. Defaults for the filters and sort are set later, in the Load
        /// handler.
        /// </summary>
        public TransferReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref cklColumns);
            btnAutoly.Font = ControlTools.GetSoftwareFont();

        }

        /// <summary>
        /// Header texts of the columns that were checked at the last show. BtnExportExcel_Click
        /// reuses them, so an export matches the last displayed report, not the current checkbox
        /// state.
        /// </summary>
        List<String> columns;
        /// <summary>
        /// One array per record, holding only the checked fields. It is rebuilt on every show.
        /// </summary>
        List<String[]> rows;
        /// <summary>
        /// Account list from the most recent activation, used to fill both the source and
        /// destination combos.
        /// </summary>
        List<Subject> subjects;
        /// <summary>
        /// Sort expressions indexed by cmbChoose position. Load adds the checked-list items at
        /// positions 1, 2, 3, 5, 6, 7 and 8 to cmbChoose, so these seven entries must stay in that
        /// order.
        /// </summary>
        string[] numberCheckedCountBeginTime = { "a.DocID", "a.DocNo", "a.[Date]", "b.CompanyName", "c.CompanyName", "a.Description", "a.Amount" };

        #endregion

        #region Designer

        private IContainer components;
        private ToolStripButton mnuPageSetup;
        private ToolStripButton btnVeiwPrint;
        private ToolStripButton btnPrint;
        private ToolStrip tsMain;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton mnuCurrentRefresh;
        private ToolStripComboBox cbPaper;
        private SplitContainer scnOption;
        private CheckedListBox cklColumns;
        private WebBrowser wbReport;
        private ToolStripButton btnExportExcel;
        private SaveFileDialog sfdlgTab;
        private ToolStripButton btnExportPDF;
        private ToolStrip pnlColumn;
        private ToolStripLabel lblStates;
        private ToolStripComboBox cmbStates;
        private ToolStripLabel lblStatus;
        private ToolStripComboBox cmbStatus;
        private ToolStripButton btnShowPane;
        private ToolStripLabel lblDateBegin;
        private ToolStripEasyDateTime txtDateBegin;
        private ToolStripLabel lblDateEnd;
        private ToolStripEasyDateTime txtDateEnd;
        private ToolStripLabel lblPeriod;
        private ToolStripComboBox cmbSelectPeriod;
        private ToolStripButton btnShowColumns;
        private StatusStrip statusStrip;
        private ToolStripButton btnChecked1;
        private ToolStripButton btnChecked2;
        private ToolStripButton btnChecked3;
        private Panel pnlSort;
        private Label lblChoose;
        private ComboBox cmbChoose;
        private Label lblAks;
        private ComboBox cmbAks;
        private Button btnAutoly;

        #endregion

        /// <summary>
        /// Setting the period combo to 0 runs its handler, which does nothing for index 0. The
        /// dates set afterwards then give the default range of one month back to today.
        /// </summary>
        void TransferReportForm_Load(object sender, EventArgs e)
        {
            cmbSelectPeriod.SelectedIndex = 0;
            // PaperSize 1 selects A4 (index 1) and PaperSize 2 selects A5 (index 0). Any other
            // value leaves no selection, which BtnCurrentShow treats as landscape.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cbPaper.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cbPaper.SelectedIndex = 0;
            }
            txtDateBegin.Value = DateTime.Today.AddMonths(-1);
            txtDateEnd.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                txtDateBegin.UsePersianFormat = false;
                txtDateEnd.UsePersianFormat = false;
            }
            cmbAks.SelectedIndex = 0;
            // The default columns are every item except 1 and 4 (document code and full date). The
            // sort list skips items 0 (row number) and 4, because neither maps to a sortable
            // field.
            for (int i = 0; i < cklColumns.Items.Count; i++)
            {
                switch (i)
                {
                    case 1:
                        break;
                    case 4:
                        break;
                    default:
                        cklColumns.SetItemChecked(i, true);
                        break;
                }
                
                switch (i)
                {
                    case 0:
                        continue;
                    case 4:
                        continue;
                }
                // The amount item gets a suffix in the sort list only. The index mapping is
                // unaffected, because only the text changes.
                if (cklColumns.Items[i].ToString() == "مبلغ")
                {
                    cmbChoose.Items.Add(cklColumns.Items[i].ToString()+" سند");
                }
                else
                {
                    cmbChoose.Items.Add(cklColumns.Items[i]);
                }
            }
            // Index 2 is the third sort item, which maps to "a.[Date]".
            cmbChoose.SelectedIndex = 2;
        }
        void BtnPrint_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintDialog();
        }

        void BtnVeiwPrint_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintPreviewDialog();
        }

        void MnuPageSetup_Click(object sender, EventArgs e)
        {
            wbReport.ShowPageSetupDialog();
        }
        void MnuCurrentRefresh_Click(object sender, EventArgs e)
        {
            BtnCurrentShow();
        }
        /// <summary>
        /// Builds and renders the report from the current filters. It stops with a message if no
        /// column is checked, because an empty header list would give a report with no columns.
        /// </summary>
        void BtnCurrentShow()
        {
            int checkcount = cklColumns.CheckedItems.Count;
            if (checkcount == 0)
            {
                MessageBoxFa.Show("حداقل یک ستون را به عنوان خروجی گزارش انتخاب کنید", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            DateTime? startdate = txtDateBegin.Value;
            DateTime? enddate = txtDateEnd.Value;
            columns = new List<string>();
            rows = new List<string[]>();
            string titr = "گزارش انتقال";

            string[] sumrow = new string[]{ "جمع کل" ,null};
            // cbPaper holds A5 then A4. Only A4 (index 1) gives portrait; A5 or no selection gives
            // landscape.
            bool landscape = cbPaper.SelectedIndex != 1;
            string forstate = "";
            // Index 0 is the "all" entry added as a string, so only higher indexes hold a Subject.
            // A failed cast is swallowed and the source filter stays empty.
            if (cmbStates.SelectedIndex > 0)
            {
                try
                {
                    Subject subtem = (Subject)cmbStates.SelectedItem;
                    // Each filter fragment ends with "and " so it can be chained ahead of the next
                    // one. The whole text goes to Utils.GetDateCmd together with the date column
                    // and range.
                    forstate += " a.SourceKol = " + subtem.SubID + " and ";
                    titr += " مبداء: " + subtem.SubName;
                }
                catch { }
            }
            string forstatus="";
            // Same rule as the source filter. Both lists are filled from the same
            // SchemaUpgrader.GetCategories result, the accounts.
            if (cmbStatus.SelectedIndex > 0)
            {
                try
                {
                    Subject subtem = (Subject)cmbStatus.SelectedItem;
                    forstatus = " a.DestKol=" + subtem.SubID + " and ";
                    titr += " مقصد: " + subtem.SubName;
                }
                catch { }
            }

            // The title always shows the dates in Persian form with Persian digits, whatever
            // DateLanguage is set to.
            if (startdate != null)
            {
                titr += " از تاریخ: " + DateFormatter.ToPersianDigits(DateFormatter.ToPersianDate(startdate.Value));
            }
            if (enddate != null)
            {
                titr += " تا تاریخ: " + DateFormatter.ToPersianDigits(DateFormatter.ToPersianDate(enddate.Value));
            }


            // Example: sort item 2 with the second direction entry gives "a.[Date] DESC".
            string rowString = numberCheckedCountBeginTime[cmbChoose.SelectedIndex];
            // Descending order adds DESC to the key, which goes into the ORDER BY of the query
            // given to Utils.GetDateCmd.
            if (cmbAks.SelectedIndex != 0)
            {
                rowString = rowString + " DESC";
            }


            foreach (var column in cklColumns.CheckedItems)
            {
                columns.Add(column.ToString());
            }
            Utils.OpenConnection();
            // The document's Date is the column passed along with the date range; b and c are the
            // source and destination accounts.
            OleDbDataReader dr = Utils.GetDateCmd("select a.DocID,a.DocNo,a.[Date],a.Description,a.Amount,b.CompanyName AS SourceName,c.CompanyName AS DestName" +
                " from (BankDoc as a INNER JOIN FinancialCompanies as b ON a.SourceKol=b.ID)  INNER JOIN FinancialCompanies as c ON a.DestKol=c.ID where "
                + forstate + forstatus + " ORDER BY " + rowString, "a.[Date]", startdate, enddate).ExecuteReader();
            // Running total of Amount over all returned rows, kept even when the amount column is
            // unchecked.
            double sumAmount = 0;
            // One-based row number, written into the first field of each row.
            int ind1 = 0;
            while (dr.Read())
            {
                ind1++;
                int i1 = 0;
                // Holds one field per checked-list item, in item order: row number, DocID, DocNo,
                // short date, long date, source, destination, description, amount. The nine
                // assignments below must match the list's item count and order.
                string[] row = new string[cklColumns.Items.Count];
                row[i1++] = ind1.ToString();
                // A DBNull value reads as an empty string, which DateTime.Parse and double.Parse
                // reject. Date and Amount must therefore be non-null in every row.
                row[i1++] = dr["DocID"].ToString();
                row[i1++] = dr["DocNo"].ToString();
                row[i1++] = DateFormatter.ToPersianDate(DateTime.Parse(dr["Date"].ToString()));
                row[i1++] = DateFormatter.ToPersianLongDate(DateTime.Parse(dr["Date"].ToString()));
                row[i1++] = dr["SourceName"].ToString();
                row[i1++] = dr["DestName"].ToString();
                row[i1++] = dr["Description"].ToString();
                row[i1++] = Utils.ToNumberString(double.Parse(dr["Amount"].ToString()), true);
                int i = 0;
                // Sized to the checked count. Example: with items 0, 3 and 8 checked, the loop
                // copies row[0], row[3] and row[8] into positions 0, 1 and 2.
                string[] rows1 = new string[columns.Count];
                for (int j = 0; j < cklColumns.Items.Count; j++)
                {
                    if (cklColumns.GetItemChecked(j))
                    {
                        rows1[i] = row[j];
                        i++;
                    }
                }
                rows.Add(rows1);
                sumAmount += double.Parse(dr["Amount"].ToString());
            }
            // The last item is the amount. A total row is built only when the amount is shown
            // alongside at least one other column; otherwise sumrow is null.
            if (cklColumns.GetItemChecked(cklColumns.Items.Count-1) && checkcount > 1)
            {
                sumrow[1] = Utils.ToNumberString(sumAmount, true);
            }
            else
            {
                sumrow = null;
            }
            // The reader is closed before the connection that Utils.OpenConnection opened.
            dr.Close();
            Database.MainConnection.Close();
            // Replacing DocumentText re-renders the browser, which the print and export handlers
            // then act on.
            wbReport.DocumentText = FontSerializer.BuildReportHtml(titr, columns, rows, sumrow, landscape, null);
        }
        /// <summary>
        /// Exports the stored columns and rows from the last show, not a fresh query.
        /// </summary>
        void BtnExportExcel_Click(object sender, EventArgs e)
        {
            //فرم مربوط به صدور گزارشگیری در فایل های اکسل
            if (wbReport.DocumentText == "" || columns.Count == 0)
            {
                MessageBoxFa.Show("گزارشی آماده نیست که خروجی گزارش", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (sfdlgTab.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(sfdlgTab.FileName, columns, rows);
            }
        }

        void BtnExportPDF_Click(object sender, EventArgs e)
        {
            //فرم مربوط به صدور گزارش در فرمت پی دی اف
            if (wbReport.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی آماده نیست که خروجی با فرمت پی دی اف", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);

                return;
            }
            // The PDF is produced from the browser control itself, so it matches what is
            // displayed.
            Utils.ExportPdf(wbReport);
        }
        //گزینه مورد نظر را انتخاب و زمان های مربوطه را نشان می دهد
        void CmbSelectPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ("انتخاب") keeps the dates already entered. Any other index is passed to
            // Utils.SetDates, which fills both dates through the ref arguments.
            if (cmbSelectPeriod.SelectedIndex > 0)
            {
                DateTime? dateBegin = DateTime.Today;
                DateTime? dateEnd = DateTime.Today;
                Utils.SetDates(cmbSelectPeriod.SelectedIndex, ref dateBegin, ref dateEnd);
                txtDateBegin.Value = dateBegin;
                txtDateEnd.Value = dateEnd;
            }
        }

        /// <summary>
        /// Runs on every activation, so both account lists are reloaded and both filters reset to
        /// "all" whenever the form regains focus.
        /// </summary>
        private void TransferReportForm_Activated(object sender, EventArgs e)
        {
            subjects = SchemaUpgrader.GetCategories();
            cmbStates.Items.Clear();
            cmbStatus.Items.Clear();
            cmbStates.Items.Add("همه");
            cmbStatus.Items.Add("همه");
            foreach (Subject subjectlocal in subjects)
            {
                cmbStates.Items.Add(subjectlocal);
                cmbStatus.Items.Add(subjectlocal);
            }
            cmbStates.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
        }

        void BtnShowPane_Click(object sender, EventArgs e)
        {
            // The button image swaps with the pane state, so it indicates whether the pane will
            // open or close.
            if (scnOption.Panel1Collapsed)
            {
                scnOption.Panel1Collapsed = false;
                scnOption.Panel1.Show();
                btnShowPane.Image = LanriTix.Properties.Resources.GetBitmap091();
            }
            else
            {
                scnOption.Panel1Collapsed = true;
                scnOption.Panel1.Hide();
                btnShowPane.Image = LanriTix.Properties.Resources.GetBitmap068();
            }
        }
        //دستور اجرای میانبر های صفحه کلید
        void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these shortcuts reach the form even
            // while a child control has focus.
            if (e.Control && e.KeyCode == Keys.R)
            {
                BtnCurrentShow();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wbReport.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wbReport.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                BtnExportExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                BtnExportPDF_Click(sender, e);
            }
        }
        //نمایش مشخصه های مورد نظر خروجی گزارش
        void BtnShowColumns_Click(object sender, EventArgs e)
        {
            // Toggles the filter strip's visibility and swaps the button image to match.
            if (pnlColumn.Visible)
            {
                pnlColumn.Visible = false;
                btnShowColumns.Image = LanriTix.Properties.Resources.GetBitmap034();
            }
            else
            {
                pnlColumn.Visible = true;
                btnShowColumns.Image = LanriTix.Properties.Resources.GetBitmap102();
            }
        }
        void BtnChecked1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cklColumns.Items.Count; i++)
            {
                cklColumns.SetItemChecked(i, true);
            }
        }

        void BtnChecked2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cklColumns.Items.Count; i++)
            {
                cklColumns.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the same default column set as Load: everything checked except items 1 and 4.
        /// Unlike Load, it also unchecks those two if the user had checked them.
        /// </summary>
        void BtnChecked3_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cklColumns.Items.Count; i++)
            {
                switch (i)
                {
                    case 1:
                        continue;
                    case 4:
                        continue;
                }
                cklColumns.SetItemChecked(i, true);
            }
            for (int i = 0; i < cklColumns.Items.Count; i++)
            {
                switch (i)
                {
                    case 1:
                        cklColumns.SetItemChecked(i, false);
                        break;
                    case 4:
                        cklColumns.SetItemChecked(i, false);
                        break;
                    default: break;
                }
            }
        }
        #region Override

        /// <summary>
        /// Releases the components container, if any, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            var food = this.components;
            if (disposing && (food != null))
            {
                food.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Creates and lays out the controls. The cklColumns item order here is what the row
        /// building in BtnCurrentShow and the sort mapping in Load rely on. btnAutoly shares
        /// MnuCurrentRefresh_Click with the toolbar show button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TransferReportForm));
            this.mnuPageSetup = new ToolStripButton();
            this.btnVeiwPrint = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.tsMain = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cbPaper = new ToolStripComboBox();
            this.mnuCurrentRefresh = new ToolStripButton();
            this.btnExportExcel = new ToolStripButton();
            this.btnExportPDF = new ToolStripButton();
            this.btnShowColumns = new ToolStripButton();
            this.scnOption = new SplitContainer();
            this.cklColumns = new CheckedListBox();
            this.statusStrip = new StatusStrip();
            this.btnChecked1 = new ToolStripButton();
            this.btnChecked2 = new ToolStripButton();
            this.btnChecked3 = new ToolStripButton();
            this.wbReport = new WebBrowser();
            this.sfdlgTab = new SaveFileDialog();
            this.pnlColumn = new ToolStrip();
            this.btnShowPane = new ToolStripButton();
            this.lblStates = new ToolStripLabel();
            this.cmbStates = new ToolStripComboBox();
            this.lblStatus = new ToolStripLabel();
            this.cmbStatus = new ToolStripComboBox();
            this.lblDateBegin = new ToolStripLabel();
            this.txtDateBegin = new ToolStripEasyDateTime();
            this.lblDateEnd = new ToolStripLabel();
            this.txtDateEnd = new ToolStripEasyDateTime();
            this.lblPeriod = new ToolStripLabel();
            this.cmbSelectPeriod = new ToolStripComboBox();
            this.pnlSort = new Panel();
            this.lblChoose = new Label();
            this.cmbChoose = new ComboBox();
            this.lblAks = new Label();
            this.cmbAks = new ComboBox();
            this.btnAutoly = new Button();
            this.tsMain.SuspendLayout();
            this.scnOption.Panel1.SuspendLayout();
            this.scnOption.Panel2.SuspendLayout();
            this.scnOption.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.pnlColumn.SuspendLayout();
            this.pnlSort.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuPageSetup
            // 
            this.mnuPageSetup.Image = LanriTix.Properties.Resources.GetBitmap081();
            this.mnuPageSetup.ImageTransparentColor = Color.Magenta;
            this.mnuPageSetup.Name = "mnuPageSetup";
            this.mnuPageSetup.Size = new Size(101, 22);
            this.mnuPageSetup.Text = "تنظیمات صفحه";
            this.mnuPageSetup.Click += new EventHandler(this.MnuPageSetup_Click);
            // 
            // btnVeiwPrint
            // 
            this.btnVeiwPrint.Image = LanriTix.Properties.Resources.GetBitmap080();
            this.btnVeiwPrint.ImageTransparentColor = Color.Magenta;
            this.btnVeiwPrint.Name = "btnVeiwPrint";
            this.btnVeiwPrint.Size = new Size(87, 22);
            this.btnVeiwPrint.Text = "پیش نمایش";
            this.btnVeiwPrint.ToolTipText = "پیش نمایش چاپ (Ctrl+Q)";
            this.btnVeiwPrint.Click += new EventHandler(this.BtnVeiwPrint_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = LanriTix.Properties.Resources.GetBitmap079();
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.btnPrint.Click += new EventHandler(this.BtnPrint_Click);
            // 
            // tsMain
            // 
            this.tsMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsMain.Items.AddRange(new ToolStripItem[] {
            this.btnPrint,
            this.btnVeiwPrint,
            this.mnuPageSetup,
            this.toolStripSeparator1,
            this.cbPaper,
            this.mnuCurrentRefresh,
            this.btnExportExcel,
            this.btnExportPDF,
            this.btnShowColumns});
            this.tsMain.Location = new Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new Size(1134, 25);
            this.tsMain.TabIndex = 7;
            this.tsMain.Text = "tsMain";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cbPaper
            // 
            this.cbPaper.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPaper.FlatStyle = FlatStyle.Standard;
            this.cbPaper.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbPaper.Items.AddRange(new object[] {
            "A5",
            "A4"});
            this.cbPaper.Name = "cbPaper";
            this.cbPaper.Size = new Size(75, 25);
            // 
            // mnuCurrentRefresh
            // 
            this.mnuCurrentRefresh.Image = LanriTix.Properties.Resources.GetBitmap086();
            this.mnuCurrentRefresh.ImageTransparentColor = Color.Magenta;
            this.mnuCurrentRefresh.Name = "mnuCurrentRefresh";
            this.mnuCurrentRefresh.Size = new Size(60, 22);
            this.mnuCurrentRefresh.Text = "نمایش";
            this.mnuCurrentRefresh.ToolTipText = "نمایش گزارش (Ctrl+R)";
            this.mnuCurrentRefresh.Click += new EventHandler(this.MnuCurrentRefresh_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = LanriTix.Properties.Resources.GetBitmap044();
            this.btnExportExcel.ImageTransparentColor = Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new Size(102, 22);
            this.btnExportExcel.Text = "خروجی اکسل";
            this.btnExportExcel.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.btnExportExcel.Click += new EventHandler(this.BtnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = LanriTix.Properties.Resources.GetBitmap074();
            this.btnExportPDF.ImageTransparentColor = Color.Magenta;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new Size(92, 22);
            this.btnExportPDF.Text = "خروجی PDF";
            this.btnExportPDF.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.btnExportPDF.Click += new EventHandler(this.BtnExportPDF_Click);
            // 
            // btnShowColumns
            // 
            this.btnShowColumns.Alignment = ToolStripItemAlignment.Right;
            this.btnShowColumns.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnShowColumns.Image = LanriTix.Properties.Resources.GetBitmap102();
            this.btnShowColumns.ImageScaling = ToolStripItemImageScaling.None;
            this.btnShowColumns.ImageTransparentColor = Color.Magenta;
            this.btnShowColumns.Name = "btnShowColumns";
            this.btnShowColumns.Size = new Size(23, 22);
            this.btnShowColumns.Click += new EventHandler(this.BtnShowColumns_Click);
            // 
            // scnOption
            // 
            this.scnOption.Dock = DockStyle.Fill;
            this.scnOption.FixedPanel = FixedPanel.Panel1;
            this.scnOption.Location = new Point(0, 50);
            this.scnOption.Name = "scnOption";
            // 
            // scnOption.Panel1
            // 
            this.scnOption.Panel1.Controls.Add(this.cklColumns);
            this.scnOption.Panel1.Controls.Add(this.pnlSort);
            this.scnOption.Panel1.Controls.Add(this.btnAutoly);
            this.scnOption.Panel1.Controls.Add(this.statusStrip);
            this.scnOption.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // scnOption.Panel2
            // 
            this.scnOption.Panel2.Controls.Add(this.wbReport);
            this.scnOption.Panel2.RightToLeft = RightToLeft.Yes;
            this.scnOption.Size = new Size(1134, 361);
            this.scnOption.SplitterDistance = 200;
            this.scnOption.TabIndex = 11;
            // 
            // cklColumns
            // 
            this.cklColumns.Dock = DockStyle.Fill;
            this.cklColumns.FormattingEnabled = true;
            this.cklColumns.Items.AddRange(new object[] {
            "ردیف",
            "کد سند",
            "شماره سند",
            "تاریخ",
            "تاریخ کامل",
            "مبداء انتقال",
            "مقصد انتقال",
            "توضیحات",
            "مبلغ"});
            this.cklColumns.Location = new Point(0, 120);
            this.cklColumns.Name = "cklColumns";
            this.cklColumns.Size = new Size(200, 219);
            this.cklColumns.TabIndex = 10;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.btnChecked1,
            this.btnChecked2,
            this.btnChecked3});
            this.statusStrip.Location = new Point(0, 339);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(200, 22);
            this.statusStrip.TabIndex = 19;
            this.statusStrip.Text = "statusStrip";
            // 
            // btnChecked1
            // 
            this.btnChecked1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnChecked1.Image = LanriTix.Properties.Resources.GetBitmap094();
            this.btnChecked1.ImageTransparentColor = Color.Magenta;
            this.btnChecked1.Name = "btnChecked1";
            this.btnChecked1.Size = new Size(23, 20);
            this.btnChecked1.ToolTipText = "انتخاب همه";
            this.btnChecked1.Click += new EventHandler(this.BtnChecked1_Click);
            // 
            // btnChecked2
            // 
            this.btnChecked2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnChecked2.Image = LanriTix.Properties.Resources.GetBitmap033();
            this.btnChecked2.ImageTransparentColor = Color.Magenta;
            this.btnChecked2.Name = "btnChecked2";
            this.btnChecked2.Size = new Size(23, 20);
            this.btnChecked2.ToolTipText = "حذف انتخاب همه";
            this.btnChecked2.Click += new EventHandler(this.BtnChecked2_Click);
            // 
            // btnChecked3
            // 
            this.btnChecked3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnChecked3.Image = LanriTix.Properties.Resources.GetBitmap095();
            this.btnChecked3.ImageTransparentColor = Color.Magenta;
            this.btnChecked3.Name = "btnChecked3";
            this.btnChecked3.Size = new Size(23, 20);
            this.btnChecked3.ToolTipText = "انتخاب پیش فرض";
            this.btnChecked3.Click += new EventHandler(this.BtnChecked3_Click);
            // 
            // wbReport
            // 
            this.wbReport.Dock = DockStyle.Fill;
            this.wbReport.Location = new Point(0, 0);
            this.wbReport.MinimumSize = new Size(20, 20);
            this.wbReport.Name = "wbReport";
            this.wbReport.Size = new Size(930, 361);
            this.wbReport.TabIndex = 9;
            // 
            // sfdlgTab
            // 
            this.sfdlgTab.FileName = "گزارش";
            this.sfdlgTab.Filter = "Excel Files (*.xls)|*.xls";
            // 
            // pnlColumn
            // 
            this.pnlColumn.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pnlColumn.Items.AddRange(new ToolStripItem[] {
            this.btnShowPane,
            this.lblStates,
            this.cmbStates,
            this.lblStatus,
            this.cmbStatus,
            this.lblDateBegin,
            this.txtDateBegin,
            this.lblDateEnd,
            this.txtDateEnd,
            this.lblPeriod,
            this.cmbSelectPeriod});
            this.pnlColumn.Location = new Point(0, 25);
            this.pnlColumn.Name = "pnlColumn";
            this.pnlColumn.Size = new Size(1134, 25);
            this.pnlColumn.TabIndex = 12;
            this.pnlColumn.Text = "pnlColumn";
            // 
            // btnShowPane
            // 
            this.btnShowPane.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnShowPane.Image = LanriTix.Properties.Resources.GetBitmap091();
            this.btnShowPane.ImageTransparentColor = Color.Magenta;
            this.btnShowPane.Name = "btnShowPane";
            this.btnShowPane.Size = new Size(23, 22);
            this.btnShowPane.Click += new EventHandler(this.BtnShowPane_Click);
            // 
            // lblStates
            // 
            this.lblStates.Name = "lblStates";
            this.lblStates.Size = new Size(70, 22);
            this.lblStates.Text = "مبداء:";
            // 
            // cmbStates
            // 
            this.cmbStates.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmbStates.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cmbStates.DropDownWidth = 150;
            this.cmbStates.FlatStyle = FlatStyle.Standard;
            this.cmbStates.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbStates.Name = "cmbStates";
            this.cmbStates.Size = new Size(130, 25);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(78, 22);
            this.lblStatus.Text = "مقصد:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmbStatus.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cmbStatus.DropDownWidth = 150;
            this.cmbStatus.FlatStyle = FlatStyle.Standard;
            this.cmbStatus.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new Size(130, 25);
            // 
            // lblDateBegin
            // 
            this.lblDateBegin.Name = "lblDateBegin";
            this.lblDateBegin.Size = new Size(44, 22);
            this.lblDateBegin.Text = "از تاریخ:";
            // 
            // txtDateBegin
            // 
            this.txtDateBegin.BackColor = SystemColors.Window;
            this.txtDateBegin.CalendarRightToLeft = RightToLeft.Yes;
            this.txtDateBegin.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.txtDateBegin.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDateBegin.ForeColor = SystemColors.WindowText;
            this.txtDateBegin.Name = "txtDateBegin";
            this.txtDateBegin.RightToLeft = RightToLeft.No;
            this.txtDateBegin.Size = new Size(100, 22);
            this.txtDateBegin.UsePersianFormat = true;
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new Size(44, 22);
            this.lblDateEnd.Text = "تا تاریخ:";
            // 
            // txtDateEnd
            // 
            this.txtDateEnd.BackColor = SystemColors.Window;
            this.txtDateEnd.CalendarRightToLeft = RightToLeft.Yes;
            this.txtDateEnd.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.txtDateEnd.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDateEnd.ForeColor = SystemColors.WindowText;
            this.txtDateEnd.Name = "txtDateEnd";
            this.txtDateEnd.RightToLeft = RightToLeft.No;
            this.txtDateEnd.Size = new Size(100, 22);
            this.txtDateEnd.UsePersianFormat = true;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new Size(61, 22);
            this.lblPeriod.Text = "بازه زمانی:";
            // 
            // cmbSelectPeriod
            // 
            this.cmbSelectPeriod.AutoSize = false;
            this.cmbSelectPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSelectPeriod.FlatStyle = FlatStyle.Standard;
            this.cmbSelectPeriod.Font = new Font("Tahoma", 9F);
            this.cmbSelectPeriod.Items.AddRange(new object[] {
            "انتخاب",
            "امروز",
            "هفته جاری",
            "ماه جاری",
            "سال جاری",
            "هفته قبل",
            "ماه قبل",
            "بدون محدودیت"});
            this.cmbSelectPeriod.Name = "cmbSelectPeriod";
            this.cmbSelectPeriod.Size = new Size(80, 22);
            this.cmbSelectPeriod.SelectedIndexChanged += new EventHandler(this.CmbSelectPeriod_SelectedIndexChanged);
            // 
            // pnlSort
            // 
            this.pnlSort.Controls.Add(this.lblChoose);
            this.pnlSort.Controls.Add(this.cmbChoose);
            this.pnlSort.Controls.Add(this.lblAks);
            this.pnlSort.Controls.Add(this.cmbAks);
            this.pnlSort.Dock = DockStyle.Top;
            this.pnlSort.Location = new Point(0, 60);
            this.pnlSort.Name = "pnlSort";
            this.pnlSort.Size = new Size(200, 60);
            this.pnlSort.TabIndex = 22;
            // 
            // lblChoose
            // 
            this.lblChoose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblChoose.AutoSize = true;
            this.lblChoose.Location = new Point(112, 33);
            this.lblChoose.Name = "lblChoose";
            this.lblChoose.Size = new Size(52, 13);
            this.lblChoose.TabIndex = 19;
            this.lblChoose.Text = "مرتب سازی:";
            // 
            // cmbChoose
            // 
            this.cmbChoose.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbChoose.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbChoose.FormattingEnabled = true;
            this.cmbChoose.Location = new Point(1, 30);
            this.cmbChoose.Name = "cmbChoose";
            this.cmbChoose.Size = new Size(105, 21);
            this.cmbChoose.TabIndex = 18;
            // 
            // lblAks
            // 
            this.lblAks.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblAks.AutoSize = true;
            this.lblAks.Location = new Point(112, 3);
            this.lblAks.Name = "lblAks";
            this.lblAks.Size = new Size(66, 13);
            this.lblAks.TabIndex = 17;
            this.lblAks.Text = "نوع مرتب سازی:";
            // 
            // cmbAks
            // 
            this.cmbAks.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbAks.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAks.FormattingEnabled = true;
            this.cmbAks.Items.AddRange(new object[] {
            "صعودی",
            "نزولی"});
            this.cmbAks.Location = new Point(1, 0);
            this.cmbAks.Name = "cmbAks";
            this.cmbAks.Size = new Size(105, 21);
            this.cmbAks.TabIndex = 15;
            // 
            // btnAutoly
            // 
            this.btnAutoly.Dock = DockStyle.Top;
            this.btnAutoly.Image = LanriTix.Properties.Resources.GetBitmap087();
            this.btnAutoly.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAutoly.Location = new Point(0, 0);
            this.btnAutoly.Name = "btnAutoly";
            this.btnAutoly.Size = new Size(200, 60);
            this.btnAutoly.TabIndex = 21;
            this.btnAutoly.Text = "نمایش گزارش";
            this.btnAutoly.UseVisualStyleBackColor = true;
            this.btnAutoly.Click += new EventHandler(this.MnuCurrentRefresh_Click);
            // 
            // TransferReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1134, 411);
            this.Controls.Add(this.scnOption);
            this.Controls.Add(this.pnlColumn);
            this.Controls.Add(this.tsMain);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TransferReportForm";
            this.Text = "گزارش انتقال";
            this.Activated += new EventHandler(this.TransferReportForm_Activated);
            this.Load += new EventHandler(this.TransferReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.scnOption.Panel1.ResumeLayout(false);
            this.scnOption.Panel1.PerformLayout();
            this.scnOption.Panel2.ResumeLayout(false);
            this.scnOption.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnlColumn.ResumeLayout(false);
            this.pnlColumn.PerformLayout();
            this.pnlSort.ResumeLayout(false);
            this.pnlSort.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
