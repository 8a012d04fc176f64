/*
 * Declares the controls of the cheque report form and builds them in InitializeComponent. The main
 * toolbar holds print, preview, page setup, paper size, show-report and export buttons. A second
 * toolbar holds the status filter, the date range, a period preset and a page option. A split view
 * puts the column list, ordering combos and movement-type check boxes on the left and the browser
 * that displays the generated report on the right. InitializeComponent must run before any handler
 * touches a control, because it attaches the Click, Load, KeyDown and SelectedIndexChanged
 * handlers defined in the form's other partial file.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace LanriTix.Report 
{
    public partial class FinancialReportForm
    {
        /// <summary>
        /// Holds designer-created components; nothing here assigns it, so Dispose skips it while it
        /// stays null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton btn_SetPrint;
        private System.Windows.Forms.ToolStripButton btn_PrintPreview;
        private System.Windows.Forms.ToolStripButton btn_Print;
        private System.Windows.Forms.ToolStrip _ToolStripMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_ShowReport;
        /// <summary>
        /// Index 1 makes ShowReport produce a portrait report; index 0 or no selection produces
        /// landscape.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cb_PaperSize;
        private System.Windows.Forms.SplitContainer _SplitContainer;
        /// <summary>
        /// The position of each of its ten items matters: the load handler, ShowReport and
        /// btn_DeSelect_Click address items by index, and the last item decides whether amount
        /// totals are shown.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBox;
        private System.Windows.Forms.WebBrowser _BrowserReport;
        private System.Windows.Forms.ToolStripButton btn_ExportExcel;
        private System.Windows.Forms.SaveFileDialog _SaveFileDialog_ExcelRpt;
        private System.Windows.Forms.ToolStrip _ToolStrip;
        private System.Windows.Forms.ToolStripLabel lbl_DateFrom;
        private System.Windows.Forms.ToolStripLabel lbl_DateTo;
        private System.Windows.Forms.ToolStripLabel lbl_OtherStatus;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cb_OtherStatus;
        private System.Windows.Forms.ToolStripButton btn_exportPDF;
        private System.Windows.Forms.ToolStripLabel lbl_setTime;
        private System.Windows.Forms.ToolStripComboBox cb_setTime;
        private System.Windows.Forms.GroupBox gb_TypeChq;
        private System.Windows.Forms.CheckBox ck_otherReport;
        private System.Windows.Forms.CheckBox ck_Otherflow;
        private System.Windows.Forms.CheckBox cbt_flowInput;
        private System.Windows.Forms.CheckBox cht_flowOut;
        private System.Windows.Forms.CheckBox ck_cardex;
        private System.Windows.Forms.CheckBox ck_CertifyBankStatus;
        private System.Windows.Forms.CheckBox ck_other;
        private System.Windows.Forms.CheckBox ck_ChequeStatusReport;
        private ValdaLor.ToolStripEasyDateTime DateFrom;
        private ValdaLor.ToolStripEasyDateTime DateTo;
        /// <summary>
        /// Index 0 makes ShowReport compute a carried-forward sum before the listed rows; any other
        /// index skips it.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cb_pageNumber;
        private System.Windows.Forms.CheckBox ck_VisitorCheques;
        private System.Windows.Forms.CheckBox ck_OnlyVisitorCheques;
        private System.Windows.Forms.CheckBox cht_AllMoves;
        private System.Windows.Forms.CheckBox ck_OtherMoves;
        private System.Windows.Forms.ToolStripButton btn_hide;
        private System.Windows.Forms.CheckBox ck_ExtraMoves;
        private System.Windows.Forms.ToolStripButton btn_changeView;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripButton btn_SelectAll;
        private System.Windows.Forms.ToolStripButton btn_SelectNone;
        private System.Windows.Forms.ToolStripButton btn_DeSelect;
        private System.Windows.Forms.Button label_IsSelectedHeaderts;
        private System.Windows.Forms.Panel panel_Order;
        private System.Windows.Forms.Label lbl_Order;
        private System.Windows.Forms.ComboBox cb_orderList1;
        private System.Windows.Forms.Label lbl_kindReport;
        private System.Windows.Forms.ComboBox cb_kindReport;

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header button label_IsSelectedHeaderts is also wired to btn_ShowReport_Click, so
        /// clicking it builds the report. KeyPreview is set so the form's KeyDown shortcuts fire
        /// even when a child control has focus.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancialReportForm));
            this.btn_SetPrint = new System.Windows.Forms.ToolStripButton();
            this.btn_PrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btn_Print = new System.Windows.Forms.ToolStripButton();
            this._ToolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cb_PaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.btn_ShowReport = new System.Windows.Forms.ToolStripButton();
            this.btn_ExportExcel = new System.Windows.Forms.ToolStripButton();
            this.btn_exportPDF = new System.Windows.Forms.ToolStripButton();
            this.btn_changeView = new System.Windows.Forms.ToolStripButton();
            this._SplitContainer = new System.Windows.Forms.SplitContainer();
            this.checkedListBox = new System.Windows.Forms.CheckedListBox();
            this.panel_Order = new System.Windows.Forms.Panel();
            this.lbl_Order = new System.Windows.Forms.Label();
            this.cb_orderList1 = new System.Windows.Forms.ComboBox();
            this.lbl_kindReport = new System.Windows.Forms.Label();
            this.cb_kindReport = new System.Windows.Forms.ComboBox();
            this.gb_TypeChq = new System.Windows.Forms.GroupBox();
            this.ck_VisitorCheques = new System.Windows.Forms.CheckBox();
            this.ck_OnlyVisitorCheques = new System.Windows.Forms.CheckBox();
            this.ck_otherReport = new System.Windows.Forms.CheckBox();
            this.ck_ChequeStatusReport = new System.Windows.Forms.CheckBox();
            this.ck_Otherflow = new System.Windows.Forms.CheckBox();
            this.cht_AllMoves = new System.Windows.Forms.CheckBox();
            this.ck_ExtraMoves = new System.Windows.Forms.CheckBox();
            this.cbt_flowInput = new System.Windows.Forms.CheckBox();
            this.ck_cardex = new System.Windows.Forms.CheckBox();
            this.ck_CertifyBankStatus = new System.Windows.Forms.CheckBox();
            this.ck_OtherMoves = new System.Windows.Forms.CheckBox();
            this.ck_other = new System.Windows.Forms.CheckBox();
            this.cht_flowOut = new System.Windows.Forms.CheckBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.btn_SelectAll = new System.Windows.Forms.ToolStripButton();
            this.btn_SelectNone = new System.Windows.Forms.ToolStripButton();
            this.btn_DeSelect = new System.Windows.Forms.ToolStripButton();
            this.label_IsSelectedHeaderts = new System.Windows.Forms.Button();
            this._BrowserReport = new System.Windows.Forms.WebBrowser();
            this._SaveFileDialog_ExcelRpt = new System.Windows.Forms.SaveFileDialog();
            this._ToolStrip = new System.Windows.Forms.ToolStrip();
            this.btn_hide = new System.Windows.Forms.ToolStripButton();
            this.lbl_OtherStatus = new System.Windows.Forms.ToolStripLabel();
            this.cb_OtherStatus = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lbl_DateFrom = new System.Windows.Forms.ToolStripLabel();
            this.DateFrom = new ValdaLor.ToolStripEasyDateTime();
            this.lbl_DateTo = new System.Windows.Forms.ToolStripLabel();
            this.DateTo = new ValdaLor.ToolStripEasyDateTime();
            this.lbl_setTime = new System.Windows.Forms.ToolStripLabel();
            this.cb_setTime = new System.Windows.Forms.ToolStripComboBox();
            this.cb_pageNumber = new System.Windows.Forms.ToolStripComboBox();
            this._ToolStripMain.SuspendLayout();
            this._SplitContainer.Panel1.SuspendLayout();
            this._SplitContainer.Panel2.SuspendLayout();
            this._SplitContainer.SuspendLayout();
            this.panel_Order.SuspendLayout();
            this.gb_TypeChq.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this._ToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_SetPrint
            // 
            this.btn_SetPrint.Image = global::LanriTix.Properties.Resources.GetBitmap081();
            this.btn_SetPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_SetPrint.Name = "btn_SetPrint";
            this.btn_SetPrint.Size = new System.Drawing.Size(101, 22);
            this.btn_SetPrint.Text = "";
            this.btn_SetPrint.Click += new System.EventHandler(this.btn_SetPrint_Click);
            // 
            // btn_PrintPreview
            // 
            this.btn_PrintPreview.Image = global::LanriTix.Properties.Resources.GetBitmap080();
            this.btn_PrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_PrintPreview.Name = "btn_PrintPreview";
            this.btn_PrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btn_PrintPreview.Text = "";
            this.btn_PrintPreview.ToolTipText = "";
            this.btn_PrintPreview.Click += new System.EventHandler(this.btn_PrintPreview_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Image = global::LanriTix.Properties.Resources.GetBitmap079();
            this.btn_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(49, 22);
            this.btn_Print.Text = "";
            this.btn_Print.ToolTipText = "";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // _ToolStripMain
            // 
            this._ToolStripMain.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Print,
            this.btn_PrintPreview,
            this.btn_SetPrint,
            this.toolStripSeparator1,
            this.cb_PaperSize,
            this.btn_ShowReport,
            this.btn_ExportExcel,
            this.btn_exportPDF,
            this.btn_changeView});
            this._ToolStripMain.Location = new System.Drawing.Point(0, 0);
            this._ToolStripMain.Name = "_ToolStripMain";
            this._ToolStripMain.Size = new System.Drawing.Size(912, 25);
            this._ToolStripMain.TabIndex = 7;
            this._ToolStripMain.Text = "_ToolStripMain";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cb_PaperSize
            // 
            this.cb_PaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cb_PaperSize.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_PaperSize.Items.AddRange(new object[] {
            "",
            ""});
            this.cb_PaperSize.Name = "cb_PaperSize";
            this.cb_PaperSize.Size = new System.Drawing.Size(75, 25);
            // 
            // btn_ShowReport
            // 
            this.btn_ShowReport.Image = global::LanriTix.Properties.Resources.GetBitmap086();
            this.btn_ShowReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ShowReport.Name = "btn_ShowReport";
            this.btn_ShowReport.Size = new System.Drawing.Size(60, 22);
            this.btn_ShowReport.Text = "";
            this.btn_ShowReport.ToolTipText = "";
            this.btn_ShowReport.Click += new System.EventHandler(this.btn_ShowReport_Click);
            // 
            // btn_ExportExcel
            // 
            this.btn_ExportExcel.Image = global::LanriTix.Properties.Resources.GetBitmap044();
            this.btn_ExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ExportExcel.Name = "btn_ExportExcel";
            this.btn_ExportExcel.Size = new System.Drawing.Size(102, 22);
            this.btn_ExportExcel.Text = "";
            this.btn_ExportExcel.ToolTipText = "";
            this.btn_ExportExcel.Click += new System.EventHandler(this.btn_ExportExcel_Click);
            // 
            // btn_exportPDF
            // 
            this.btn_exportPDF.Image = global::LanriTix.Properties.Resources.GetBitmap074();
            this.btn_exportPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_exportPDF.Name = "btn_exportPDF";
            this.btn_exportPDF.Size = new System.Drawing.Size(92, 22);
            this.btn_exportPDF.Text = "";
            this.btn_exportPDF.ToolTipText = "";
            this.btn_exportPDF.Click += new System.EventHandler(this.btn_exportPDF_Click);
            // 
            // btn_changeView
            // 
            this.btn_changeView.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_changeView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_changeView.Image = global::LanriTix.Properties.Resources.GetBitmap102();
            this.btn_changeView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_changeView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_changeView.Name = "btn_changeView";
            this.btn_changeView.Size = new System.Drawing.Size(23, 22);
            this.btn_changeView.Click += new System.EventHandler(this.button4_Click);
            // 
            // _SplitContainer
            // 
            this._SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this._SplitContainer.Location = new System.Drawing.Point(0, 50);
            this._SplitContainer.Name = "_SplitContainer";
            // 
            // _SplitContainer.Panel1
            // 
            this._SplitContainer.Panel1.Controls.Add(this.checkedListBox);
            this._SplitContainer.Panel1.Controls.Add(this.panel_Order);
            this._SplitContainer.Panel1.Controls.Add(this.gb_TypeChq);
            this._SplitContainer.Panel1.Controls.Add(this.statusStrip);
            this._SplitContainer.Panel1.Controls.Add(this.label_IsSelectedHeaderts);
            this._SplitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // _SplitContainer.Panel2
            // 
            this._SplitContainer.Panel2.Controls.Add(this._BrowserReport);
            this._SplitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._SplitContainer.Size = new System.Drawing.Size(912, 511);
            this._SplitContainer.SplitterDistance = 250;
            this._SplitContainer.TabIndex = 11;
            // 
            // checkedListBox
            // 
            this.checkedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox.FormattingEnabled = true;
            this.checkedListBox.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "تاریخ سررسید",
            "",
            "",
            "",
            "",
            ""});
            this.checkedListBox.Location = new System.Drawing.Point(0, 354);
            this.checkedListBox.Name = "checkedListBox";
            this.checkedListBox.Size = new System.Drawing.Size(250, 135);
            this.checkedListBox.TabIndex = 10;
            // 
            // panel_Order
            // 
            this.panel_Order.Controls.Add(this.lbl_Order);
            this.panel_Order.Controls.Add(this.cb_orderList1);
            this.panel_Order.Controls.Add(this.lbl_kindReport);
            this.panel_Order.Controls.Add(this.cb_kindReport);
            this.panel_Order.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Order.Location = new System.Drawing.Point(0, 294);
            this.panel_Order.Name = "panel_Order";
            this.panel_Order.Size = new System.Drawing.Size(250, 60);
            this.panel_Order.TabIndex = 21;
            // 
            // lbl_Order
            // 
            this.lbl_Order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Order.AutoSize = true;
            this.lbl_Order.Location = new System.Drawing.Point(162, 33);
            this.lbl_Order.Name = "lbl_Order";
            this.lbl_Order.Size = new System.Drawing.Size(52, 13);
            this.lbl_Order.TabIndex = 19;
            this.lbl_Order.Text = "";
            // 
            // cb_orderList1
            // 
            this.cb_orderList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_orderList1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_orderList1.FormattingEnabled = true;
            this.cb_orderList1.Location = new System.Drawing.Point(1, 30);
            this.cb_orderList1.Name = "cb_orderList1";
            this.cb_orderList1.Size = new System.Drawing.Size(155, 21);
            this.cb_orderList1.TabIndex = 18;
            // 
            // lbl_kindReport
            // 
            this.lbl_kindReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kindReport.AutoSize = true;
            this.lbl_kindReport.Location = new System.Drawing.Point(162, 3);
            this.lbl_kindReport.Name = "lbl_kindReport";
            this.lbl_kindReport.Size = new System.Drawing.Size(66, 13);
            this.lbl_kindReport.TabIndex = 17;
            this.lbl_kindReport.Text = "";
            // 
            // cb_kindReport
            // 
            this.cb_kindReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_kindReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_kindReport.FormattingEnabled = true;
            this.cb_kindReport.Items.AddRange(new object[] {
            "",
            ""});
            this.cb_kindReport.Location = new System.Drawing.Point(1, 0);
            this.cb_kindReport.Name = "cb_kindReport";
            this.cb_kindReport.Size = new System.Drawing.Size(155, 21);
            this.cb_kindReport.TabIndex = 15;
            // 
            // gb_TypeChq
            // 
            this.gb_TypeChq.Controls.Add(this.ck_VisitorCheques);
            this.gb_TypeChq.Controls.Add(this.ck_OnlyVisitorCheques);
            this.gb_TypeChq.Controls.Add(this.ck_otherReport);
            this.gb_TypeChq.Controls.Add(this.ck_ChequeStatusReport);
            this.gb_TypeChq.Controls.Add(this.ck_Otherflow);
            this.gb_TypeChq.Controls.Add(this.cht_AllMoves);
            this.gb_TypeChq.Controls.Add(this.ck_ExtraMoves);
            this.gb_TypeChq.Controls.Add(this.cbt_flowInput);
            this.gb_TypeChq.Controls.Add(this.ck_cardex);
            this.gb_TypeChq.Controls.Add(this.ck_CertifyBankStatus);
            this.gb_TypeChq.Controls.Add(this.ck_OtherMoves);
            this.gb_TypeChq.Controls.Add(this.ck_other);
            this.gb_TypeChq.Controls.Add(this.cht_flowOut);
            this.gb_TypeChq.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_TypeChq.Location = new System.Drawing.Point(0, 60);
            this.gb_TypeChq.Name = "gb_TypeChq";
            this.gb_TypeChq.Size = new System.Drawing.Size(250, 234);
            this.gb_TypeChq.TabIndex = 15;
            this.gb_TypeChq.TabStop = false;
            this.gb_TypeChq.Text = "";
            // 
            // ck_VisitorCheques
            // 
            this.ck_VisitorCheques.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_VisitorCheques.AutoSize = true;
            this.ck_VisitorCheques.Location = new System.Drawing.Point(24, 175);
            this.ck_VisitorCheques.Name = "ck_VisitorCheques";
            this.ck_VisitorCheques.Size = new System.Drawing.Size(94, 17);
            this.ck_VisitorCheques.TabIndex = 9;
            this.ck_VisitorCheques.Text = "";
            this.ck_VisitorCheques.UseVisualStyleBackColor = true;
            this.ck_VisitorCheques.Visible = false;
            // 
            // ck_OnlyVisitorCheques
            // 
            this.ck_OnlyVisitorCheques.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_OnlyVisitorCheques.AutoSize = true;
            this.ck_OnlyVisitorCheques.Location = new System.Drawing.Point(152, 175);
            this.ck_OnlyVisitorCheques.Name = "ck_OnlyVisitorCheques";
            this.ck_OnlyVisitorCheques.Size = new System.Drawing.Size(82, 17);
            this.ck_OnlyVisitorCheques.TabIndex = 8;
            this.ck_OnlyVisitorCheques.Text = "";
            this.ck_OnlyVisitorCheques.UseVisualStyleBackColor = true;
            this.ck_OnlyVisitorCheques.Visible = false;
            // 
            // ck_otherReport
            // 
            this.ck_otherReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_otherReport.AutoSize = true;
            this.ck_otherReport.Checked = true;
            this.ck_otherReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_otherReport.Location = new System.Drawing.Point(172, 85);
            this.ck_otherReport.Name = "ck_otherReport";
            this.ck_otherReport.Size = new System.Drawing.Size(62, 17);
            this.ck_otherReport.TabIndex = 4;
            this.ck_otherReport.Text = "";
            this.ck_otherReport.UseVisualStyleBackColor = true;
            // 
            // ck_ChequeStatusReport
            // 
            this.ck_ChequeStatusReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_ChequeStatusReport.AutoSize = true;
            this.ck_ChequeStatusReport.Checked = true;
            this.ck_ChequeStatusReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_ChequeStatusReport.Location = new System.Drawing.Point(68, 55);
            this.ck_ChequeStatusReport.Name = "ck_ChequeStatusReport";
            this.ck_ChequeStatusReport.Size = new System.Drawing.Size(50, 17);
            this.ck_ChequeStatusReport.TabIndex = 3;
            this.ck_ChequeStatusReport.Text = "";
            this.ck_ChequeStatusReport.UseVisualStyleBackColor = true;
            // 
            // ck_Otherflow
            // 
            this.ck_Otherflow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_Otherflow.AutoSize = true;
            this.ck_Otherflow.Checked = true;
            this.ck_Otherflow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Otherflow.Location = new System.Drawing.Point(182, 55);
            this.ck_Otherflow.Name = "ck_Otherflow";
            this.ck_Otherflow.Size = new System.Drawing.Size(52, 17);
            this.ck_Otherflow.TabIndex = 2;
            this.ck_Otherflow.Text = "";
            this.ck_Otherflow.UseVisualStyleBackColor = true;
            // 
            // cht_AllMoves
            // 
            this.cht_AllMoves.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cht_AllMoves.AutoSize = true;
            this.cht_AllMoves.Checked = true;
            this.cht_AllMoves.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cht_AllMoves.Location = new System.Drawing.Point(171, 115);
            this.cht_AllMoves.Name = "cht_AllMoves";
            this.cht_AllMoves.Size = new System.Drawing.Size(63, 17);
            this.cht_AllMoves.TabIndex = 0;
            this.cht_AllMoves.Text = "";
            this.cht_AllMoves.UseVisualStyleBackColor = true;
            // 
            // ck_ExtraMoves
            // 
            this.ck_ExtraMoves.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_ExtraMoves.AutoSize = true;
            this.ck_ExtraMoves.Location = new System.Drawing.Point(169, 205);
            this.ck_ExtraMoves.Name = "ck_ExtraMoves";
            this.ck_ExtraMoves.Size = new System.Drawing.Size(65, 17);
            this.ck_ExtraMoves.TabIndex = 0;
            this.ck_ExtraMoves.Text = "";
            this.ck_ExtraMoves.UseVisualStyleBackColor = true;
            this.ck_ExtraMoves.Visible = false;
            // 
            // cbt_flowInput
            // 
            this.cbt_flowInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbt_flowInput.AutoSize = true;
            this.cbt_flowInput.Checked = true;
            this.cbt_flowInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbt_flowInput.Location = new System.Drawing.Point(175, 25);
            this.cbt_flowInput.Name = "cbt_flowInput";
            this.cbt_flowInput.Size = new System.Drawing.Size(59, 17);
            this.cbt_flowInput.TabIndex = 0;
            this.cbt_flowInput.Text = "";
            this.cbt_flowInput.UseVisualStyleBackColor = true;
            // 
            // ck_cardex
            // 
            this.ck_cardex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_cardex.AutoSize = true;
            this.ck_cardex.Checked = true;
            this.ck_cardex.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_cardex.Location = new System.Drawing.Point(54, 85);
            this.ck_cardex.Name = "ck_cardex";
            this.ck_cardex.Size = new System.Drawing.Size(64, 17);
            this.ck_cardex.TabIndex = 5;
            this.ck_cardex.Text = "";
            this.ck_cardex.UseVisualStyleBackColor = true;
            // 
            // ck_CertifyBankStatus
            // 
            this.ck_CertifyBankStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_CertifyBankStatus.AutoSize = true;
            this.ck_CertifyBankStatus.Checked = true;
            this.ck_CertifyBankStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_CertifyBankStatus.Location = new System.Drawing.Point(36, 145);
            this.ck_CertifyBankStatus.Name = "ck_CertifyBankStatus";
            this.ck_CertifyBankStatus.Size = new System.Drawing.Size(82, 17);
            this.ck_CertifyBankStatus.TabIndex = 7;
            this.ck_CertifyBankStatus.Text = "";
            this.ck_CertifyBankStatus.UseVisualStyleBackColor = true;
            // 
            // ck_OtherMoves
            // 
            this.ck_OtherMoves.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_OtherMoves.AutoSize = true;
            this.ck_OtherMoves.Checked = true;
            this.ck_OtherMoves.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_OtherMoves.Location = new System.Drawing.Point(58, 115);
            this.ck_OtherMoves.Name = "ck_OtherMoves";
            this.ck_OtherMoves.Size = new System.Drawing.Size(60, 17);
            this.ck_OtherMoves.TabIndex = 1;
            this.ck_OtherMoves.Text = "";
            this.ck_OtherMoves.UseVisualStyleBackColor = true;
            // 
            // ck_other
            // 
            this.ck_other.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ck_other.AutoSize = true;
            this.ck_other.Checked = true;
            this.ck_other.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_other.Location = new System.Drawing.Point(149, 145);
            this.ck_other.Name = "ck_other";
            this.ck_other.Size = new System.Drawing.Size(85, 17);
            this.ck_other.TabIndex = 6;
            this.ck_other.Text = "";
            this.ck_other.UseVisualStyleBackColor = true;
            // 
            // cht_flowOut
            // 
            this.cht_flowOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cht_flowOut.AutoSize = true;
            this.cht_flowOut.Checked = true;
            this.cht_flowOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cht_flowOut.Location = new System.Drawing.Point(62, 25);
            this.cht_flowOut.Name = "cht_flowOut";
            this.cht_flowOut.Size = new System.Drawing.Size(56, 17);
            this.cht_flowOut.TabIndex = 1;
            this.cht_flowOut.Text = "";
            this.cht_flowOut.UseVisualStyleBackColor = true;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_SelectAll,
            this.btn_SelectNone,
            this.btn_DeSelect});
            this.statusStrip.Location = new System.Drawing.Point(0, 489);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(250, 22);
            this.statusStrip.TabIndex = 19;
            this.statusStrip.Text = "statusStrip";
            // 
            // btn_SelectAll
            // 
            this.btn_SelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_SelectAll.Image = global::LanriTix.Properties.Resources.GetBitmap094();
            this.btn_SelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_SelectAll.Name = "btn_SelectAll";
            this.btn_SelectAll.Size = new System.Drawing.Size(23, 20);
            this.btn_SelectAll.ToolTipText = "";
            this.btn_SelectAll.Click += new System.EventHandler(this.btn_SelectAll_Click);
            // 
            // btn_SelectNone
            // 
            this.btn_SelectNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_SelectNone.Image = global::LanriTix.Properties.Resources.GetBitmap033();
            this.btn_SelectNone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_SelectNone.Name = "btn_SelectNone";
            this.btn_SelectNone.Size = new System.Drawing.Size(23, 20);
            this.btn_SelectNone.ToolTipText = "";
            this.btn_SelectNone.Click += new System.EventHandler(this.btn_SelectNone_Click);
            // 
            // btn_DeSelect
            // 
            this.btn_DeSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_DeSelect.Image = global::LanriTix.Properties.Resources.GetBitmap095();
            this.btn_DeSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_DeSelect.Name = "btn_DeSelect";
            this.btn_DeSelect.Size = new System.Drawing.Size(23, 20);
            this.btn_DeSelect.ToolTipText = "";
            this.btn_DeSelect.Click += new System.EventHandler(this.btn_DeSelect_Click);
            // 
            // label_IsSelectedHeaderts
            // 
            this.label_IsSelectedHeaderts.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_IsSelectedHeaderts.Image = global::LanriTix.Properties.Resources.GetBitmap087();
            this.label_IsSelectedHeaderts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_IsSelectedHeaderts.Location = new System.Drawing.Point(0, 0);
            this.label_IsSelectedHeaderts.Name = "label_IsSelectedHeaderts";
            this.label_IsSelectedHeaderts.Size = new System.Drawing.Size(250, 60);
            this.label_IsSelectedHeaderts.TabIndex = 20;
            this.label_IsSelectedHeaderts.Text = "";
            this.label_IsSelectedHeaderts.UseVisualStyleBackColor = true;
            this.label_IsSelectedHeaderts.Click += new System.EventHandler(this.btn_ShowReport_Click);
            // 
            // _BrowserReport
            // 
            this._BrowserReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this._BrowserReport.Location = new System.Drawing.Point(0, 0);
            this._BrowserReport.MinimumSize = new System.Drawing.Size(20, 20);
            this._BrowserReport.Name = "_BrowserReport";
            this._BrowserReport.Size = new System.Drawing.Size(658, 511);
            this._BrowserReport.TabIndex = 9;
            // 
            // _SaveFileDialog_ExcelRpt
            // 
            this._SaveFileDialog_ExcelRpt.FileName = "";
            this._SaveFileDialog_ExcelRpt.Filter = "";
            // 
            // _ToolStrip
            // 
            this._ToolStrip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_hide,
            this.lbl_OtherStatus,
            this.cb_OtherStatus,
            this.lbl_DateFrom,
            this.DateFrom,
            this.lbl_DateTo,
            this.DateTo,
            this.lbl_setTime,
            this.cb_setTime,
            this.cb_pageNumber});
            this._ToolStrip.Location = new System.Drawing.Point(0, 25);
            this._ToolStrip.Name = "_ToolStrip";
            this._ToolStrip.Size = new System.Drawing.Size(912, 25);
            this._ToolStrip.TabIndex = 12;
            this._ToolStrip.Text = "_ToolStrip";
            // 
            // btn_hide
            // 
            this.btn_hide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_hide.Image = global::LanriTix.Properties.Resources.GetBitmap091();
            this.btn_hide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_hide.Name = "btn_hide";
            this.btn_hide.Size = new System.Drawing.Size(23, 22);
            this.btn_hide.Click += new System.EventHandler(this.btn_hide_Click);
            // 
            // lbl_OtherStatus
            // 
            this.lbl_OtherStatus.Name = "lbl_OtherStatus";
            this.lbl_OtherStatus.Size = new System.Drawing.Size(64, 22);
            this.lbl_OtherStatus.Text = "";
            // 
            // cb_OtherStatus
            // 
            this.cb_OtherStatus.DropDownWidth = 150;
            this.cb_OtherStatus.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cb_OtherStatus.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_OtherStatus.HighlightMatches = false;
            this.cb_OtherStatus.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cb_OtherStatus.Name = "cb_OtherStatus";
            this.cb_OtherStatus.Size = new System.Drawing.Size(121, 25);
            // 
            // lbl_DateFrom
            // 
            this.lbl_DateFrom.Name = "lbl_DateFrom";
            this.lbl_DateFrom.Size = new System.Drawing.Size(44, 22);
            this.lbl_DateFrom.Text = "";
            // 
            // DateFrom
            // 
            this.DateFrom.BackColor = System.Drawing.SystemColors.Window;
            this.DateFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DateFrom.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DateFrom.Name = "DateFrom";
            this.DateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DateFrom.Size = new System.Drawing.Size(100, 22);
            this.DateFrom.UsePersianFormat = true;
            // 
            // lbl_DateTo
            // 
            this.lbl_DateTo.Name = "lbl_DateTo";
            this.lbl_DateTo.Size = new System.Drawing.Size(44, 22);
            this.lbl_DateTo.Text = "";
            // 
            // DateTo
            // 
            this.DateTo.BackColor = System.Drawing.SystemColors.Window;
            this.DateTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DateTo.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DateTo.Name = "DateTo";
            this.DateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DateTo.Size = new System.Drawing.Size(100, 22);
            this.DateTo.UsePersianFormat = true;
            // 
            // lbl_setTime
            // 
            this.lbl_setTime.Name = "lbl_setTime";
            this.lbl_setTime.Size = new System.Drawing.Size(61, 22);
            this.lbl_setTime.Text = "";
            // 
            // cb_setTime
            // 
            this.cb_setTime.AutoSize = false;
            this.cb_setTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_setTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cb_setTime.Font = new System.Drawing.Font("", 9F);
            this.cb_setTime.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cb_setTime.Name = "cb_setTime";
            this.cb_setTime.Size = new System.Drawing.Size(80, 22);
            this.cb_setTime.SelectedIndexChanged += new System.EventHandler(this.cb_setTime_SelectedIndexChanged);
            // 
            // cb_pageNumber
            // 
            this.cb_pageNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_pageNumber.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cb_pageNumber.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_pageNumber.Items.AddRange(new object[] {
            "",
            ""});
            this.cb_pageNumber.Name = "cb_pageNumber";
            this.cb_pageNumber.Size = new System.Drawing.Size(170, 25);
            // 
            // FinancialReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 561);
            this.Controls.Add(this._SplitContainer);
            this.Controls.Add(this._ToolStrip);
            this.Controls.Add(this._ToolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FinancialReportForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.FinancialReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FinancialReportForm_KeyDown);
            this._ToolStripMain.ResumeLayout(false);
            this._ToolStripMain.PerformLayout();
            this._SplitContainer.Panel1.ResumeLayout(false);
            this._SplitContainer.Panel1.PerformLayout();
            this._SplitContainer.Panel2.ResumeLayout(false);
            this._SplitContainer.ResumeLayout(false);
            this.panel_Order.ResumeLayout(false);
            this.panel_Order.PerformLayout();
            this.gb_TypeChq.ResumeLayout(false);
            this.gb_TypeChq.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this._ToolStrip.ResumeLayout(false);
            this._ToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
