namespace LanriTix.Report
{
	partial class SellCheckReportForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>

		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.ToolStripButton allToolStripButton;

		private System.Windows.Forms.ToolStripButton cmdHelpWrite;

		private System.Windows.Forms.ToolStripButton cmdPrint;

		private System.Windows.Forms.ToolStrip EasyToolStrip;

		private System.Windows.Forms.ToolStripSeparator EasyToolStripSeparator;

		private System.Windows.Forms.ToolStripButton fcmdExportToExcel;

		private System.Windows.Forms.ToolStripComboBox fcmbPageSize;

		private System.Windows.Forms.SplitContainer FormSplitContainer;

		private System.Windows.Forms.WebBrowser EasyWebBrowser;

		private System.Windows.Forms.ToolStripButton fcmdPDFExport;

		private System.Windows.Forms.SaveFileDialog saveFileDialog;

		private System.Windows.Forms.ToolStrip searchToolStrip;

		private System.Windows.Forms.ToolStripLabel ToolStripLabel;

		private System.Windows.Forms.ToolStripLabel ToolStripLabel1;

		private System.Windows.Forms.ToolStripComboBox fcmbSearchField;

		private ValdaLor.Controls.EasyCompletionToolStripComboBox fcmbTafsil;

		private System.Windows.Forms.ToolStripLabel ToolStripLabel2;

		private System.Windows.Forms.ToolStripComboBox fcmbAcceptState;

		private System.Windows.Forms.ToolStripButton cmdSearch;

		private System.Windows.Forms.ToolStripLabel ToolStripLabel9;

		private ValdaLor.Controls.EasyCompletionToolStripComboBox fcmbMoshtari;

		private System.Windows.Forms.ToolStrip dateToolStrip;

		private System.Windows.Forms.ToolStripComboBox fcmbDateType;

		private System.Windows.Forms.ToolStripLabel ToolStripLabel10;

		private ValdaLor.ToolStripEasyDateTime fdtFirstDate;

		private System.Windows.Forms.ToolStripLabel ToolStripLabel11;

		private ValdaLor.ToolStripEasyDateTime fdtSecondDate;

		private System.Windows.Forms.ToolStripLabel ToolStripLabel12;

		private System.Windows.Forms.ToolStripComboBox fcmbDateRanage;

		private System.Windows.Forms.ToolStripButton cmdToggle;

		private System.Windows.Forms.ToolStripLabel ToolStripLabel3;

		private ValdaLor.Controls.EasyCompletionToolStripComboBox fcmbAnbar;

		private System.Windows.Forms.ToolStripButton cmdHideShow;

		private System.Windows.Forms.StatusStrip statusStrip;

		private System.Windows.Forms.ToolStripButton cmdCheck;

		private System.Windows.Forms.ToolStripButton cmdUnCheck;

		private System.Windows.Forms.ToolStripButton cmdToggleCheck;

		private System.Windows.Forms.CheckedListBox ColumnCheckedListBox;

		private System.Windows.Forms.Panel panel1;

		private System.Windows.Forms.Label label7;

		private System.Windows.Forms.ComboBox cmbSortDirection;

		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.ComboBox cmbSortField;

		private System.Windows.Forms.Button cmdHelpWrite2;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellCheckReportForm));
			this.allToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.cmdHelpWrite = new System.Windows.Forms.ToolStripButton();
			this.cmdPrint = new System.Windows.Forms.ToolStripButton();
			this.EasyToolStrip = new System.Windows.Forms.ToolStrip();
			this.EasyToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.fcmbPageSize = new System.Windows.Forms.ToolStripComboBox();
			this.cmdSearch = new System.Windows.Forms.ToolStripButton();
			this.fcmdExportToExcel = new System.Windows.Forms.ToolStripButton();
			this.fcmdPDFExport = new System.Windows.Forms.ToolStripButton();
			this.cmdHideShow = new System.Windows.Forms.ToolStripButton();
			this.FormSplitContainer = new System.Windows.Forms.SplitContainer();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.cmdCheck = new System.Windows.Forms.ToolStripButton();
			this.cmdUnCheck = new System.Windows.Forms.ToolStripButton();
			this.cmdToggleCheck = new System.Windows.Forms.ToolStripButton();
			this.EasyWebBrowser = new System.Windows.Forms.WebBrowser();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.searchToolStrip = new System.Windows.Forms.ToolStrip();
			this.ToolStripLabel = new System.Windows.Forms.ToolStripLabel();
			this.fcmbTafsil = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.fcmbMoshtari = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.ToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.fcmbAnbar = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.ToolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.fcmbSearchField = new System.Windows.Forms.ToolStripComboBox();
			this.ToolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
			this.fcmbAcceptState = new System.Windows.Forms.ToolStripComboBox();
			this.dateToolStrip = new System.Windows.Forms.ToolStrip();
			this.cmdToggle = new System.Windows.Forms.ToolStripButton();
			this.fcmbDateType = new System.Windows.Forms.ToolStripComboBox();
			this.ToolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
			this.fdtFirstDate = new ValdaLor.ToolStripEasyDateTime();
			this.ToolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
			this.fdtSecondDate = new ValdaLor.ToolStripEasyDateTime();
			this.ToolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
			this.fcmbDateRanage = new System.Windows.Forms.ToolStripComboBox();
			this.ColumnCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.cmbSortField = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cmbSortDirection = new System.Windows.Forms.ComboBox();
			this.cmdHelpWrite2 = new System.Windows.Forms.Button();
			this.EasyToolStrip.SuspendLayout();
			this.FormSplitContainer.Panel1.SuspendLayout();
			this.FormSplitContainer.Panel2.SuspendLayout();
			this.FormSplitContainer.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.searchToolStrip.SuspendLayout();
			this.dateToolStrip.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			this.allToolStripButton.Image = LanriTix.Properties.Resources.GetBitmap081();
			this.allToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.allToolStripButton.Name = "allToolStripButton";
			this.allToolStripButton.Size = new System.Drawing.Size(101, 22);
			this.allToolStripButton.Text = "تنظیمات چاپ";
			this.allToolStripButton.Click += new System.EventHandler(this.PageSetupToolStripButtonClick);
			this.cmdHelpWrite.Image = LanriTix.Properties.Resources.GetBitmap080();
			this.cmdHelpWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdHelpWrite.Name = "cmdHelpWrite";
			this.cmdHelpWrite.Size = new System.Drawing.Size(87, 22);
			this.cmdHelpWrite.Text = "پیش نمایش";
			this.cmdHelpWrite.ToolTipText = "پیش نمایش چاپ";
			this.cmdHelpWrite.Click += new System.EventHandler(this.PrintPreviewToolStripButtonClick);
			this.cmdPrint.Image = LanriTix.Properties.Resources.GetBitmap079();
			this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(49, 22);
			this.cmdPrint.Text = "چاپ";
			this.cmdPrint.ToolTipText = "چاپ گزارش";
			this.cmdPrint.Click += new System.EventHandler(this.PrintToolStripButtonClick);
			this.EasyToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.EasyToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdPrint,
            this.cmdHelpWrite,
            this.allToolStripButton,
            this.EasyToolStripSeparator,
            this.fcmbPageSize,
            this.cmdSearch,
            this.fcmdExportToExcel,
            this.fcmdPDFExport,
            this.cmdHideShow});
			this.EasyToolStrip.Location = new System.Drawing.Point(0, 0);
			this.EasyToolStrip.Name = "EasyToolStrip";
			this.EasyToolStrip.Size = new System.Drawing.Size(984, 25);
			this.EasyToolStrip.TabIndex = 7;
			this.EasyToolStrip.Text = "EasyToolStrip";
			this.EasyToolStripSeparator.Name = "EasyToolStripSeparator";
			this.EasyToolStripSeparator.Size = new System.Drawing.Size(6, 25);
			this.fcmbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcmbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fcmbPageSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.fcmbPageSize.Items.AddRange(new object[] {
            "A4",
            "A5"});
			this.fcmbPageSize.Name = "fcmbPageSize";
			this.fcmbPageSize.Size = new System.Drawing.Size(75, 25);
			this.cmdSearch.Image = LanriTix.Properties.Resources.GetBitmap086();
			this.cmdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdSearch.Name = "cmdSearch";
			this.cmdSearch.Size = new System.Drawing.Size(60, 22);
			this.cmdSearch.Text = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(424558);
			this.cmdSearch.ToolTipText = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(430214);
			this.cmdSearch.Click += new System.EventHandler(this.CmdSearchClick);
			this.fcmdExportToExcel.Image = LanriTix.Properties.Resources.GetBitmap044();
			this.fcmdExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.fcmdExportToExcel.Name = "fcmdExportToExcel";
			this.fcmdExportToExcel.Size = new System.Drawing.Size(102, 22);
			this.fcmdExportToExcel.Text = "اکسل";
			this.fcmdExportToExcel.ToolTipText = "خروجی اکسل";
			this.fcmdExportToExcel.Click += new System.EventHandler(this.ExportToExcelToolStripButtonClick);
			this.fcmdPDFExport.Image = LanriTix.Properties.Resources.GetBitmap074();
			this.fcmdPDFExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.fcmdPDFExport.Name = "fcmdPDFExport";
			this.fcmdPDFExport.Size = new System.Drawing.Size(92, 22);
			this.fcmdPDFExport.Text = "خروجی پی دی اف";
			this.fcmdPDFExport.ToolTipText = "خروجی پی دی اف";
			this.fcmdPDFExport.Click += new System.EventHandler(this.PdfToolStripButtonClick);
			this.cmdHideShow.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.cmdHideShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdHideShow.Image = LanriTix.Properties.Resources.GetBitmap102();
			this.cmdHideShow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.cmdHideShow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdHideShow.Name = "cmdHideShow";
			this.cmdHideShow.Size = new System.Drawing.Size(23, 22);
			this.cmdHideShow.Click += new System.EventHandler(this.CmdHideShowClick);
			this.FormSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FormSplitContainer.Location = new System.Drawing.Point(0, 75);
			this.FormSplitContainer.Name = "FormSplitContainer";
			this.FormSplitContainer.Panel1.Controls.Add(this.ColumnCheckedListBox);
			this.FormSplitContainer.Panel1.Controls.Add(this.panel1);
			this.FormSplitContainer.Panel1.Controls.Add(this.cmdHelpWrite2);
			this.FormSplitContainer.Panel1.Controls.Add(this.statusStrip);
			this.FormSplitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.FormSplitContainer.Panel2.Controls.Add(this.EasyWebBrowser);
			this.FormSplitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.FormSplitContainer.Size = new System.Drawing.Size(984, 342);
			this.FormSplitContainer.SplitterDistance = 150;
			this.FormSplitContainer.TabIndex = 9;
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdCheck,
            this.cmdUnCheck,
            this.cmdToggleCheck});
			this.statusStrip.Location = new System.Drawing.Point(0, 320);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(150, 22);
			this.statusStrip.TabIndex = 19;
			this.statusStrip.Text = "statusStrip";
			this.cmdCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdCheck.Image = LanriTix.Properties.Resources.GetBitmap094();
			this.cmdCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdCheck.Name = "cmdCheck";
			this.cmdCheck.Size = new System.Drawing.Size(23, 20);
			this.cmdCheck.ToolTipText = "انتخاب همه";
			this.cmdCheck.Click += new System.EventHandler(this.cmdCheck_Click);
			this.cmdUnCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdUnCheck.Image = LanriTix.Properties.Resources.GetBitmap033();
			this.cmdUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdUnCheck.Name = "cmdUnCheck";
			this.cmdUnCheck.Size = new System.Drawing.Size(23, 20);
			this.cmdUnCheck.ToolTipText = "عدم انتخاب همه";
			this.cmdUnCheck.Click += new System.EventHandler(this.cmdUnCheck_Click);
			this.cmdToggleCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdToggleCheck.Image = LanriTix.Properties.Resources.GetBitmap095();
			this.cmdToggleCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdToggleCheck.Name = "cmdToggleCheck";
			this.cmdToggleCheck.Size = new System.Drawing.Size(23, 20);
			this.cmdToggleCheck.ToolTipText = "معکوس کردن انتخاب";
			this.cmdToggleCheck.Click += new System.EventHandler(this.cmdToggleCheck_Click);
			this.EasyWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EasyWebBrowser.Location = new System.Drawing.Point(0, 0);
			this.EasyWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.EasyWebBrowser.Name = "EasyWebBrowser";
			this.EasyWebBrowser.Size = new System.Drawing.Size(830, 342);
			this.EasyWebBrowser.TabIndex = 9;
			this.saveFileDialog.FileName = "output";
			this.saveFileDialog.Filter = "Excel Files|*.xls";
			this.searchToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.searchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripLabel,
            this.fcmbTafsil,
            this.ToolStripLabel1,
            this.fcmbMoshtari,
            this.ToolStripLabel2,
            this.fcmbAnbar,
            this.ToolStripLabel3,
            this.fcmbSearchField,
            this.ToolStripLabel9,
            this.fcmbAcceptState});
			this.searchToolStrip.Location = new System.Drawing.Point(0, 25);
			this.searchToolStrip.Name = "searchToolStrip";
			this.searchToolStrip.Size = new System.Drawing.Size(984, 25);
			this.searchToolStrip.TabIndex = 10;
			this.searchToolStrip.Text = "searchToolStrip";
			this.ToolStripLabel.Name = "ToolStripLabel";
			this.ToolStripLabel.Size = new System.Drawing.Size(78, 22);
			this.ToolStripLabel.Text = "موضوع مالی :";
			this.fcmbTafsil.DropDownHeight = 300;
			this.fcmbTafsil.DropDownWidth = 180;
			this.fcmbTafsil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fcmbTafsil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.fcmbTafsil.HighlightMatches = false;
			this.fcmbTafsil.IntegralHeight = false;
			this.fcmbTafsil.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.fcmbTafsil.Name = "fcmbTafsil";
			this.fcmbTafsil.Size = new System.Drawing.Size(121, 25);
			this.fcmbTafsil.SelectedIndexChanged += new System.EventHandler(this.FcmbMoshtariSelectedIndexChanged);
			this.ToolStripLabel1.Name = "ToolStripLabel1";
			this.ToolStripLabel1.Size = new System.Drawing.Size(45, 22);
			this.ToolStripLabel1.Text = "طرف حساب :";
			this.fcmbMoshtari.DropDownHeight = 300;
			this.fcmbMoshtari.DropDownWidth = 170;
			this.fcmbMoshtari.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fcmbMoshtari.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.fcmbMoshtari.HighlightMatches = false;
			this.fcmbMoshtari.IntegralHeight = false;
			this.fcmbMoshtari.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.fcmbMoshtari.Name = "fcmbMoshtari";
			this.fcmbMoshtari.Size = new System.Drawing.Size(121, 25);
			this.ToolStripLabel2.Name = "ToolStripLabel2";
			this.ToolStripLabel2.Size = new System.Drawing.Size(46, 22);
			this.ToolStripLabel2.Text = "نام انبار :";
			this.fcmbAnbar.DropDownHeight = 300;
			this.fcmbAnbar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fcmbAnbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.fcmbAnbar.HighlightMatches = false;
			this.fcmbAnbar.IntegralHeight = false;
			this.fcmbAnbar.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.fcmbAnbar.Name = "fcmbAnbar";
			this.fcmbAnbar.Size = new System.Drawing.Size(121, 25);
			this.ToolStripLabel3.Name = "ToolStripLabel3";
			this.ToolStripLabel3.Size = new System.Drawing.Size(50, 22);
			this.ToolStripLabel3.Text = "جستجو :";
			this.fcmbSearchField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcmbSearchField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fcmbSearchField.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.fcmbSearchField.Items.AddRange(new object[] {
            "همه قطعی ها",
            yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(14092),
            yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(473788)});
			this.fcmbSearchField.Name = "fcmbSearchField";
			this.fcmbSearchField.Size = new System.Drawing.Size(85, 25);
			this.ToolStripLabel9.Name = "ToolStripLabel9";
			this.ToolStripLabel9.Size = new System.Drawing.Size(46, 22);
			this.ToolStripLabel9.Text = "وضعیت :";
			this.fcmbAcceptState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcmbAcceptState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fcmbAcceptState.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.fcmbAcceptState.Items.AddRange(new object[] {
            "همه قطعی ها",
            "قطعی تایید شده",
            "قطعی تایید نشده",
            "قطعی رد شده",
            "قطعی عودت شده"});
			this.fcmbAcceptState.Name = "fcmbAcceptState";
			this.fcmbAcceptState.Size = new System.Drawing.Size(85, 25);
			this.dateToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.dateToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdToggle,
            this.fcmbDateType,
            this.ToolStripLabel10,
            this.fdtFirstDate,
            this.ToolStripLabel11,
            this.fdtSecondDate,
            this.ToolStripLabel12,
            this.fcmbDateRanage});
			this.dateToolStrip.Location = new System.Drawing.Point(0, 50);
			this.dateToolStrip.Name = "dateToolStrip";
			this.dateToolStrip.Size = new System.Drawing.Size(984, 25);
			this.dateToolStrip.TabIndex = 11;
			this.dateToolStrip.Text = "dateToolStrip";
			this.cmdToggle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdToggle.Image = LanriTix.Properties.Resources.GetBitmap091();
			this.cmdToggle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdToggle.Name = "cmdToggle";
			this.cmdToggle.Size = new System.Drawing.Size(23, 22);
			this.cmdToggle.Click += new System.EventHandler(this.CmdColumnsConfigClick);
			this.fcmbDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcmbDateType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fcmbDateType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.fcmbDateType.Items.AddRange(new object[] {
            "تاریخ فاکتور",
            "تاریخ تسویه"});
			this.fcmbDateType.Name = "fcmbDateType";
			this.fcmbDateType.Size = new System.Drawing.Size(85, 25);
			this.ToolStripLabel10.Name = "ToolStripLabel10";
			this.ToolStripLabel10.Size = new System.Drawing.Size(44, 22);
			this.ToolStripLabel10.Text = "از تاریخ :";
			this.fdtFirstDate.BackColor = System.Drawing.SystemColors.Window;
			this.fdtFirstDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.fdtFirstDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.fdtFirstDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.fdtFirstDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.fdtFirstDate.Name = "fdtFirstDate";
			this.fdtFirstDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fdtFirstDate.Size = new System.Drawing.Size(100, 22);
			this.fdtFirstDate.UsePersianFormat = true;
			this.ToolStripLabel11.Name = "ToolStripLabel11";
			this.ToolStripLabel11.Size = new System.Drawing.Size(44, 22);
			this.ToolStripLabel11.Text = "تا تاریخ :";
			this.fdtSecondDate.BackColor = System.Drawing.SystemColors.Window;
			this.fdtSecondDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.fdtSecondDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.fdtSecondDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.fdtSecondDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.fdtSecondDate.Name = "fdtSecondDate";
			this.fdtSecondDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fdtSecondDate.Size = new System.Drawing.Size(100, 22);
			this.fdtSecondDate.UsePersianFormat = true;
			this.ToolStripLabel12.Name = "ToolStripLabel12";
			this.ToolStripLabel12.Size = new System.Drawing.Size(61, 22);
			this.ToolStripLabel12.Text = "پیش فرض :";
			this.fcmbDateRanage.AutoSize = false;
			this.fcmbDateRanage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fcmbDateRanage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fcmbDateRanage.Font = new System.Drawing.Font("Tahoma", 9F);
			this.fcmbDateRanage.Items.AddRange(new object[] {
            "از ابتدا تا انتها",
            "امروز",
            "هفته جاری",
            "ماه جاری",
            "سال جاری",
            "هفته گذشته",
            "ماه گذشته",
            "بدون محدودیت"});
			this.fcmbDateRanage.Name = "fcmbDateRanage";
			this.fcmbDateRanage.Size = new System.Drawing.Size(80, 22);
			this.fcmbDateRanage.SelectedIndexChanged += new System.EventHandler(this.CmdShowReportChange);
			this.ColumnCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ColumnCheckedListBox.FormattingEnabled = true;
			this.ColumnCheckedListBox.Items.AddRange(new object[] {
            "ردیف",
            yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(430398),
            "شماره فاکتور",
            "سند مربوطه",
            "طرف حساب",
            "شماره تماس",
            "نام کامل",
            "مسئول فروش",
            "کد",
            "تاریخ فاکتور",
            "تاریخ ثبت",
            "صندوقدار",
            "انبار جاری",
            "شماره پیگیری",
            "بانک",
            "نام کاربر",
            "تاریخ تسویه",
            yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(473500),
            "وضعیت",
            "مبلغ"});
			this.ColumnCheckedListBox.Location = new System.Drawing.Point(0, 120);
			this.ColumnCheckedListBox.Name = "ColumnCheckedListBox";
			this.ColumnCheckedListBox.Size = new System.Drawing.Size(150, 200);
			this.ColumnCheckedListBox.TabIndex = 10;
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.cmbSortField);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.cmbSortDirection);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 60);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(150, 60);
			this.panel1.TabIndex = 22;
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(62, 33);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 13);
			this.label7.TabIndex = 19;
			this.label7.Text = "ستون مرتب سازی";
			this.cmbSortField.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbSortField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSortField.FormattingEnabled = true;
			this.cmbSortField.Location = new System.Drawing.Point(1, 30);
			this.cmbSortField.Name = "cmbSortField";
			this.cmbSortField.Size = new System.Drawing.Size(55, 21);
			this.cmbSortField.TabIndex = 18;
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(62, 3);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(66, 13);
			this.label8.TabIndex = 17;
			this.label8.Text = "مرتب سازی";
			this.cmbSortDirection.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbSortDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSortDirection.FormattingEnabled = true;
			this.cmbSortDirection.Items.AddRange(new object[] {
            "صعودی",
            "نزولی"});
			this.cmbSortDirection.Location = new System.Drawing.Point(1, 0);
			this.cmbSortDirection.Name = "cmbSortDirection";
			this.cmbSortDirection.Size = new System.Drawing.Size(55, 21);
			this.cmbSortDirection.TabIndex = 15;
			this.cmdHelpWrite2.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmdHelpWrite2.Image = LanriTix.Properties.Resources.GetBitmap087();
			this.cmdHelpWrite2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdHelpWrite2.Location = new System.Drawing.Point(0, 0);
			this.cmdHelpWrite2.Name = "cmdHelpWrite2";
			this.cmdHelpWrite2.Size = new System.Drawing.Size(150, 60);
			this.cmdHelpWrite2.TabIndex = 21;
			this.cmdHelpWrite2.Text = "راهنمای نویس";
			this.cmdHelpWrite2.UseVisualStyleBackColor = true;
			this.cmdHelpWrite2.Click += new System.EventHandler(this.CmdSearchClick);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 417);
			this.Controls.Add(this.FormSplitContainer);
			this.Controls.Add(this.dateToolStrip);
			this.Controls.Add(this.searchToolStrip);
			this.Controls.Add(this.EasyToolStrip);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "SellCheckReportForm";
			this.Text = "گزارش چک های مشتری";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.EasyToolStrip.ResumeLayout(false);
			this.EasyToolStrip.PerformLayout();
			this.FormSplitContainer.Panel1.ResumeLayout(false);
			this.FormSplitContainer.Panel1.PerformLayout();
			this.FormSplitContainer.Panel2.ResumeLayout(false);
			this.FormSplitContainer.ResumeLayout(false);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.searchToolStrip.ResumeLayout(false);
			this.searchToolStrip.PerformLayout();
			this.dateToolStrip.ResumeLayout(false);
			this.dateToolStrip.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
