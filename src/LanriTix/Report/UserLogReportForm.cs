/*
 * Builds a user activity log report from the database and shows it as HTML in an embedded browser,
 * which is then printed, previewed, or exported to Excel or PDF. On load the form fills the user
 * list, checks every column and fills the sort choices. When the user asks for the report,
 * viewReport reads the filter controls, calls GetLogList (which uses LoadLog for each row), keeps
 * only the checked columns and renders the HTML. It stores the resulting columnList and rowList,
 * which the Excel export reuses until the next view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.Report
{
    public class UserLogReportForm : LocalForm
    {
        /// <summary>
        /// Header texts of the last rendered report; the Excel export reads these, so they reflect
        /// the columns checked at the last view, not the current checks.
        /// </summary>
        List<String> columnList;
        /// <summary>
        /// One array per log entry for the last rendered report, holding only the checked columns,
        /// in the same order as columnList.
        /// </summary>
        List<String[]> rowList;
        List<ValdaLor.Classes.User> userList;
        /// <summary>
        /// Database sort fields indexed by cmbSortColumn position; the order must match lstColumn
        /// items 1 to 4 (date, name, user, description).
        /// </summary>
        private String[] SortFieldList;
        /// <summary>
        /// Column names LoadLog reads for the Log constructor.
        /// </summary>
        private String FieldIDName;
        private String FieldID;

        private IContainer components = null;
        private ToolStripButton btnPageSetup;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPrint;
        private ToolStrip toolStripMain;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbView;
        private ToolStripComboBox cmbPaperSize;
        private SplitContainer pnlParent;
        private ToolStripButton btnExcel;
        private SaveFileDialog saveFileDialog;
        private ToolStrip pnlSearch;
        private ToolStripLabel lblUser;
        private ToolStripLabel lblFromDate;
        private ToolStripLabel lblToDate;
        private EasyCompletionToolStripComboBox cmbUser;
        private ToolStripButton btnPDF;
        private ToolStripLabel lblDefaultDates;
        private ToolStripComboBox cmbDDates;
        private ValdaLor.ToolStripEasyDateTime txtFromDate;
        private ValdaLor.ToolStripEasyDateTime txtToDate;
        private ToolStripButton btnChoose;
        private ToolStripButton btnSearch;
        private CheckedListBox lstColumn;
        private StatusStrip statusStrip;
        private ToolStripButton btnCheckAll;
        private ToolStripButton btnClearCheck;
        private ToolStripButton btnReversCheck;
        private Button btnView;
        private Panel pnlSort;
        private Label lblSortType;
        private ComboBox rdbTyepName;
        private WebBrowser wbMain;
        private Label lblSortColumn;
        private ComboBox cmbSortColumn;

        public UserLogReportForm()
        {
            userList = new List<User>();
            // The order here pairs with the sort combo: picking the user column (lstColumn index
            // 3) gives sort index 2, which selects FieldIDUserName.
            SortFieldList = new String[] { StringCore.FieldIDDateAndTime, StringCore.Name, StringCore.FieldIDUserName, StringCore.FieldIDDesc };
            FieldIDName = StringCore.Name;
            FieldID = StringCore.ID;
            InitializeComponent();
            ControlTools.SetFormFont(this);
            
            Utils.EditCheckedListCurrency(ref lstColumn);
            btnView.Font = ControlTools.GetSoftwareFont();

        }

        private void UserLogReportForm_Load(object sender, EventArgs e)
        {
            cmbDDates.SelectedIndex = 0;

            if (Utils.DisplayData.PaperSize == (int)GeneralEnums.PaperSize.A4)
                cmbPaperSize.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == (int)GeneralEnums.PaperSize.A5)
                cmbPaperSize.SelectedIndex = 0;

            txtFromDate.Value = DateTime.Today;

            txtToDate.Value = DateTime.Today;

            if (Utils.DisplayData.DateLanguage == (int)GeneralEnums.DateLanguage.English)
            {
                txtFromDate.UsePersianFormat = false;
                txtToDate.UsePersianFormat = false;
            }

            rdbTyepName.SelectedIndex = 1;

            // Checks every column and copies each one except the row-number column (index 0) into
            // the sort combo, so sort index i corresponds to lstColumn index i + 1.
            for (int i = 0; i < lstColumn.Items.Count; i++)
            {
                lstColumn.SetItemChecked(i, true);
                if (i != 0)
                    cmbSortColumn.Items.Add(lstColumn.Items[i]);
            }
            cmbSortColumn.SelectedIndex = 0;

            // Combo index 0 is the "all" entry and index k is userList[k - 1], because users are
            // added in list order after it.
            userList = User.GetList();
            cmbUser.Items.Add(StringCore.All);
            foreach (User user in userList)
            {
                cmbUser.Items.Add(user.UserName);
            }
            cmbUser.SelectedIndex = 0;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            wbMain.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            wbMain.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            wbMain.ShowPageSetupDialog();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            viewReport();
        }

        /// <summary>
        /// Rebuilds the whole report from the current filters, replacing columnList and rowList
        /// each time.
        /// </summary>
        private void viewReport()
        {
            if (lstColumn.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(StringCore.CheakChooseOneItem, StringCore.Message, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            DateTime? fromDate = txtFromDate.Value;
            DateTime? toDate = txtToDate.Value;
            columnList = new List<String>();
            rowList = new List<String[]>();
            // Any paper choice other than A4 (index 1) renders mirrored, including no selection
            // when the saved paper size was neither A4 nor A5.
            Boolean isMirror = cmbPaperSize.SelectedIndex != 1;
            String reportLog = StringCore.LogReports;
            if (txtFromDate.Value != null)
            {
                reportLog += StringCore.FromDate + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(txtFromDate.Value.Value));
            }
            if (txtToDate.Value != null)
            {
                reportLog += StringCore.ToDate + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(txtToDate.Value.Value));
            }

            int? userID;
            if (cmbUser.SelectedIndex >= 1)
                userID = userList[cmbUser.SelectedIndex - 1].ID;
            else
                userID = null;

            // Sort index 0 (ascending) passes true, which leaves out the descending suffix; the
            // default index 1 sorts descending.
            List<Log> logList = GetLogList(SortFieldList[cmbSortColumn.SelectedIndex], rdbTyepName.SelectedIndex == 0, fromDate, toDate, userID);

            foreach (var lst in lstColumn.CheckedItems)
            {
                columnList.Add(lst.ToString());
            }

            int rowCount = 0;
            foreach (Log log in logList)
            {
                rowCount++;
                // Holds all five values in lstColumn item order; the loop below relies on that
                // list having exactly these five items.
                String[] rowArray = { rowCount.ToString(), Converters.DateFormatter.ToPersianDateTime(log.DateAndTime), log.Name, log.UserName, log.Desc };
                int col = 0;
                String[] ledgerList = new String[columnList.Count];
                // Copies the checked positions in order; with only the row and user columns
                // checked, the result is { rowCount, UserName }.
                for (int i = 0; i < lstColumn.Items.Count; i++)
                {
                    if (lstColumn.GetItemChecked(i))
                    {
                        ledgerList[col] = rowArray[i];
                        col++;
                    }
                }
                rowList.Add(ledgerList);
            }
            wbMain.Refresh();
            wbMain.DocumentText = Fonts.FontSerializer.BuildReportHtml(reportLog, columnList, rowList, null, isMirror, null);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Refuses to export until a report has been rendered; the save dialog then writes the
            // stored columns and rows.
            if (wbMain.DocumentText == "" || columnList.Count == 0)
            {
                MessageBoxFa.Show(StringCore.DataReport, StringCore.Message, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog.FileName, columnList, rowList);
            }
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            if (wbMain.DocumentText == "")
            {
                MessageBoxFa.Show(StringCore.CreateReportPDF, StringCore.Message, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(wbMain);
        }

        private void cmbDDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the dates untouched, so selecting it on load does not change the
            // dates set there.
            if (cmbDDates.SelectedIndex > 0)
            {
                DateTime? fDate = DateTime.Today;
                DateTime? tDate = DateTime.Today;
                Utils.SetDates(cmbDDates.SelectedIndex, ref fDate, ref tDate);
                txtFromDate.Value = fDate;
                txtToDate.Value = tDate;
            }
        }

        /// <summary>
        /// Shows or hides the column and sort panel, swapping the button icon to match its state.
        /// </summary>
        private void btnChoose_Click(object sender, EventArgs e)
        {
            if (pnlParent.Panel1Collapsed)
            {
                pnlParent.Panel1Collapsed = false;
                pnlParent.Panel1.Show();
                btnChoose.Image = Properties.Resources.GetBitmap091();
            }
            else
            {
                pnlParent.Panel1Collapsed = true;
                pnlParent.Panel1.Hide();
                btnChoose.Image = Properties.Resources.GetBitmap068();
            }
        }

        /// <summary>
        /// Builds the query text from a fixed prefix, an optional user filter, the ORDER BY field
        /// and an optional descending suffix. The date field name and both bounds go to
        /// Utils.GetDateCmd separately. It opens the shared connection, reads every row through
        /// LoadLog and closes the reader and then the connection.
        /// </summary>
        private List<Log> GetLogList(String sortField, bool isTypeName, DateTime? fromDate, DateTime? toDate, int? userID)
        {
            List<Log> list = new List<Log>();
            Utils.OpenConnection();
            OleDbDataReader reader = Utils.GetDateCmd(Schema.Maintenance.SchemaUpgrader.BuildHtmlTemplate() + StringCore.SPPre + (userID.HasValue ? StringCore.UserIDFilter + userID + StringCore.CNVShopp : "") + StringCore.OrderBy + sortField + (isTypeName ? "" : StringCore.Desc), StringCore.FieldIDDateAndTime, fromDate, toDate).ExecuteReader();

            while (reader.Read())
            {
                list.Add(LoadLog(reader));
            }
            reader.Close();
            Data.Database.MainConnection.Close();
            return list;
        }

        /// <summary>
        /// The direct casts need the ID, type, user ID and date columns to hold values of exactly
        /// those types, otherwise an InvalidCastException is thrown; the text columns go through
        /// ToString instead.
        /// </summary>
        private Log LoadLog(OleDbDataReader dataReader)
        {
            return new Log((int)dataReader[FieldID], dataReader[FieldIDName].ToString())
            {
                Type = (int)dataReader[StringCore.Type],
                DateAndTime = (DateTime)dataReader[StringCore.FieldIDDateAndTime],
                Desc = dataReader[StringCore.FieldIDDesc].ToString(),
                UserID = (int)dataReader[StringCore.FieldIDUserID],
                UserName = dataReader[StringCore.FieldIDUserName].ToString()
            };
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before focused controls: Ctrl+R views, Ctrl+P
        /// prints, Ctrl+Q previews, Ctrl+X exports Excel, Ctrl+T exports PDF.
        /// </summary>
        private void FormKeyPress(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                viewReport();
                return;
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wbMain.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wbMain.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                btnExcel_Click(sender, e);
                return;
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnPDF_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Toggles the filter strip and swaps the button icon to match.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (pnlSearch.Visible)
            {
                pnlSearch.Visible = false;
                btnSearch.Image = Properties.Resources.GetBitmap034();
            }
            else
            {
                pnlSearch.Visible = true;
                btnSearch.Image = Properties.Resources.GetBitmap102();
            }
        }

        /// <summary>
        /// Wired to the check-all button; checks every column.
        /// </summary>
        private void btnUnCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstColumn.Items.Count; i++)
            {
                lstColumn.SetItemChecked(i, true);
            }
        }

        private void btnClearCheck_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstColumn.Items.Count; i++)
            {
                lstColumn.SetItemChecked(i, false);
            }
        }

        private void btnReversCheck_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstColumn.Items.Count; i++)
            {
                lstColumn.SetItemChecked(i, !lstColumn.GetItemChecked(i));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events; both the toolbar view button and the side
        /// view button call btnView_Click. The lstColumn item order defines the row layout used in
        /// viewReport, and the form is docked so the two toolbars sit above the split panel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserLogReportForm));
            this.btnPageSetup = new ToolStripButton();
            this.btnPrintPreview = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.toolStripMain = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cmbPaperSize = new ToolStripComboBox();
            this.tsbView = new ToolStripButton();
            this.btnExcel = new ToolStripButton();
            this.btnPDF = new ToolStripButton();
            this.btnSearch = new ToolStripButton();
            this.pnlParent = new SplitContainer();
            this.lstColumn = new CheckedListBox();
            this.pnlSort = new Panel();
            this.lblSortColumn = new Label();
            this.cmbSortColumn = new ComboBox();
            this.lblSortType = new Label();
            this.rdbTyepName = new ComboBox();
            this.statusStrip = new StatusStrip();
            this.btnCheckAll = new ToolStripButton();
            this.btnClearCheck = new ToolStripButton();
            this.btnReversCheck = new ToolStripButton();
            this.btnView = new Button();
            this.wbMain = new WebBrowser();
            this.saveFileDialog = new SaveFileDialog();
            this.pnlSearch = new ToolStrip();
            this.btnChoose = new ToolStripButton();
            this.lblUser = new ToolStripLabel();
            this.cmbUser = new EasyCompletionToolStripComboBox();
            this.lblFromDate = new ToolStripLabel();
            this.txtFromDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblToDate = new ToolStripLabel();
            this.txtToDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblDefaultDates = new ToolStripLabel();
            this.cmbDDates = new ToolStripComboBox();
            this.toolStripMain.SuspendLayout();
            this.pnlParent.Panel1.SuspendLayout();
            this.pnlParent.Panel2.SuspendLayout();
            this.pnlParent.SuspendLayout();
            this.pnlSort.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = Properties.Resources.GetBitmap081();
            this.btnPageSetup.ImageTransparentColor = Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new Size(101, 22);
            this.btnPageSetup.Text = StringCore.PageSetup;
            this.btnPageSetup.Click += new EventHandler(this.btnPageSetup_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = Properties.Resources.GetBitmap080();
            this.btnPrintPreview.ImageTransparentColor = Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new Size(87, 22);
            this.btnPrintPreview.Text = StringCore.PrintPreview;
            this.btnPrintPreview.ToolTipText = StringCore.PrintPreviewTip;
            this.btnPrintPreview.Click += new EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Properties.Resources.GetBitmap079();
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(49, 22);
            this.btnPrint.Text = StringCore.Print;
            this.btnPrint.ToolTipText = StringCore.PrintTip;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Font = new Font(StringCore.DefaultFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMain.Items.AddRange(new ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.cmbPaperSize,
            this.tsbView,
            this.btnExcel,
            this.btnPDF,
            this.btnSearch});
            this.toolStripMain.Location = new Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new Size(1184, 25);
            this.toolStripMain.TabIndex = 7;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cmbPaperSize
            // 
            this.cmbPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaperSize.FlatStyle = FlatStyle.Standard;
            this.cmbPaperSize.Font = new Font(StringCore.DefaultFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaperSize.Items.AddRange(new object[] {
            StringCore.PaperSizeA5,
            StringCore.PaperSizeA4});
            this.cmbPaperSize.Name = "cmbPaperSize";
            this.cmbPaperSize.Size = new Size(75, 25);
            // 
            // tsbView
            // 
            this.tsbView.Image = Properties.Resources.GetBitmap086();
            this.tsbView.ImageTransparentColor = Color.Magenta;
            this.tsbView.Name = "tsbView";
            this.tsbView.Size = new Size(60, 22);
            this.tsbView.Text = StringCore.View;
            this.tsbView.ToolTipText = StringCore.ViewTip;
            this.tsbView.Click += new EventHandler(this.btnView_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = Properties.Resources.GetBitmap044();
            this.btnExcel.ImageTransparentColor = Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(102, 22);
            this.btnExcel.Text = StringCore.ExportExcel;
            this.btnExcel.ToolTipText = StringCore.ExportExcelTip;
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Image = Properties.Resources.GetBitmap074();
            this.btnPDF.ImageTransparentColor = Color.Magenta;
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new Size(92, 22);
            this.btnPDF.Text = StringCore.ExportPdf;
            this.btnPDF.ToolTipText = StringCore.ExportPdfTip;
            this.btnPDF.Click += new EventHandler(this.btnPDF_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Alignment = ToolStripItemAlignment.Right;
            this.btnSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = Properties.Resources.GetBitmap102();
            this.btnSearch.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSearch.ImageTransparentColor = Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(23, 22);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // pnlParent
            // 
            this.pnlParent.Dock = DockStyle.Fill;
            this.pnlParent.FixedPanel = FixedPanel.Panel1;
            this.pnlParent.Location = new Point(0, 50);
            this.pnlParent.Name = "pnlParent";
            // 
            // pnlParent.Panel1
            // 
            this.pnlParent.Panel1.Controls.Add(this.lstColumn);
            this.pnlParent.Panel1.Controls.Add(this.pnlSort);
            this.pnlParent.Panel1.Controls.Add(this.statusStrip);
            this.pnlParent.Panel1.Controls.Add(this.btnView);
            this.pnlParent.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // pnlParent.Panel2
            // 
            this.pnlParent.Panel2.Controls.Add(this.wbMain);
            this.pnlParent.Panel2.RightToLeft = RightToLeft.Yes;
            this.pnlParent.Size = new Size(1184, 361);
            this.pnlParent.SplitterDistance = 200;
            this.pnlParent.TabIndex = 10;
            // 
            // lstColumn
            // 
            this.lstColumn.Dock = DockStyle.Fill;
            this.lstColumn.FormattingEnabled = true;
            this.lstColumn.Items.AddRange(new object[] {
            StringCore.ColumnRow,
            StringCore.ColumnDate,
            StringCore.ColumnName,
            StringCore.ColumnUser,
            StringCore.ColumnDesc});
            this.lstColumn.Location = new Point(0, 120);
            this.lstColumn.Margin = new Padding(0);
            this.lstColumn.Name = "lstColumn";
            this.lstColumn.Size = new Size(200, 219);
            this.lstColumn.TabIndex = 17;
            // 
            // pnlSort
            // 
            this.pnlSort.Controls.Add(this.lblSortColumn);
            this.pnlSort.Controls.Add(this.cmbSortColumn);
            this.pnlSort.Controls.Add(this.lblSortType);
            this.pnlSort.Controls.Add(this.rdbTyepName);
            this.pnlSort.Dock = DockStyle.Top;
            this.pnlSort.Location = new Point(0, 60);
            this.pnlSort.Name = "pnlSort";
            this.pnlSort.Size = new Size(200, 60);
            this.pnlSort.TabIndex = 20;
            // 
            // lblSortColumn
            // 
            this.lblSortColumn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSortColumn.AutoSize = true;
            this.lblSortColumn.Location = new Point(112, 33);
            this.lblSortColumn.Name = "lblSortColumn";
            this.lblSortColumn.Size = new Size(52, 13);
            this.lblSortColumn.TabIndex = 19;
            this.lblSortColumn.Text = StringCore.SortColumn;
            // 
            // cmbSortColumn
            // 
            this.cmbSortColumn.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbSortColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSortColumn.FormattingEnabled = true;
            this.cmbSortColumn.Location = new Point(1, 30);
            this.cmbSortColumn.Name = "cmbSortColumn";
            this.cmbSortColumn.Size = new Size(105, 21);
            this.cmbSortColumn.TabIndex = 18;
            // 
            // lblSortType
            // 
            this.lblSortType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSortType.AutoSize = true;
            this.lblSortType.Location = new Point(112, 3);
            this.lblSortType.Name = "lblSortType";
            this.lblSortType.Size = new Size(66, 13);
            this.lblSortType.TabIndex = 17;
            this.lblSortType.Text = StringCore.SortType;
            // 
            // rdbTyepName
            // 
            this.rdbTyepName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.rdbTyepName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.rdbTyepName.FormattingEnabled = true;
            this.rdbTyepName.Items.AddRange(new object[] {
            StringCore.SortAscending,
            StringCore.SortDescending});
            this.rdbTyepName.Location = new Point(1, 0);
            this.rdbTyepName.Name = "rdbTyepName";
            this.rdbTyepName.Size = new Size(105, 21);
            this.rdbTyepName.TabIndex = 15;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.btnCheckAll,
            this.btnClearCheck,
            this.btnReversCheck});
            this.statusStrip.Location = new Point(0, 339);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(200, 22);
            this.statusStrip.TabIndex = 18;
            this.statusStrip.Text = "statusStrip";
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnCheckAll.Image = Properties.Resources.GetBitmap094();
            this.btnCheckAll.ImageTransparentColor = Color.Magenta;
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new Size(23, 20);
            this.btnCheckAll.ToolTipText = StringCore.CheckAll;
            this.btnCheckAll.Click += new EventHandler(this.btnUnCheckAll_Click);
            // 
            // btnClearCheck
            // 
            this.btnClearCheck.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnClearCheck.Image = Properties.Resources.GetBitmap033();
            this.btnClearCheck.ImageTransparentColor = Color.Magenta;
            this.btnClearCheck.Name = "btnClearCheck";
            this.btnClearCheck.Size = new Size(23, 20);
            this.btnClearCheck.ToolTipText = StringCore.ClearCheck;
            this.btnClearCheck.Click += new EventHandler(this.btnClearCheck_Click);
            // 
            // btnReversCheck
            // 
            this.btnReversCheck.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnReversCheck.Image = Properties.Resources.GetBitmap095();
            this.btnReversCheck.ImageTransparentColor = Color.Magenta;
            this.btnReversCheck.Name = "btnReversCheck";
            this.btnReversCheck.Size = new Size(23, 20);
            this.btnReversCheck.ToolTipText = StringCore.ReverseCheck;
            this.btnReversCheck.Click += new EventHandler(this.btnReversCheck_Click);
            // 
            // btnView
            // 
            this.btnView.Dock = DockStyle.Top;
            this.btnView.Image = Properties.Resources.GetBitmap087();
            this.btnView.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnView.Location = new Point(0, 0);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(200, 60);
            this.btnView.TabIndex = 19;
            this.btnView.Text = StringCore.ViewReport;
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // wbMain
            // 
            this.wbMain.Dock = DockStyle.Fill;
            this.wbMain.Location = new Point(0, 0);
            this.wbMain.MinimumSize = new Size(20, 20);
            this.wbMain.Name = "wbMain";
            this.wbMain.Size = new Size(980, 361);
            this.wbMain.TabIndex = 9;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = StringCore.UserLogFileName;
            this.saveFileDialog.Filter = StringCore.ExcelFilter;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Font = new Font(StringCore.DefaultFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pnlSearch.Items.AddRange(new ToolStripItem[] {
            this.btnChoose,
            this.lblUser,
            this.cmbUser,
            this.lblFromDate,
            this.txtFromDate,
            this.lblToDate,
            this.txtToDate,
            this.lblDefaultDates,
            this.cmbDDates});
            this.pnlSearch.Location = new Point(0, 25);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new Size(1184, 25);
            this.pnlSearch.TabIndex = 11;
            this.pnlSearch.Text = "pnlSearch";
            // 
            // btnChoose
            // 
            this.btnChoose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnChoose.Image = Properties.Resources.GetBitmap091();
            this.btnChoose.ImageTransparentColor = Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new Size(23, 22);
            this.btnChoose.Click += new EventHandler(this.btnChoose_Click);
            // 
            // lblUser
            // 
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new Size(51, 22);
            this.lblUser.Text = StringCore.UserLabel;
            // 
            // cmbUser
            // 
            this.cmbUser.AccessibleName = StringCore.SelectUser;
            this.cmbUser.DropDownWidth = 121;
            this.cmbUser.FlatStyle = FlatStyle.Standard;
            this.cmbUser.Font = new Font(StringCore.DefaultFontName, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbUser.HighlightMatches = false;
            this.cmbUser.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new Size(121, 25);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(44, 22);
            this.lblFromDate.Text = StringCore.FromDateLabel;
            // 
            // txtFromDate
            // 
            this.txtFromDate.AccessibleName = StringCore.FromDateTitle;
            this.txtFromDate.BackColor = SystemColors.Window;
            this.txtFromDate.CalendarRightToLeft = RightToLeft.Yes;
            this.txtFromDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.txtFromDate.Font = new Font(StringCore.DefaultFontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFromDate.ForeColor = SystemColors.WindowText;
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.RightToLeft = RightToLeft.No;
            this.txtFromDate.Size = new Size(100, 22);
            this.txtFromDate.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(44, 22);
            this.lblToDate.Text = StringCore.ToDateLabel;
            // 
            // txtToDate
            // 
            this.txtToDate.AccessibleName = StringCore.ToDateTitle;
            this.txtToDate.BackColor = SystemColors.Window;
            this.txtToDate.CalendarRightToLeft = RightToLeft.Yes;
            this.txtToDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.txtToDate.Font = new Font(StringCore.DefaultFontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtToDate.ForeColor = SystemColors.WindowText;
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.RightToLeft = RightToLeft.No;
            this.txtToDate.Size = new Size(100, 22);
            this.txtToDate.UsePersianFormat = true;
            // 
            // lblDefaultDates
            // 
            this.lblDefaultDates.Name = "lblDefaultDates";
            this.lblDefaultDates.Size = new Size(61, 22);
            this.lblDefaultDates.Text = StringCore.DefaultDates;
            // 
            // cmbDDates
            // 
            this.cmbDDates.AccessibleName = StringCore.DefaultDatesTitle;
            this.cmbDDates.AutoSize = false;
            this.cmbDDates.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDDates.FlatStyle = FlatStyle.Standard;
            this.cmbDDates.Font = new Font(StringCore.DefaultFontName, 9F);
            this.cmbDDates.Items.AddRange(new object[] {
            StringCore.DateRange1,
            StringCore.DateRange2,
            StringCore.DateRange3,
            StringCore.DateRange4,
            StringCore.DateRange5,
            StringCore.DateRange6,
            StringCore.DateRange7,
            StringCore.DateRange8});
            this.cmbDDates.Name = "cmbDDates";
            this.cmbDDates.Size = new Size(80, 22);
            this.cmbDDates.SelectedIndexChanged += new EventHandler(this.cmbDDates_SelectedIndexChanged);
            // 
            // UserLogReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 411);
            this.Controls.Add(this.pnlParent);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "UserLogReportForm";
            this.Text = StringCore.LogReports;
            this.Load += new EventHandler(this.UserLogReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.FormKeyPress);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.pnlParent.Panel1.ResumeLayout(false);
            this.pnlParent.Panel1.PerformLayout();
            this.pnlParent.Panel2.ResumeLayout(false);
            this.pnlParent.ResumeLayout(false);
            this.pnlSort.ResumeLayout(false);
            this.pnlSort.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
