namespace LanriTix.Report
{
    partial class BankReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankReportForm));
            this.barButtonPageSetup = new System.Windows.Forms.ToolStripButton();
            this.barButtonPrintView = new System.Windows.Forms.ToolStripButton();
            this.barButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.barButtonConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.barComboBoxSize = new System.Windows.Forms.ToolStripComboBox();
            this.barButtonAction = new System.Windows.Forms.ToolStripButton();
            this.barButtonExcel = new System.Windows.Forms.ToolStripButton();
            this.barButtonPdf = new System.Windows.Forms.ToolStripButton();
            this.tsSeparatorConfig = new System.Windows.Forms.ToolStripSeparator();
            this.barCheckBoxConfig = new ValdaLor.Controls.ToolStripCheckBox();
            this.saveFileDialogMain = new System.Windows.Forms.SaveFileDialog();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.listBoxItems = new System.Windows.Forms.CheckedListBox();
            this.statusStripItems = new System.Windows.Forms.StatusStrip();
            this.barButtonSelectAll = new System.Windows.Forms.ToolStripButton();
            this.barButtonUnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.barButtonBaseView = new System.Windows.Forms.ToolStripButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.labelSort = new System.Windows.Forms.Label();
            this.comboBoxSort = new System.Windows.Forms.ComboBox();
            this.labelRemoveDeleted = new System.Windows.Forms.Label();
            this.comboBoxRemoveDeleted = new System.Windows.Forms.ComboBox();
            this.buttonAction = new System.Windows.Forms.Button();
            this.toolStripMain.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.statusStripItems.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // barButtonPageSetup
            // 
            this.barButtonPageSetup.Image = global::LanriTix.Properties.Resources.GetBitmap081();
            this.barButtonPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barButtonPageSetup.Name = "barButtonPageSetup";
            this.barButtonPageSetup.Size = new System.Drawing.Size(101, 22);
            this.barButtonPageSetup.Text = "تنظیم صفحه";
            this.barButtonPageSetup.Click += new System.EventHandler(this.barButtonPageSetup_Click);
            // 
            // barButtonPrintView
            // 
            this.barButtonPrintView.Image = global::LanriTix.Properties.Resources.GetBitmap080();
            this.barButtonPrintView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barButtonPrintView.Name = "barButtonPrintView";
            this.barButtonPrintView.Size = new System.Drawing.Size(87, 22);
            this.barButtonPrintView.Text = "پیش نمایش";
            this.barButtonPrintView.ToolTipText = "";
            this.barButtonPrintView.Click += new System.EventHandler(this.barButtonPrintView_Click);
            // 
            // barButtonPrint
            // 
            this.barButtonPrint.Image = global::LanriTix.Properties.Resources.GetBitmap079();
            this.barButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barButtonPrint.Name = "barButtonPrint";
            this.barButtonPrint.Size = new System.Drawing.Size(49, 22);
            this.barButtonPrint.Text = "چاپ";
            this.barButtonPrint.ToolTipText = "";
            this.barButtonPrint.Click += new System.EventHandler(this.barButtonPrint_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.barButtonConfig,
            this.barButtonPrint,
            this.barButtonPrintView,
            this.barButtonPageSetup,
            this.toolStripSeparator1,
            this.barComboBoxSize,
            this.barButtonAction,
            this.barButtonExcel,
            this.barButtonPdf,
            this.tsSeparatorConfig,
            this.barCheckBoxConfig});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(758, 25);
            this.toolStripMain.TabIndex = 7;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // barButtonConfig
            // 
            this.barButtonConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barButtonConfig.Image = global::LanriTix.Properties.Resources.GetBitmap091();
            this.barButtonConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barButtonConfig.Name = "barButtonConfig";
            this.barButtonConfig.Size = new System.Drawing.Size(23, 22);
            this.barButtonConfig.Click += new System.EventHandler(this.barButtonConfig_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // barComboBoxSize
            // 
            this.barComboBoxSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barComboBoxSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.barComboBoxSize.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barComboBoxSize.Items.AddRange(new object[] {
            "A5",
            "A4"});
            this.barComboBoxSize.Name = "barComboBoxSize";
            this.barComboBoxSize.Size = new System.Drawing.Size(75, 25);
            // 
            // barButtonAction
            // 
            this.barButtonAction.Image = global::LanriTix.Properties.Resources.GetBitmap086();
            this.barButtonAction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barButtonAction.Name = "barButtonAction";
            this.barButtonAction.Size = new System.Drawing.Size(60, 22);
            this.barButtonAction.Text = "نمایش";
            this.barButtonAction.ToolTipText = "";
            this.barButtonAction.Click += new System.EventHandler(this.buttonAction_Click);
            // 
            // barButtonExcel
            // 
            this.barButtonExcel.Image = global::LanriTix.Properties.Resources.GetBitmap044();
            this.barButtonExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barButtonExcel.Name = "barButtonExcel";
            this.barButtonExcel.Size = new System.Drawing.Size(102, 22);
            this.barButtonExcel.Text = "اکسل";
            this.barButtonExcel.ToolTipText = "";
            this.barButtonExcel.Click += new System.EventHandler(this.barButtonExcel_Click);
            // 
            // barButtonPdf
            // 
            this.barButtonPdf.Image = global::LanriTix.Properties.Resources.GetBitmap074();
            this.barButtonPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barButtonPdf.Name = "barButtonPdf";
            this.barButtonPdf.Size = new System.Drawing.Size(92, 22);
            this.barButtonPdf.Text = "PDF";
            this.barButtonPdf.ToolTipText = "";
            this.barButtonPdf.Click += new System.EventHandler(this.barButtonPdf_Click);
            // 
            // tsSeparatorConfig
            // 
            this.tsSeparatorConfig.Name = "tsSeparatorConfig";
            this.tsSeparatorConfig.Size = new System.Drawing.Size(6, 25);
            // 
            // barCheckBoxConfig
            // 
            this.barCheckBoxConfig.BackColor = System.Drawing.Color.Transparent;
            this.barCheckBoxConfig.Checked = true;
            this.barCheckBoxConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.barCheckBoxConfig.Font = new System.Drawing.Font("", 9F);
            this.barCheckBoxConfig.Name = "barCheckBoxConfig";
            this.barCheckBoxConfig.Size = new System.Drawing.Size(91, 22);
            this.barCheckBoxConfig.Text = "";
            // 
            // saveFileDialogMain
            // 
            this.saveFileDialogMain.FileName = "";
            this.saveFileDialogMain.Filter = "";
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 25);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.listBoxItems);
            this.splitContainerMain.Panel1.Controls.Add(this.panelOptions);
            this.splitContainerMain.Panel1.Controls.Add(this.buttonAction);
            this.splitContainerMain.Panel1.Controls.Add(this.statusStripItems);
            this.splitContainerMain.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.webBrowser);
            this.splitContainerMain.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainerMain.Size = new System.Drawing.Size(758, 357);
            this.splitContainerMain.SplitterDistance = 200;
            this.splitContainerMain.TabIndex = 11;
            // 
            // listBoxItems
            // 
            this.listBoxItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxItems.FormattingEnabled = true;
            this.listBoxItems.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ",
            "شماره چک",
            "مبلغ (ریال)",
            "حساب بانکی",
            "نوع",
            "شماره سند",
            "توضیحات",
            "گردش (ریال)"});
            this.listBoxItems.Location = new System.Drawing.Point(0, 120);
            this.listBoxItems.Name = "listBoxItems";
            this.listBoxItems.Size = new System.Drawing.Size(200, 215);
            this.listBoxItems.TabIndex = 21;
            // 
            // statusStripItems
            // 
            this.statusStripItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.barButtonSelectAll,
            this.barButtonUnSelectAll,
            this.barButtonBaseView});
            this.statusStripItems.Location = new System.Drawing.Point(0, 335);
            this.statusStripItems.Name = "statusStripItems";
            this.statusStripItems.Size = new System.Drawing.Size(200, 22);
            this.statusStripItems.TabIndex = 19;
            this.statusStripItems.Text = "statusStripItems";
            // 
            // barButtonSelectAll
            // 
            this.barButtonSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barButtonSelectAll.Image = global::LanriTix.Properties.Resources.GetBitmap094();
            this.barButtonSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barButtonSelectAll.Name = "barButtonSelectAll";
            this.barButtonSelectAll.Size = new System.Drawing.Size(23, 20);
            this.barButtonSelectAll.ToolTipText = "";
            this.barButtonSelectAll.Click += new System.EventHandler(this.barButtonSelectAll_Click);
            // 
            // barButtonUnSelectAll
            // 
            this.barButtonUnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barButtonUnSelectAll.Image = global::LanriTix.Properties.Resources.GetBitmap033();
            this.barButtonUnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barButtonUnSelectAll.Name = "barButtonUnSelectAll";
            this.barButtonUnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.barButtonUnSelectAll.ToolTipText = "";
            this.barButtonUnSelectAll.Click += new System.EventHandler(this.barButtonUnSelectAll_Click);
            // 
            // barButtonBaseView
            // 
            this.barButtonBaseView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.barButtonBaseView.Image = global::LanriTix.Properties.Resources.GetBitmap095();
            this.barButtonBaseView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barButtonBaseView.Name = "barButtonBaseView";
            this.barButtonBaseView.Size = new System.Drawing.Size(23, 20);
            this.barButtonBaseView.ToolTipText = "";
            this.barButtonBaseView.Click += new System.EventHandler(this.barButtonBaseView_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(554, 357);
            this.webBrowser.TabIndex = 9;
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.labelSort);
            this.panelOptions.Controls.Add(this.comboBoxSort);
            this.panelOptions.Controls.Add(this.labelRemoveDeleted);
            this.panelOptions.Controls.Add(this.comboBoxRemoveDeleted);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOptions.Location = new System.Drawing.Point(0, 60);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(200, 60);
            this.panelOptions.TabIndex = 23;
            // 
            // labelSort
            // 
            this.labelSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSort.AutoSize = true;
            this.labelSort.Location = new System.Drawing.Point(112, 33);
            this.labelSort.Name = "labelSort";
            this.labelSort.Size = new System.Drawing.Size(52, 13);
            this.labelSort.TabIndex = 19;
            this.labelSort.Text = "مرتب سازی :";
            // 
            // comboBoxSort
            // 
            this.comboBoxSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSort.FormattingEnabled = true;
            this.comboBoxSort.Location = new System.Drawing.Point(1, 30);
            this.comboBoxSort.Name = "comboBoxSort";
            this.comboBoxSort.Size = new System.Drawing.Size(105, 21);
            this.comboBoxSort.TabIndex = 18;
            // 
            // labelRemoveDeleted
            // 
            this.labelRemoveDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRemoveDeleted.AutoSize = true;
            this.labelRemoveDeleted.Location = new System.Drawing.Point(112, 3);
            this.labelRemoveDeleted.Name = "labelRemoveDeleted";
            this.labelRemoveDeleted.Size = new System.Drawing.Size(66, 13);
            this.labelRemoveDeleted.TabIndex = 17;
            this.labelRemoveDeleted.Text = "حساب ها :";
            // 
            // comboBoxRemoveDeleted
            // 
            this.comboBoxRemoveDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRemoveDeleted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRemoveDeleted.FormattingEnabled = true;
            this.comboBoxRemoveDeleted.Items.AddRange(new object[] {
            "همه",
            "بدون حساب های حذف شده"});
            this.comboBoxRemoveDeleted.Location = new System.Drawing.Point(1, 0);
            this.comboBoxRemoveDeleted.Name = "comboBoxRemoveDeleted";
            this.comboBoxRemoveDeleted.Size = new System.Drawing.Size(105, 21);
            this.comboBoxRemoveDeleted.TabIndex = 15;
            // 
            // buttonAction
            // 
            this.buttonAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonAction.Image = global::LanriTix.Properties.Resources.GetBitmap087();
            this.buttonAction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAction.Location = new System.Drawing.Point(0, 0);
            this.buttonAction.Name = "buttonAction";
            this.buttonAction.Size = new System.Drawing.Size(200, 60);
            this.buttonAction.TabIndex = 22;
            this.buttonAction.Text = "نمایش گزارش";
            this.buttonAction.UseVisualStyleBackColor = true;
            this.buttonAction.Click += new System.EventHandler(this.buttonAction_Click);
            // 
            // BankReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 382);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BankReportForm";
            this.Text = global::LanriTix.Properties.Resources.ReportBanked;
            this.Load += new System.EventHandler(this.BankReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BankReportForm_KeyDown);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.statusStripItems.ResumeLayout(false);
            this.statusStripItems.PerformLayout();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton barButtonPageSetup;
        private System.Windows.Forms.ToolStripButton barButtonPrintView;
        private System.Windows.Forms.ToolStripButton barButtonPrint;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox barComboBoxSize;
        private System.Windows.Forms.ToolStripButton barButtonAction;
        private System.Windows.Forms.ToolStripButton barButtonExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialogMain;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ToolStripButton barButtonPdf;
        private System.Windows.Forms.ToolStripButton barButtonConfig;
        private System.Windows.Forms.ToolStripSeparator tsSeparatorConfig;
        private ValdaLor.Controls.ToolStripCheckBox barCheckBoxConfig;
        private System.Windows.Forms.StatusStrip statusStripItems;
        private System.Windows.Forms.ToolStripButton barButtonSelectAll;
        private System.Windows.Forms.ToolStripButton barButtonUnSelectAll;
        private System.Windows.Forms.ToolStripButton barButtonBaseView;
        private System.Windows.Forms.CheckedListBox listBoxItems;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.Label labelSort;
        private System.Windows.Forms.ComboBox comboBoxSort;
        private System.Windows.Forms.Label labelRemoveDeleted;
        private System.Windows.Forms.ComboBox comboBoxRemoveDeleted;
        private System.Windows.Forms.Button buttonAction;
    }
}
