namespace LanriTix.Report
{
    partial class BuyCheckReportForm
    {
        private System.ComponentModel.IContainer components = null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyCheckReportForm));
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cbPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.ltvFields = new System.Windows.Forms.CheckedListBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnSelectNone = new System.Windows.Forms.ToolStripButton();
            this.btnSelectDefault = new System.Windows.Forms.ToolStripButton();
            this.ReportViewer = new System.Windows.Forms.WebBrowser();
            this.dlgSaveExcel = new System.Windows.Forms.SaveFileDialog();
            this.tsTop = new System.Windows.Forms.ToolStrip();
            this.lblCustomer = new System.Windows.Forms.ToolStripLabel();
            this.cefcbCustomer = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblEmployee = new System.Windows.Forms.ToolStripLabel();
            this.cbEmployee = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblSupplier = new System.Windows.Forms.ToolStripLabel();
            this.cefcbSupplier = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblCurrency = new System.Windows.Forms.ToolStripLabel();
            this.cbCurrency = new System.Windows.Forms.ToolStripComboBox();
            this.lblState = new System.Windows.Forms.ToolStripLabel();
            this.cbup = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.ToolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.cbOnvan = new System.Windows.Forms.ToolStripComboBox();
            this.lblFrom = new System.Windows.Forms.ToolStripLabel();
            this.tsdtFrom = new ValdaLor.ToolStripEasyDateTime();
            this.lblTo = new System.Windows.Forms.ToolStripLabel();
            this.tsdtTo = new ValdaLor.ToolStripEasyDateTime();
            this.lblFilter = new System.Windows.Forms.ToolStripLabel();
            this.cbFilter = new System.Windows.Forms.ToolStripComboBox();
            this.pnlSort = new System.Windows.Forms.Panel();
            this.lblFieldName = new System.Windows.Forms.Label();
            this.cbFieldName = new System.Windows.Forms.ComboBox();
            this.lblP = new System.Windows.Forms.Label();
            this.cbP = new System.Windows.Forms.ComboBox();
            this.btnShowReport = new System.Windows.Forms.Button();
            this.tsMain.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tsTop.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.pnlSort.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.Image = global::LanriTix.Properties.Resources.GetBitmap081();
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Name = StringLookup.Get(410776);
            this.ToolStripButton1.Size = new System.Drawing.Size(101, 22);
            this.ToolStripButton1.Text = StringLookup.Get(430012);
            this.ToolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // ToolStripButton2
            // 
            this.ToolStripButton2.Image = global::LanriTix.Properties.Resources.GetBitmap080();
            this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton2.Name = StringLookup.Get(410544);
            this.ToolStripButton2.Size = new System.Drawing.Size(87, 22);
            this.ToolStripButton2.Text = StringLookup.Get(430040);
            this.ToolStripButton2.ToolTipText = StringLookup.Get(430062);
            this.ToolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            // 
            // ToolStripButton3
            // 
            this.ToolStripButton3.Image = global::LanriTix.Properties.Resources.GetBitmap079();
            this.ToolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton3.Name = StringLookup.Get(430102);
            this.ToolStripButton3.Size = new System.Drawing.Size(49, 22);
            this.ToolStripButton3.Text = StringLookup.Get(419216);
            this.ToolStripButton3.ToolTipText = StringLookup.Get(430146);
            this.ToolStripButton3.Click += new System.EventHandler(this.ToolStripButton3_Click);
            // 
            // tsMain
            // 
            this.tsMain.Font = new System.Drawing.Font(StringLookup.Get(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton3,
            this.ToolStripButton2,
            this.ToolStripButton1,
            this.ToolStripSeparator1,
            this.cbPaperSize,
            this.ToolStripButton4,
            this.ToolStripButton5,
            this.ToolStripButton6,
            this.ToolStripButton8});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = StringLookup.Get(410460);
            this.tsMain.Size = new System.Drawing.Size(984, 25);
            this.tsMain.TabIndex = 7;
            this.tsMain.Text = StringLookup.Get(410460);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = StringLookup.Get(429128);
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cbPaperSize
            // 
            this.cbPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbPaperSize.Font = new System.Drawing.Font(StringLookup.Get(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPaperSize.Items.AddRange(new object[] {
            StringLookup.Get(2304),
            StringLookup.Get(3170)});
            this.cbPaperSize.Name = StringLookup.Get(430174);
            this.cbPaperSize.Size = new System.Drawing.Size(75, 25);
            // 
            // ToolStripButton4
            // 
            this.ToolStripButton4.Image = global::LanriTix.Properties.Resources.GetBitmap086();
            this.ToolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton4.Name = StringLookup.Get(410484);
            this.ToolStripButton4.Size = new System.Drawing.Size(60, 22);
            this.ToolStripButton4.Text = StringLookup.Get(424558);
            this.ToolStripButton4.ToolTipText = StringLookup.Get(430214);
            this.ToolStripButton4.Click += new System.EventHandler(this.ToolStripButton4_Click);
            // 
            // ToolStripButton5
            // 
            this.ToolStripButton5.Image = global::LanriTix.Properties.Resources.GetBitmap044();
            this.ToolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton5.Name = StringLookup.Get(410608);
            this.ToolStripButton5.Size = new System.Drawing.Size(102, 22);
            this.ToolStripButton5.Text = StringLookup.Get(430246);
            this.ToolStripButton5.ToolTipText = StringLookup.Get(430276);
            this.ToolStripButton5.Click += new System.EventHandler(this.ToolStripButton5_Click);
            // 
            // ToolStripButton6
            // 
            this.ToolStripButton6.Image = global::LanriTix.Properties.Resources.GetBitmap074();
            this.ToolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton6.Name = StringLookup.Get(410992);
            this.ToolStripButton6.Size = new System.Drawing.Size(92, 22);
            this.ToolStripButton6.Text = StringLookup.Get(430324);
            this.ToolStripButton6.ToolTipText = StringLookup.Get(430352);
            this.ToolStripButton6.Click += new System.EventHandler(this.ToolStripButton6_Click);
            // 
            // ToolStripButton8
            // 
            this.ToolStripButton8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton8.Image = global::LanriTix.Properties.Resources.GetBitmap102();
            this.ToolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton8.Name = StringLookup.Get(415936);
            this.ToolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.ToolStripButton8.Click += new System.EventHandler(this.ToolStripButton8_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 75);
            this.splitContainer.Name = StringLookup.Get(2246);
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.ltvFields);
            this.splitContainer.Panel1.Controls.Add(this.pnlSort);
            this.splitContainer.Panel1.Controls.Add(this.btnShowReport);
            this.splitContainer.Panel1.Controls.Add(this.statusStrip);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.ReportViewer);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(984, 353);
            this.splitContainer.SplitterDistance = 150;
            this.splitContainer.TabIndex = 9;
            // 
            // ltvFields
            // 
            this.ltvFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ltvFields.FormattingEnabled = true;
            this.ltvFields.Items.AddRange(new object[] {
            StringLookup.Get(425784),
            StringLookup.Get(430398),
            StringLookup.Get(473434),
            StringLookup.Get(372716),
            StringLookup.Get(429294),
            StringLookup.Get(180272),
            StringLookup.Get(473448),
            StringLookup.Get(372756),
            StringLookup.Get(175308),
            StringLookup.Get(372824),
            StringLookup.Get(430420),
            StringLookup.Get(473476),
            StringLookup.Get(180508),
            StringLookup.Get(372844),
            StringLookup.Get(473500),
            StringLookup.Get(373040),
            StringLookup.Get(473516)});
            this.ltvFields.Location = new System.Drawing.Point(0, 120);
            this.ltvFields.Name = StringLookup.Get(430432);
            this.ltvFields.Size = new System.Drawing.Size(150, 211);
            this.ltvFields.TabIndex = 10;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.btnSelectNone,
            this.btnSelectDefault});
            this.statusStrip.Location = new System.Drawing.Point(0, 331);
            this.statusStrip.Name = StringLookup.Get(19588);
            this.statusStrip.Size = new System.Drawing.Size(150, 22);
            this.statusStrip.TabIndex = 19;
            this.statusStrip.Text = StringLookup.Get(19588);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = global::LanriTix.Properties.Resources.GetBitmap094();
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = StringLookup.Get(430642);
            this.btnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnSelectAll.ToolTipText = StringLookup.Get(63830);
            this.btnSelectAll.Click += new System.EventHandler(this.Button1_Click);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectNone.Image = global::LanriTix.Properties.Resources.GetBitmap033();
            this.btnSelectNone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectNone.Name = StringLookup.Get(430694);
            this.btnSelectNone.Size = new System.Drawing.Size(23, 20);
            this.btnSelectNone.ToolTipText = StringLookup.Get(430750);
            this.btnSelectNone.Click += new System.EventHandler(this.Button2_Click);
            // 
            // btnSelectDefault
            // 
            this.btnSelectDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectDefault.Image = global::LanriTix.Properties.Resources.GetBitmap095();
            this.btnSelectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectDefault.Name = StringLookup.Get(430786);
            this.btnSelectDefault.Size = new System.Drawing.Size(23, 20);
            this.btnSelectDefault.ToolTipText = StringLookup.Get(430846);
            this.btnSelectDefault.Click += new System.EventHandler(this.Button3_Click);
            // 
            // ReportViewer
            // 
            this.ReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportViewer.Location = new System.Drawing.Point(0, 0);
            this.ReportViewer.MinimumSize = new System.Drawing.Size(20, 20);
            this.ReportViewer.Name = StringLookup.Get(3082);
            this.ReportViewer.Size = new System.Drawing.Size(830, 353);
            this.ReportViewer.TabIndex = 9;
            // 
            // dlgSaveExcel
            // 
            this.dlgSaveExcel.FileName = StringLookup.Get(430878);
            this.dlgSaveExcel.Filter = StringLookup.Get(19278);
            // 
            // tsTop
            // 
            this.tsTop.Font = new System.Drawing.Font(StringLookup.Get(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCustomer,
            this.cefcbCustomer,
            this.lblEmployee,
            this.cbEmployee,
            this.lblSupplier,
            this.cefcbSupplier,
            this.lblCurrency,
            this.cbCurrency,
            this.lblState,
            this.cbup});
            this.tsTop.Location = new System.Drawing.Point(0, 25);
            this.tsTop.Name = StringLookup.Get(420894);
            this.tsTop.Size = new System.Drawing.Size(984, 25);
            this.tsTop.TabIndex = 10;
            this.tsTop.Text = StringLookup.Get(420894);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Name = StringLookup.Get(473542);
            this.lblCustomer.Size = new System.Drawing.Size(78, 22);
            this.lblCustomer.Text = StringLookup.Get(473576);
            // 
            // cefcbCustomer
            // 
            this.cefcbCustomer.DropDownHeight = 300;
            this.cefcbCustomer.DropDownWidth = 180;
            this.cefcbCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cefcbCustomer.Font = new System.Drawing.Font(StringLookup.Get(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cefcbCustomer.HighlightMatches = false;
            this.cefcbCustomer.IntegralHeight = false;
            this.cefcbCustomer.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cefcbCustomer.Name = StringLookup.Get(473602);
            this.cefcbCustomer.Size = new System.Drawing.Size(121, 25);
            this.cefcbCustomer.SelectedIndexChanged += new System.EventHandler(this.ToolStripComboBox2_SelectedIndexChanged);
            // 
            // lblEmployee
            // 
            this.lblEmployee.Name = StringLookup.Get(424930);
            this.lblEmployee.Size = new System.Drawing.Size(45, 22);
            this.lblEmployee.Text = StringLookup.Get(473630);
            // 
            // cbEmployee
            // 
            this.cbEmployee.DropDownHeight = 300;
            this.cbEmployee.DropDownWidth = 170;
            this.cbEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbEmployee.Font = new System.Drawing.Font(StringLookup.Get(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEmployee.HighlightMatches = false;
            this.cbEmployee.IntegralHeight = false;
            this.cbEmployee.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbEmployee.Name = StringLookup.Get(473642);
            this.cbEmployee.Size = new System.Drawing.Size(121, 25);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Name = StringLookup.Get(473672);
            this.lblSupplier.Size = new System.Drawing.Size(46, 22);
            this.lblSupplier.Text = StringLookup.Get(473706);
            // 
            // cefcbSupplier
            // 
            this.cefcbSupplier.DropDownHeight = 300;
            this.cefcbSupplier.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cefcbSupplier.Font = new System.Drawing.Font(StringLookup.Get(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cefcbSupplier.HighlightMatches = false;
            this.cefcbSupplier.IntegralHeight = false;
            this.cefcbSupplier.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cefcbSupplier.Name = StringLookup.Get(473720);
            this.cefcbSupplier.Size = new System.Drawing.Size(121, 25);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Name = StringLookup.Get(430954);
            this.lblCurrency.Size = new System.Drawing.Size(50, 22);
            this.lblCurrency.Text = StringLookup.Get(473746);
            // 
            // cbCurrency
            // 
            this.cbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbCurrency.Font = new System.Drawing.Font(StringLookup.Get(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCurrency.Items.AddRange(new object[] {
            StringLookup.Get(473764),
            StringLookup.Get(14092),
            StringLookup.Get(473788)});
            this.cbCurrency.Name = StringLookup.Get(418448);
            this.cbCurrency.Size = new System.Drawing.Size(85, 25);
            // 
            // lblState
            // 
            this.lblState.Name = StringLookup.Get(424834);
            this.lblState.Size = new System.Drawing.Size(46, 22);
            this.lblState.Text = StringLookup.Get(473810);
            // 
            // cbup
            // 
            this.cbup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbup.Font = new System.Drawing.Font(StringLookup.Get(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbup.Items.AddRange(new object[] {
            StringLookup.Get(473764),
            ValdaLor.Classes.Constants.NotFinished,
            ValdaLor.Classes.Constants.Finished,
            ValdaLor.Classes.Constants.NotPassed,
            ValdaLor.Classes.Constants.NotReceived});
            this.cbup.Name = StringLookup.Get(473826);
            this.cbup.Size = new System.Drawing.Size(85, 25);
            // 
            // tsFilter
            // 
            this.tsFilter.Font = new System.Drawing.Font(StringLookup.Get(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton7,
            this.cbOnvan,
            this.lblFrom,
            this.tsdtFrom,
            this.lblTo,
            this.tsdtTo,
            this.lblFilter,
            this.cbFilter});
            this.tsFilter.Location = new System.Drawing.Point(0, 50);
            this.tsFilter.Name = StringLookup.Get(473848);
            this.tsFilter.Size = new System.Drawing.Size(984, 25);
            this.tsFilter.TabIndex = 11;
            this.tsFilter.Text = StringLookup.Get(473848);
            // 
            // ToolStripButton7
            // 
            this.ToolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton7.Image = global::LanriTix.Properties.Resources.GetBitmap091();
            this.ToolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton7.Name = StringLookup.Get(430904);
            this.ToolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.ToolStripButton7.Click += new System.EventHandler(this.ToolStripButton7_Click);
            // 
            // cbOnvan
            // 
            this.cbOnvan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOnvan.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbOnvan.Font = new System.Drawing.Font(StringLookup.Get(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOnvan.Items.AddRange(new object[] {
            StringLookup.Get(372824),
            StringLookup.Get(372844)});
            this.cbOnvan.Name = StringLookup.Get(5450);
            this.cbOnvan.Size = new System.Drawing.Size(85, 25);
            // 
            // lblFrom
            // 
            this.lblFrom.Name = StringLookup.Get(420918);
            this.lblFrom.Size = new System.Drawing.Size(44, 22);
            this.lblFrom.Text = StringLookup.Get(424768);
            // 
            // tsdtFrom
            // 
            this.tsdtFrom.BackColor = System.Drawing.SystemColors.Window;
            this.tsdtFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsdtFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tsdtFrom.Font = new System.Drawing.Font(StringLookup.Get(3108), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsdtFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tsdtFrom.Name = StringLookup.Get(424810);
            this.tsdtFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tsdtFrom.Size = new System.Drawing.Size(100, 22);
            this.tsdtFrom.UsePersianFormat = true;
            // 
            // lblTo
            // 
            this.lblTo.Name = StringLookup.Get(424734);
            this.lblTo.Size = new System.Drawing.Size(44, 22);
            this.lblTo.Text = StringLookup.Get(424868);
            // 
            // tsdtTo
            // 
            this.tsdtTo.BackColor = System.Drawing.SystemColors.Window;
            this.tsdtTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsdtTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tsdtTo.Font = new System.Drawing.Font(StringLookup.Get(3108), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsdtTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tsdtTo.Name = StringLookup.Get(424910);
            this.tsdtTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tsdtTo.Size = new System.Drawing.Size(100, 22);
            this.tsdtTo.UsePersianFormat = true;
            // 
            // lblFilter
            // 
            this.lblFilter.Name = StringLookup.Get(473872);
            this.lblFilter.Size = new System.Drawing.Size(61, 22);
            this.lblFilter.Text = StringLookup.Get(424964);
            // 
            // cbFilter
            // 
            this.cbFilter.AutoSize = false;
            this.cbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilter.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbFilter.Font = new System.Drawing.Font(StringLookup.Get(3108), 9F);
            this.cbFilter.Items.AddRange(new object[] {
            StringLookup.Get(425014),
            StringLookup.Get(425030),
            StringLookup.Get(425050),
            StringLookup.Get(425072),
            StringLookup.Get(425092),
            StringLookup.Get(424790),
            StringLookup.Get(424890),
            StringLookup.Get(425112)});
            this.cbFilter.Name = StringLookup.Get(425136);
            this.cbFilter.Size = new System.Drawing.Size(80, 22);
            this.cbFilter.SelectedIndexChanged += new System.EventHandler(this.cbFilter_SelectedIndexChanged);
            // 
            // pnlSort
            // 
            this.pnlSort.Controls.Add(this.lblFieldName);
            this.pnlSort.Controls.Add(this.cbFieldName);
            this.pnlSort.Controls.Add(this.lblP);
            this.pnlSort.Controls.Add(this.cbP);
            this.pnlSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSort.Location = new System.Drawing.Point(0, 60);
            this.pnlSort.Name = StringLookup.Get(55966);
            this.pnlSort.Size = new System.Drawing.Size(150, 60);
            this.pnlSort.TabIndex = 22;
            // 
            // lblFieldName
            // 
            this.lblFieldName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFieldName.AutoSize = true;
            this.lblFieldName.Location = new System.Drawing.Point(62, 33);
            this.lblFieldName.Name = StringLookup.Get(2864);
            this.lblFieldName.Size = new System.Drawing.Size(52, 13);
            this.lblFieldName.TabIndex = 19;
            this.lblFieldName.Text = StringLookup.Get(430466);
            // 
            // cbFieldName
            // 
            this.cbFieldName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFieldName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFieldName.FormattingEnabled = true;
            this.cbFieldName.Location = new System.Drawing.Point(1, 30);
            this.cbFieldName.Name = StringLookup.Get(430486);
            this.cbFieldName.Size = new System.Drawing.Size(55, 21);
            this.cbFieldName.TabIndex = 18;
            // 
            // lblP
            // 
            this.lblP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblP.AutoSize = true;
            this.lblP.Location = new System.Drawing.Point(62, 3);
            this.lblP.Name = StringLookup.Get(2906);
            this.lblP.Size = new System.Drawing.Size(66, 13);
            this.lblP.TabIndex = 17;
            this.lblP.Text = StringLookup.Get(430504);
            // 
            // cbP
            // 
            this.cbP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbP.FormattingEnabled = true;
            this.cbP.Items.AddRange(new object[] {
            StringLookup.Get(430528),
            StringLookup.Get(430554)});
            this.cbP.Location = new System.Drawing.Point(1, 0);
            this.cbP.Name = StringLookup.Get(430580);
            this.cbP.Size = new System.Drawing.Size(55, 21);
            this.cbP.TabIndex = 15;
            // 
            // btnShowReport
            // 
            this.btnShowReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnShowReport.Image = global::LanriTix.Properties.Resources.GetBitmap087();
            this.btnShowReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowReport.Location = new System.Drawing.Point(0, 0);
            this.btnShowReport.Name = StringLookup.Get(430596);
            this.btnShowReport.Size = new System.Drawing.Size(150, 60);
            this.btnShowReport.TabIndex = 21;
            this.btnShowReport.Text = StringLookup.Get(430618);
            this.btnShowReport.UseVisualStyleBackColor = true;
            this.btnShowReport.Click += new System.EventHandler(this.ToolStripButton4_Click);
            // 
            // BuyCheckReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 428);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.tsFilter);
            this.Controls.Add(this.tsTop);
            this.Controls.Add(this.tsMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.Get(21248))));
            this.KeyPreview = true;
            this.Name = StringLookup.Get(473906);
            this.Text = "چک های دریافتی از ";
            this.Load += new System.EventHandler(this.BuyCheckReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BuyCheckReportForm_KeyDown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.pnlSort.ResumeLayout(false);
            this.pnlSort.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton ToolStripButton1;
        private System.Windows.Forms.ToolStripButton ToolStripButton2;
        private System.Windows.Forms.ToolStripButton ToolStripButton3;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ToolStripButton4;
        private System.Windows.Forms.ToolStripComboBox cbPaperSize;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.CheckedListBox ltvFields;
        private System.Windows.Forms.WebBrowser ReportViewer;
        private System.Windows.Forms.ToolStripButton ToolStripButton5;
        private System.Windows.Forms.SaveFileDialog dlgSaveExcel;
        private System.Windows.Forms.ToolStrip tsTop;
        private System.Windows.Forms.ToolStripLabel lblEmployee;
        private System.Windows.Forms.ToolStripLabel lblState;
        private System.Windows.Forms.ToolStripComboBox cbup;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cbEmployee;
        private System.Windows.Forms.ToolStripLabel lblCurrency;
        private System.Windows.Forms.ToolStripComboBox cbCurrency;
        private System.Windows.Forms.ToolStripButton ToolStripButton6;
        private System.Windows.Forms.ToolStripLabel lblSupplier;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cefcbSupplier;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ToolStripComboBox cbOnvan;
        private System.Windows.Forms.ToolStripLabel lblFrom;
        private ValdaLor.ToolStripEasyDateTime tsdtFrom;
        private System.Windows.Forms.ToolStripLabel lblTo;
        private ValdaLor.ToolStripEasyDateTime tsdtTo;
        private System.Windows.Forms.ToolStripLabel lblFilter;
        private System.Windows.Forms.ToolStripComboBox cbFilter;
        private System.Windows.Forms.ToolStripButton ToolStripButton7;
        private System.Windows.Forms.ToolStripLabel lblCustomer;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cefcbCustomer;
        private System.Windows.Forms.ToolStripButton ToolStripButton8;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnSelectNone;
        private System.Windows.Forms.ToolStripButton btnSelectDefault;
        private System.Windows.Forms.Panel pnlSort;
        private System.Windows.Forms.Label lblFieldName;
        private System.Windows.Forms.ComboBox cbFieldName;
        private System.Windows.Forms.Label lblP;
        private System.Windows.Forms.ComboBox cbP;
        private System.Windows.Forms.Button btnShowReport;
    }
}
