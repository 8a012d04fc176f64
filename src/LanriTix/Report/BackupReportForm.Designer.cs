namespace LanriTix.Report
{
    partial class BackupReportForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnViewReport = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.btnExportPdf = new System.Windows.Forms.ToolStripButton();
            this.ShowSetting = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.clbColumns = new System.Windows.Forms.CheckedListBox();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.lblSortColumn = new System.Windows.Forms.Label();
            this.cmbSortColumn = new System.Windows.Forms.ComboBox();
            this.lblSortOrder = new System.Windows.Forms.Label();
            this.cmbSortOrder = new System.Windows.Forms.ComboBox();
            this.ulnkChangeColumns = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.btnCheckAll = new System.Windows.Forms.ToolStripButton();
            this.btnUncheckAll = new System.Windows.Forms.ToolStripButton();
            this.btnShowAll = new System.Windows.Forms.ToolStripButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStripReport = new System.Windows.Forms.ToolStrip();
            this.btnTogglePanel = new System.Windows.Forms.ToolStripButton();
            this.lblUser = new System.Windows.Forms.ToolStripLabel();
            this.cmbUser = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblDateFrom = new System.Windows.Forms.ToolStripLabel();
            this.tedDateFrom = new ValdaLor.ToolStripEasyDateTime();
            this.lblDateTo = new System.Windows.Forms.ToolStripLabel();
            this.tedDateTo = new ValdaLor.ToolStripEasyDateTime();
            this.lblRangeDate = new System.Windows.Forms.ToolStripLabel();
            this.cmbRangeDate = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMain.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStripReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = global::LanriTix.Properties.Resources.GetBitmap081();
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "";
            this.btnPageSetup.Click += new System.EventHandler(this.PrintSetup_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = global::LanriTix.Properties.Resources.GetBitmap080();
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "";
            this.btnPrintPreview.ToolTipText = "";
            this.btnPrintPreview.Click += new System.EventHandler(this.PrintReport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::LanriTix.Properties.Resources.GetBitmap079();
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "";
            this.btnPrint.ToolTipText = "";
            this.btnPrint.Click += new System.EventHandler(this.Print_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.cmbPaperSize,
            this.btnViewReport,
            this.btnExportExcel,
            this.btnExportPdf,
            this.ShowSetting});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1184, 25);
            this.toolStripMain.TabIndex = 7;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbPaperSize
            // 
            this.cmbPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPaperSize.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaperSize.Items.AddRange(new object[] {
            "A5 افقی",
            "A4 عمودی"});
            this.cmbPaperSize.Name = "cmbPaperSize";
            this.cmbPaperSize.Size = new System.Drawing.Size(75, 25);
            // 
            // btnViewReport
            // 
            this.btnViewReport.Image = global::LanriTix.Properties.Resources.GetBitmap086();
            this.btnViewReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnViewReport.Name = "btnViewReport";
            this.btnViewReport.Size = new System.Drawing.Size(60, 22);
            this.btnViewReport.Text = "نمایش گزارش";
            this.btnViewReport.ToolTipText = "";
            this.btnViewReport.Click += new System.EventHandler(this.ViewReport_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::LanriTix.Properties.Resources.GetBitmap044();
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExportExcel.Text = "";
            this.btnExportExcel.ToolTipText = "";
            this.btnExportExcel.Click += new System.EventHandler(this.ExportExcel_Click);
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Image = global::LanriTix.Properties.Resources.GetBitmap074();
            this.btnExportPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new System.Drawing.Size(92, 22);
            this.btnExportPdf.Text = "";
            this.btnExportPdf.ToolTipText = "";
            this.btnExportPdf.Click += new System.EventHandler(this.ExportPdf_Click);
            // 
            // ShowSetting
            // 
            this.ShowSetting.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ShowSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowSetting.Image = global::LanriTix.Properties.Resources.GetBitmap102();
            this.ShowSetting.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ShowSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowSetting.Name = "ShowSetting";
            this.ShowSetting.Size = new System.Drawing.Size(23, 22);
            this.ShowSetting.Click += new System.EventHandler(this.ShowSetting_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 50);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.clbColumns);
            this.splitContainer.Panel1.Controls.Add(this.pnlOptions);
            this.splitContainer.Panel1.Controls.Add(this.ulnkChangeColumns);
            this.splitContainer.Panel1.Controls.Add(this.statusStrip);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1184, 361);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 10;
            // 
            // clbColumns
            // 
            this.clbColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbColumns.FormattingEnabled = true;
            this.clbColumns.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ و زمان",
            "نام گزارش",
            "نام کاربر",
            "شرح عملیات"});
            this.clbColumns.Location = new System.Drawing.Point(0, 120);
            this.clbColumns.Name = "clbColumns";
            this.clbColumns.Size = new System.Drawing.Size(200, 219);
            this.clbColumns.TabIndex = 10;
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.lblSortColumn);
            this.pnlOptions.Controls.Add(this.cmbSortColumn);
            this.pnlOptions.Controls.Add(this.lblSortOrder);
            this.pnlOptions.Controls.Add(this.cmbSortOrder);
            this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOptions.Location = new System.Drawing.Point(0, 60);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(200, 60);
            this.pnlOptions.TabIndex = 22;
            // 
            // lblSortColumn
            // 
            this.lblSortColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSortColumn.AutoSize = true;
            this.lblSortColumn.Location = new System.Drawing.Point(112, 33);
            this.lblSortColumn.Name = "lblSortColumn";
            this.lblSortColumn.Size = new System.Drawing.Size(52, 13);
            this.lblSortColumn.TabIndex = 19;
            this.lblSortColumn.Text = "مرتب سازی";
            // 
            // cmbSortColumn
            // 
            this.cmbSortColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSortColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortColumn.FormattingEnabled = true;
            this.cmbSortColumn.Location = new System.Drawing.Point(1, 30);
            this.cmbSortColumn.Name = "cmbSortColumn";
            this.cmbSortColumn.Size = new System.Drawing.Size(105, 21);
            this.cmbSortColumn.TabIndex = 18;
            // 
            // lblSortOrder
            // 
            this.lblSortOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSortOrder.AutoSize = true;
            this.lblSortOrder.Location = new System.Drawing.Point(112, 3);
            this.lblSortOrder.Name = "lblSortOrder";
            this.lblSortOrder.Size = new System.Drawing.Size(66, 13);
            this.lblSortOrder.TabIndex = 17;
            this.lblSortOrder.Text = "ترتیب";
            // 
            // cmbSortOrder
            // 
            this.cmbSortOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSortOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortOrder.FormattingEnabled = true;
            this.cmbSortOrder.Items.AddRange(new object[] {
            "صعودی",
            "نزولی"});
            this.cmbSortOrder.Location = new System.Drawing.Point(1, 0);
            this.cmbSortOrder.Name = "cmbSortOrder";
            this.cmbSortOrder.Size = new System.Drawing.Size(105, 21);
            this.cmbSortOrder.TabIndex = 15;
            // 
            // ulnkChangeColumns
            // 
            this.ulnkChangeColumns.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulnkChangeColumns.Image = global::LanriTix.Properties.Resources.GetBitmap087();
            this.ulnkChangeColumns.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ulnkChangeColumns.Location = new System.Drawing.Point(0, 0);
            this.ulnkChangeColumns.Name = "ulnkChangeColumns";
            this.ulnkChangeColumns.Size = new System.Drawing.Size(200, 60);
            this.ulnkChangeColumns.TabIndex = 21;
            this.ulnkChangeColumns.Text = "";
            this.ulnkChangeColumns.UseVisualStyleBackColor = true;
            this.ulnkChangeColumns.Click += new System.EventHandler(this.ViewReport_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCheckAll,
            this.btnUncheckAll,
            this.btnShowAll});
            this.statusStrip.Location = new System.Drawing.Point(0, 339);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(200, 22);
            this.statusStrip.TabIndex = 15;
            this.statusStrip.Text = "statusStrip";
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCheckAll.Image = global::LanriTix.Properties.Resources.GetBitmap094();
            this.btnCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(23, 20);
            this.btnCheckAll.ToolTipText = "";
            this.btnCheckAll.Click += new System.EventHandler(this.ShowAllClb_Click);
            // 
            // btnUncheckAll
            // 
            this.btnUncheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUncheckAll.Image = global::LanriTix.Properties.Resources.GetBitmap033();
            this.btnUncheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.Size = new System.Drawing.Size(23, 20);
            this.btnUncheckAll.ToolTipText = "";
            this.btnUncheckAll.Click += new System.EventHandler(this.UnCheckAllClb_Click);
            // 
            // btnShowAll
            // 
            this.btnShowAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowAll.Image = global::LanriTix.Properties.Resources.GetBitmap095();
            this.btnShowAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(23, 20);
            this.btnShowAll.ToolTipText = "";
            this.btnShowAll.Click += new System.EventHandler(this.HideClb_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(980, 361);
            this.webBrowser1.TabIndex = 9;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "";
            this.saveFileDialog.Filter = "";
            // 
            // toolStripReport
            // 
            this.toolStripReport.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTogglePanel,
            this.lblUser,
            this.cmbUser,
            this.lblDateFrom,
            this.tedDateFrom,
            this.lblDateTo,
            this.tedDateTo,
            this.lblRangeDate,
            this.cmbRangeDate});
            this.toolStripReport.Location = new System.Drawing.Point(0, 25);
            this.toolStripReport.Name = "toolStripReport";
            this.toolStripReport.Size = new System.Drawing.Size(1184, 25);
            this.toolStripReport.TabIndex = 11;
            this.toolStripReport.Text = "toolStripReport";
            // 
            // btnTogglePanel
            // 
            this.btnTogglePanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTogglePanel.Image = global::LanriTix.Properties.Resources.GetBitmap091();
            this.btnTogglePanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTogglePanel.Name = "btnTogglePanel";
            this.btnTogglePanel.Size = new System.Drawing.Size(23, 22);
            this.btnTogglePanel.Click += new System.EventHandler(this.TogglePanel_Click);
            // 
            // lblUser
            // 
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(51, 22);
            this.lblUser.Text = "کاربر :";
            // 
            // cmbUser
            // 
            this.cmbUser.AccessibleName = "";
            this.cmbUser.DropDownWidth = 121;
            this.cmbUser.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbUser.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUser.HighlightMatches = false;
            this.cmbUser.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(121, 25);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(44, 22);
            this.lblDateFrom.Text = "از تاریخ :";
            // 
            // tedDateFrom
            // 
            this.tedDateFrom.AccessibleName = "";
            this.tedDateFrom.BackColor = System.Drawing.SystemColors.Window;
            this.tedDateFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tedDateFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tedDateFrom.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tedDateFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tedDateFrom.Name = "tedDateFrom";
            this.tedDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tedDateFrom.Size = new System.Drawing.Size(100, 22);
            this.tedDateFrom.UsePersianFormat = true;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(44, 22);
            this.lblDateTo.Text = "تا تاریخ :";
            // 
            // tedDateTo
            // 
            this.tedDateTo.AccessibleName = "";
            this.tedDateTo.BackColor = System.Drawing.SystemColors.Window;
            this.tedDateTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tedDateTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tedDateTo.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tedDateTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tedDateTo.Name = "tedDateTo";
            this.tedDateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tedDateTo.Size = new System.Drawing.Size(100, 22);
            this.tedDateTo.UsePersianFormat = true;
            // 
            // lblRangeDate
            // 
            this.lblRangeDate.Name = "lblRangeDate";
            this.lblRangeDate.Size = new System.Drawing.Size(61, 22);
            this.lblRangeDate.Text = "بازه :";
            // 
            // cmbRangeDate
            // 
            this.cmbRangeDate.AccessibleName = "";
            this.cmbRangeDate.AutoSize = false;
            this.cmbRangeDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRangeDate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbRangeDate.Font = new System.Drawing.Font("", 9F);
            this.cmbRangeDate.Items.AddRange(new object[] {
            "دلخواه",
            "امروز",
            "این هفته",
            "این ماه",
            "امسال",
            "هفته گذشته",
            "ماه گذشته",
            "همه"});
            this.cmbRangeDate.Name = "cmbRangeDate";
            this.cmbRangeDate.Size = new System.Drawing.Size(80, 22);
            this.cmbRangeDate.SelectedIndexChanged += new System.EventHandler(this.cmbRangeDate_SelectedIndexChanged);
            // 
            // BackupReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 411);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStripReport);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BackupReportForm";
            this.Text = "نام جدول : ";
            this.Load += new System.EventHandler(this.FormListLog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormListLog_KeyDown);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStripReport.ResumeLayout(false);
            this.toolStripReport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnViewReport;
        private System.Windows.Forms.ToolStripComboBox cmbPaperSize;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.CheckedListBox clbColumns;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStrip toolStripReport;
        private System.Windows.Forms.ToolStripLabel lblUser;
        private System.Windows.Forms.ToolStripLabel lblDateFrom;
        private System.Windows.Forms.ToolStripLabel lblDateTo;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbUser;
        private System.Windows.Forms.ToolStripButton btnExportPdf;
        private System.Windows.Forms.ToolStripLabel lblRangeDate;
        private System.Windows.Forms.ToolStripComboBox cmbRangeDate;
        private ValdaLor.ToolStripEasyDateTime tedDateFrom;
        private ValdaLor.ToolStripEasyDateTime tedDateTo;
        private System.Windows.Forms.ToolStripButton btnTogglePanel;
        private System.Windows.Forms.ToolStripButton ShowSetting;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripButton btnCheckAll;
        private System.Windows.Forms.ToolStripButton btnUncheckAll;
        private System.Windows.Forms.ToolStripButton btnShowAll;
        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.Label lblSortColumn;
        private System.Windows.Forms.ComboBox cmbSortColumn;
        private System.Windows.Forms.Label lblSortOrder;
        private System.Windows.Forms.ComboBox cmbSortOrder;
        private System.Windows.Forms.Button ulnkChangeColumns;
    }
}
