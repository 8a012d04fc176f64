using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.MdiTabStrip;

namespace LanriTix
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mdiTabStrip = new ValdaLor.MdiTabStrip.MdiTabStrip();
            this.tabContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.closeAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.dateLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.separatorLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.userLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.expirationLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.reminderLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainToolbar = new System.Windows.Forms.ToolStrip();
            this.personsButton = new System.Windows.Forms.ToolStripButton();
            this.bankButton = new System.Windows.Forms.ToolStripButton();
            this.buyCheckButton = new System.Windows.Forms.ToolStripButton();
            this.sellCheckButton = new System.Windows.Forms.ToolStripButton();
            this.printCheckButton = new System.Windows.Forms.ToolStripButton();
            this.buyCheckReportButton = new System.Windows.Forms.ToolStripButton();
            this.sellCheckReportButton = new System.Windows.Forms.ToolStripButton();
            this.financialReportButton = new System.Windows.Forms.ToolStripButton();
            this.backupButton = new System.Windows.Forms.ToolStripButton();
            this.registerButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.personsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personGroupsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageAccountsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.buyChecksMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sellChecksMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financialDocumentsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.printCheckMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.personReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyCheckReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sellCheckReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financialReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.careMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.inquiryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remindersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerChecksMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankManagementMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gamesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.backupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoBackupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optimiseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newYearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetDatabaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.formsHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutVendorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toggleToolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.troubleshootMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileIconMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsIconMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desktopContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxPersonsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxAccountsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxBuyChecksMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxSellChecksMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxPrintCheckMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxBuyCheckReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxSellCheckReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxFinancialReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxBackupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.mdiTabStrip)).BeginInit();
            this.tabContextMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.mainToolbar.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.desktopContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // trayIcon
            // 
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.trayIcon.Text = "مدیریت پیشخوان دفترداری";
            this.trayIcon.Visible = true;
            // 
            // mdiTabStrip
            // 
            this.mdiTabStrip.ActiveTabFont = new System.Drawing.Font("Tahoma", 8F);
            this.mdiTabStrip.AllowDrop = true;
            this.mdiTabStrip.ContextMenuStrip = this.tabContextMenu;
            this.mdiTabStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.mdiTabStrip.InactiveTabFont = new System.Drawing.Font("Tahoma", 8F);
            this.mdiTabStrip.Location = new System.Drawing.Point(0, 93);
            this.mdiTabStrip.MdiNewTabImage = null;
            this.mdiTabStrip.MdiWindowState = ValdaLor.MdiTabStrip.MdiChildWindowState.Maximized;
            this.mdiTabStrip.MinimumSize = new System.Drawing.Size(50, 33);
            this.mdiTabStrip.MouseOverTabFont = new System.Drawing.Font("Tahoma", 8F);
            this.mdiTabStrip.Name = "mdiTabStrip";
            this.mdiTabStrip.NewTabToolTipText = "باز کردن پنجره جدید";
            this.mdiTabStrip.Padding = new System.Windows.Forms.Padding(5, 3, 20, 5);
            this.mdiTabStrip.Size = new System.Drawing.Size(934, 35);
            this.mdiTabStrip.TabIndex = 9;
            this.mdiTabStrip.Text = "mdiTabStrip";
            this.mdiTabStrip.Visible = false;
            this.mdiTabStrip.MdiTabAdded += new ValdaLor.MdiTabStrip.MdiTabStrip.MdiTabAddedEventHandler(this.MdiTabStrip_MdiTabAdded);
            this.mdiTabStrip.MdiTabRemoved += new ValdaLor.MdiTabStrip.MdiTabStrip.MdiTabRemovedEventHandler(this.MdiTabStrip_MdiTabRemoved);
            // 
            // tabContextMenu
            // 
            this.tabContextMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeAllMenuItem});
            this.tabContextMenu.Name = "desktopContextMenu";
            this.tabContextMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabContextMenu.Size = new System.Drawing.Size(175, 26);
            // 
            // closeAllMenuItem
            // 
            this.closeAllMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap023();
            this.closeAllMenuItem.Name = "closeAllMenuItem";
            this.closeAllMenuItem.Size = new System.Drawing.Size(174, 22);
            this.closeAllMenuItem.Tag = "1.7";
            this.closeAllMenuItem.Text = "بستن تمامی پنجره ها";
            this.closeAllMenuItem.Click += new System.EventHandler(this.CloseAllFormMenu);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateLabel,
            this.separatorLabel,
            this.userLabel,
            this.expirationLabel,
            this.reminderLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 390);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(934, 22);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip";
            // 
            // dateLabel
            // 
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(38, 17);
            this.dateLabel.Text = "تاریخ : ";
            // 
            // separatorLabel
            // 
            this.separatorLabel.Name = "separatorLabel";
            this.separatorLabel.Size = new System.Drawing.Size(12, 17);
            this.separatorLabel.Text = " - ";
            // 
            // userLabel
            // 
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(37, 17);
            this.userLabel.Text = "کاربر : ";
            // 
            // expirationLabel
            // 
            this.expirationLabel.ForeColor = System.Drawing.Color.Red;
            this.expirationLabel.Name = "expirationLabel";
            this.expirationLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // reminderLabel
            // 
            this.reminderLabel.Name = "reminderLabel";
            this.reminderLabel.Size = new System.Drawing.Size(832, 17);
            this.reminderLabel.Spring = true;
            this.reminderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mainToolbar
            // 
            this.mainToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolbar.ImageScalingSize = new System.Drawing.Size(96, 48);
            this.mainToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personsButton,
            this.bankButton,
            this.buyCheckButton,
            this.sellCheckButton,
            this.printCheckButton,
            this.buyCheckReportButton,
            this.sellCheckReportButton,
            this.financialReportButton,
            this.backupButton,
            this.registerButton});
            this.mainToolbar.Location = new System.Drawing.Point(0, 24);
            this.mainToolbar.Name = "mainToolbar";
            this.mainToolbar.Size = new System.Drawing.Size(934, 69);
            this.mainToolbar.TabIndex = 3;
            this.mainToolbar.Text = "mainToolbar";
            // 
            // personsButton
            // 
            this.personsButton.Image = global::LanriTix.Properties.Resources.GetBitmap076();
            this.personsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.personsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.personsButton.Name = "personsButton";
            this.personsButton.Size = new System.Drawing.Size(52, 66);
            this.personsButton.Tag = "1.1";
            this.personsButton.Text = "اشخاص";
            this.personsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.personsButton.Click += new System.EventHandler(this.PersonForm);
            // 
            // bankButton
            // 
            this.bankButton.Image = global::LanriTix.Properties.Resources.GetBitmap019();
            this.bankButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bankButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bankButton.Name = "bankButton";
            this.bankButton.Size = new System.Drawing.Size(62, 66);
            this.bankButton.Tag = "1.3";
            this.bankButton.Text = "حساب بانکی";
            this.bankButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bankButton.Click += new System.EventHandler(this.BankForm);
            // 
            // buyCheckButton
            // 
            this.buyCheckButton.Image = global::LanriTix.Properties.Resources.GetBitmap048();
            this.buyCheckButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buyCheckButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buyCheckButton.Name = "buyCheckButton";
            this.buyCheckButton.Size = new System.Drawing.Size(76, 66);
            this.buyCheckButton.Tag = "2.1";
            this.buyCheckButton.Text = "چک دریافتی";
            this.buyCheckButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buyCheckButton.ToolTipText = "ثبت چک دریافتی";
            this.buyCheckButton.Click += new System.EventHandler(this.BuyCheckListForm);
            // 
            // sellCheckButton
            // 
            this.sellCheckButton.Image = global::LanriTix.Properties.Resources.GetBitmap046();
            this.sellCheckButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sellCheckButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sellCheckButton.Name = "sellCheckButton";
            this.sellCheckButton.Size = new System.Drawing.Size(73, 66);
            this.sellCheckButton.Tag = "2.2";
            this.sellCheckButton.Text = "چک پرداختی";
            this.sellCheckButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sellCheckButton.ToolTipText = "ثبت چک پرداختی";
            this.sellCheckButton.Click += new System.EventHandler(this.SellCheckListForm);
            // 
            // printCheckButton
            // 
            this.printCheckButton.Image = global::LanriTix.Properties.Resources.GetBitmap021();
            this.printCheckButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.printCheckButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printCheckButton.Name = "printCheckButton";
            this.printCheckButton.Size = new System.Drawing.Size(57, 66);
            this.printCheckButton.Tag = "3.1";
            this.printCheckButton.Text = "چاپ چک";
            this.printCheckButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.printCheckButton.ToolTipText = "چاپ چک پرداختی";
            this.printCheckButton.Click += new System.EventHandler(this.PrintMonth);
            // 
            // buyCheckReportButton
            // 
            this.buyCheckReportButton.Image = global::LanriTix.Properties.Resources.GetBitmap089();
            this.buyCheckReportButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buyCheckReportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buyCheckReportButton.Name = "buyCheckReportButton";
            this.buyCheckReportButton.Size = new System.Drawing.Size(113, 66);
            this.buyCheckReportButton.Tag = "5.3";
            this.buyCheckReportButton.Text = "گردش چک دریافتی";
            this.buyCheckReportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buyCheckReportButton.ToolTipText = "گردش چک دریافتی";
            this.buyCheckReportButton.Click += new System.EventHandler(this.BuyCheckReportWindow);
            // 
            // sellCheckReportButton
            // 
            this.sellCheckReportButton.Image = global::LanriTix.Properties.Resources.GetBitmap088();
            this.sellCheckReportButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sellCheckReportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sellCheckReportButton.Name = "sellCheckReportButton";
            this.sellCheckReportButton.Size = new System.Drawing.Size(110, 66);
            this.sellCheckReportButton.Tag = "5.4";
            this.sellCheckReportButton.Text = "گردش چک انتقالی";
            this.sellCheckReportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sellCheckReportButton.ToolTipText = "گردش چک انتقالی";
            this.sellCheckReportButton.Click += new System.EventHandler(this.SellCheckReportWindow);
            // 
            // financialReportButton
            // 
            this.financialReportButton.Image = global::LanriTix.Properties.Resources.GetBitmap087();
            this.financialReportButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.financialReportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.financialReportButton.Name = "financialReportButton";
            this.financialReportButton.Size = new System.Drawing.Size(95, 66);
            this.financialReportButton.Tag = "5.6";
            this.financialReportButton.Text = "خروجی مالی";
            this.financialReportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.financialReportButton.ToolTipText = "گزارشات خروجی مالی";
            this.financialReportButton.Click += new System.EventHandler(this.TransferReport);
            // 
            // backupButton
            // 
            this.backupButton.Image = global::LanriTix.Properties.Resources.GetBitmap032();
            this.backupButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.backupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.backupButton.Name = "backupButton";
            this.backupButton.Size = new System.Drawing.Size(76, 66);
            this.backupButton.Tag = "7.1";
            this.backupButton.Text = "پشتیبان گیری";
            this.backupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.backupButton.Click += new System.EventHandler(this.BackupForm);
            // 
            // registerButton
            // 
            this.registerButton.Image = global::LanriTix.Properties.Resources.GetBitmap073();
            this.registerButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.registerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.registerButton.Name = "registerButton";
            this.registerButton.Size = new System.Drawing.Size(86, 66);
            this.registerButton.Tag = "";
            this.registerButton.Text = "محافظ صفحه";
            this.registerButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.registerButton.Click += new System.EventHandler(this.RegisterForm);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewMenu,
            this.documentsMenu,
            this.printMenu,
            this.toolsMenu,
            this.reportsMenu,
            this.careMenu,
            this.supportMenu,
            this.helpMenu,
            this.aboutMenu,
            this.toggleToolbarMenuItem,
            this.troubleshootMenuItem,
            this.profileIconMenuItem,
            this.settingsIconMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(934, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personsMenuItem,
            this.personGroupsMenuItem,
            this.manageAccountsMenuItem,
            this.usersMenuItem,
            this.changePasswordMenuItem,
            this.restartMenuItem,
            this.exitMenuItem});
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Size = new System.Drawing.Size(50, 20);
            this.viewMenu.Text = "نمایش";
            // 
            // personsMenuItem
            // 
            this.personsMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap075();
            this.personsMenuItem.Name = "personsMenuItem";
            this.personsMenuItem.Size = new System.Drawing.Size(177, 22);
            this.personsMenuItem.Text = "اشخاص";
            this.personsMenuItem.Click += new System.EventHandler(this.PersonForm);
            // 
            // personGroupsMenuItem
            // 
            this.personGroupsMenuItem.Name = "personGroupsMenuItem";
            this.personGroupsMenuItem.Size = new System.Drawing.Size(177, 22);
            this.personGroupsMenuItem.Text = "حساب های بانکی";
            this.personGroupsMenuItem.Click += new System.EventHandler(this.PredefinedGroupMenu);
            // 
            // manageAccountsMenuItem
            // 
            this.manageAccountsMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap017();
            this.manageAccountsMenuItem.Name = "manageAccountsMenuItem";
            this.manageAccountsMenuItem.Size = new System.Drawing.Size(177, 22);
            this.manageAccountsMenuItem.Text = "مدیریت حساب ها";
            this.manageAccountsMenuItem.Click += new System.EventHandler(this.BankForm);
            // 
            // usersMenuItem
            // 
            this.usersMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap104();
            this.usersMenuItem.Name = "usersMenuItem";
            this.usersMenuItem.Size = new System.Drawing.Size(177, 22);
            this.usersMenuItem.Text = "کاربران";
            this.usersMenuItem.Click += new System.EventHandler(this.UserForm);
            // 
            // changePasswordMenuItem
            // 
            this.changePasswordMenuItem.Name = "changePasswordMenuItem";
            this.changePasswordMenuItem.Size = new System.Drawing.Size(177, 22);
            this.changePasswordMenuItem.Text = "تغییر کلمه عبور";
            this.changePasswordMenuItem.Click += new System.EventHandler(this.UserPass);
            // 
            // restartMenuItem
            // 
            this.restartMenuItem.Name = "restartMenuItem";
            this.restartMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F3)));
            this.restartMenuItem.Size = new System.Drawing.Size(177, 22);
            this.restartMenuItem.Text = "راه اندازی مجدد نرم افزار";
            this.restartMenuItem.Click += new System.EventHandler(this.RestartER);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap070();
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitMenuItem.Size = new System.Drawing.Size(177, 22);
            this.exitMenuItem.Text = "خروج";
            this.exitMenuItem.Click += new System.EventHandler(this.MainForm_Exit);
            // 
            // documentsMenu
            // 
            this.documentsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buyChecksMenuItem,
            this.sellChecksMenuItem,
            this.financialDocumentsMenuItem});
            this.documentsMenu.Name = "documentsMenu";
            this.documentsMenu.Size = new System.Drawing.Size(55, 20);
            this.documentsMenu.Text = "اسناد";
            // 
            // buyChecksMenuItem
            // 
            this.buyChecksMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap103();
            this.buyChecksMenuItem.Name = "buyChecksMenuItem";
            this.buyChecksMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.buyChecksMenuItem.Size = new System.Drawing.Size(185, 22);
            this.buyChecksMenuItem.Text = "چک های دریافتی";
            this.buyChecksMenuItem.Click += new System.EventHandler(this.BuyCheckListForm);
            // 
            // sellChecksMenuItem
            // 
            this.sellChecksMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap035();
            this.sellChecksMenuItem.Name = "sellChecksMenuItem";
            this.sellChecksMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.sellChecksMenuItem.Size = new System.Drawing.Size(185, 22);
            this.sellChecksMenuItem.Text = "چک های پرداختی";
            this.sellChecksMenuItem.Click += new System.EventHandler(this.SellCheckListForm);
            // 
            // financialDocumentsMenuItem
            // 
            this.financialDocumentsMenuItem.Name = "financialDocumentsMenuItem";
            this.financialDocumentsMenuItem.Size = new System.Drawing.Size(185, 22);
            this.financialDocumentsMenuItem.Text = "اسناد مالـی";
            this.financialDocumentsMenuItem.Click += new System.EventHandler(this.DocumentForm);
            // 
            // printMenu
            // 
            this.printMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printCheckMenuItem});
            this.printMenu.Name = "printMenu";
            this.printMenu.Size = new System.Drawing.Size(65, 20);
            this.printMenu.Text = "چاپ چک";
            // 
            // printCheckMenuItem
            // 
            this.printCheckMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap020();
            this.printCheckMenuItem.Name = "printCheckMenuItem";
            this.printCheckMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.printCheckMenuItem.Size = new System.Drawing.Size(140, 22);
            this.printCheckMenuItem.Text = "چاپ چک";
            this.printCheckMenuItem.Click += new System.EventHandler(this.PrintMonth);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsMenuItem,
            this.printSettingsMenuItem,
            this.deleteDataMenuItem});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(59, 20);
            this.toolsMenu.Text = "تنظیمات";
            // 
            // settingsMenuItem
            // 
            this.settingsMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap096();
            this.settingsMenuItem.Name = "settingsMenuItem";
            this.settingsMenuItem.Size = new System.Drawing.Size(201, 22);
            this.settingsMenuItem.Text = "تنظیمات";
            this.settingsMenuItem.Click += new System.EventHandler(this.SettingsForm);
            // 
            // printSettingsMenuItem
            // 
            this.printSettingsMenuItem.Name = "printSettingsMenuItem";
            this.printSettingsMenuItem.Size = new System.Drawing.Size(201, 22);
            this.printSettingsMenuItem.Text = "تنظیمات چاپ";
            this.printSettingsMenuItem.Click += new System.EventHandler(this.PSettingsForm);
            // 
            // deleteDataMenuItem
            // 
            this.deleteDataMenuItem.Name = "deleteDataMenuItem";
            this.deleteDataMenuItem.Size = new System.Drawing.Size(201, 22);
            this.deleteDataMenuItem.Text = "حذف داده های کاری";
            this.deleteDataMenuItem.Click += new System.EventHandler(this.DeleteDataSettingsForm);
            // 
            // reportsMenu
            // 
            this.reportsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personReportMenuItem,
            this.bankReportMenuItem,
            this.buyCheckReportMenuItem,
            this.sellCheckReportMenuItem,
            this.transferReportMenuItem,
            this.financialReportMenuItem});
            this.reportsMenu.Name = "reportsMenu";
            this.reportsMenu.Size = new System.Drawing.Size(63, 20);
            this.reportsMenu.Text = "گزارشات";
            // 
            // personReportMenuItem
            // 
            this.personReportMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap086();
            this.personReportMenuItem.Name = "personReportMenuItem";
            this.personReportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.personReportMenuItem.Text = "گردش حساب اشخاص";
            this.personReportMenuItem.Click += new System.EventHandler(this.PersonReportForm);
            // 
            // bankReportMenuItem
            // 
            this.bankReportMenuItem.Name = "bankReportMenuItem";
            this.bankReportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.bankReportMenuItem.Text = "گردش حساب های بانکی";
            this.bankReportMenuItem.Click += new System.EventHandler(this.BankReportForm);
            // 
            // buyCheckReportMenuItem
            // 
            this.buyCheckReportMenuItem.Name = "buyCheckReportMenuItem";
            this.buyCheckReportMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.buyCheckReportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.buyCheckReportMenuItem.Text = "گردش چک دریافتی";
            this.buyCheckReportMenuItem.Click += new System.EventHandler(this.BuyCheckReportWindow);
            // 
            // sellCheckReportMenuItem
            // 
            this.sellCheckReportMenuItem.Name = "sellCheckReportMenuItem";
            this.sellCheckReportMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.sellCheckReportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.sellCheckReportMenuItem.Text = "گردش چک پرداختی";
            this.sellCheckReportMenuItem.Click += new System.EventHandler(this.SellCheckReportWindow);
            // 
            // transferReportMenuItem
            // 
            this.transferReportMenuItem.Name = "transferReportMenuItem";
            this.transferReportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.transferReportMenuItem.Text = "گردش حساب اسناد";
            this.transferReportMenuItem.Click += new System.EventHandler(this.DocumentReportForm);
            // 
            // financialReportMenuItem
            // 
            this.financialReportMenuItem.Name = "financialReportMenuItem";
            this.financialReportMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.financialReportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.financialReportMenuItem.Text = "خروجی مالی";
            this.financialReportMenuItem.Click += new System.EventHandler(this.TransferReport);
            // 
            // careMenu
            // 
            this.careMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inquiryMenuItem,
            this.remindersMenuItem,
            this.customerChecksMenuItem,
            this.bankManagementMenuItem,
            this.smsMenuItem,
            this.calculatorMenuItem,
            this.gamesMenuItem});
            this.careMenu.Name = "careMenu";
            this.careMenu.Size = new System.Drawing.Size(55, 20);
            this.careMenu.Text = "مراقبت";
            // 
            // inquiryMenuItem
            // 
            this.inquiryMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap077();
            this.inquiryMenuItem.Name = "inquiryMenuItem";
            this.inquiryMenuItem.Size = new System.Drawing.Size(149, 22);
            this.inquiryMenuItem.Text = "استعلام اوراق بهادار";
            this.inquiryMenuItem.Click += new System.EventHandler(this.TellListForm);
            // 
            // remindersMenuItem
            // 
            this.remindersMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap101();
            this.remindersMenuItem.Name = "remindersMenuItem";
            this.remindersMenuItem.Size = new System.Drawing.Size(149, 22);
            this.remindersMenuItem.Text = "یادآورها";
            this.remindersMenuItem.Click += new System.EventHandler(this.ReminderListForm);
            // 
            // customerChecksMenuItem
            // 
            this.customerChecksMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap020();
            this.customerChecksMenuItem.Name = "customerChecksMenuItem";
            this.customerChecksMenuItem.Size = new System.Drawing.Size(149, 22);
            this.customerChecksMenuItem.Text = "چک مشتریان";
            this.customerChecksMenuItem.Click += new System.EventHandler(this.CheckingForm);
            // 
            // bankManagementMenuItem
            // 
            this.bankManagementMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap018();
            this.bankManagementMenuItem.Name = "bankManagementMenuItem";
            this.bankManagementMenuItem.Size = new System.Drawing.Size(149, 22);
            this.bankManagementMenuItem.Text = "مدیریت حساب بانک";
            this.bankManagementMenuItem.Click += new System.EventHandler(this.AllBankListForm);
            // 
            // smsMenuItem
            // 
            this.smsMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap098();
            this.smsMenuItem.Name = "smsMenuItem";
            this.smsMenuItem.Size = new System.Drawing.Size(149, 22);
            this.smsMenuItem.Text = "ارسال اس ام اس گروهی";
            this.smsMenuItem.Click += new System.EventHandler(this.SMSGroupSendMenu);
            // 
            // calculatorMenuItem
            // 
            this.calculatorMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap022();
            this.calculatorMenuItem.Name = "calculatorMenuItem";
            this.calculatorMenuItem.Size = new System.Drawing.Size(149, 22);
            this.calculatorMenuItem.Text = "ماشین حساب";
            this.calculatorMenuItem.Click += new System.EventHandler(this.ObveTecite);
            // 
            // gamesMenuItem
            // 
            this.gamesMenuItem.Image = global::LanriTix.Properties.Resources.GetGamesBitmap();
            this.gamesMenuItem.Name = "gamesMenuItem";
            this.gamesMenuItem.Size = new System.Drawing.Size(149, 22);
            this.gamesMenuItem.Text = "بازی کنیم";
            this.gamesMenuItem.Click += new System.EventHandler(this.GamesForm);
            // 
            // supportMenu
            // 
            this.supportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupMenuItem,
            this.restoreMenuItem,
            this.autoBackupMenuItem,
            this.optimiseMenuItem,
            this.newYearMenuItem,
            this.resetDatabaseMenuItem,
            this.backupReportMenuItem,
            this.userLogMenuItem});
            this.supportMenu.Name = "supportMenu";
            this.supportMenu.Size = new System.Drawing.Size(66, 20);
            this.supportMenu.Text = "پشتیبانی";
            // 
            // backupMenuItem
            // 
            this.backupMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap031();
            this.backupMenuItem.Name = "backupMenuItem";
            this.backupMenuItem.Size = new System.Drawing.Size(195, 22);
            this.backupMenuItem.Text = "پشتیبان گیری";
            this.backupMenuItem.Click += new System.EventHandler(this.BackupForm);
            // 
            // restoreMenuItem
            // 
            this.restoreMenuItem.Name = "restoreMenuItem";
            this.restoreMenuItem.Size = new System.Drawing.Size(195, 22);
            this.restoreMenuItem.Text = "بازگردانی داده ها";
            this.restoreMenuItem.Click += new System.EventHandler(this.RestoreForm);
            // 
            // autoBackupMenuItem
            // 
            this.autoBackupMenuItem.Name = "autoBackupMenuItem";
            this.autoBackupMenuItem.Size = new System.Drawing.Size(195, 22);
            this.autoBackupMenuItem.Text = "بایگانی خودکار سالانه";
            this.autoBackupMenuItem.Click += new System.EventHandler(this.ChangeFinancialYearReport);
            // 
            // optimiseMenuItem
            // 
            this.optimiseMenuItem.Name = "optimiseMenuItem";
            this.optimiseMenuItem.Size = new System.Drawing.Size(195, 22);
            this.optimiseMenuItem.Text = "بهینه سازی و فشرده سازی";
            this.optimiseMenuItem.Click += new System.EventHandler(this.DatabaseOptimiseForm);
            // 
            // newYearMenuItem
            // 
            this.newYearMenuItem.Name = "newYearMenuItem";
            this.newYearMenuItem.Size = new System.Drawing.Size(195, 22);
            this.newYearMenuItem.Text = "ایجاد سال مالی جدید";
            this.newYearMenuItem.Click += new System.EventHandler(this.GenYearForm);
            // 
            // resetDatabaseMenuItem
            // 
            this.resetDatabaseMenuItem.Name = "resetDatabaseMenuItem";
            this.resetDatabaseMenuItem.Size = new System.Drawing.Size(195, 22);
            this.resetDatabaseMenuItem.Text = "حذف پایگاه داده ها";
            this.resetDatabaseMenuItem.Click += new System.EventHandler(this.ResetAccountingLDB);
            // 
            // backupReportMenuItem
            // 
            this.backupReportMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap086();
            this.backupReportMenuItem.Name = "backupReportMenuItem";
            this.backupReportMenuItem.Size = new System.Drawing.Size(195, 22);
            this.backupReportMenuItem.Text = "گزارش بایگانی";
            this.backupReportMenuItem.Click += new System.EventHandler(this.BaxupReport);
            // 
            // userLogMenuItem
            // 
            this.userLogMenuItem.Name = "userLogMenuItem";
            this.userLogMenuItem.Size = new System.Drawing.Size(195, 22);
            this.userLogMenuItem.Text = "گزارش ثبت رخداد برنامه";
            this.userLogMenuItem.Click += new System.EventHandler(this.UserLogForm);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.formsHelpMenuItem,
            this.reportsHelpMenuItem,
            this.registerMenuItem,
            this.updateMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(49, 20);
            this.helpMenu.Text = "راهنما";
            // 
            // formsHelpMenuItem
            // 
            this.formsHelpMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("formsHelpMenuItem.Image")));
            this.formsHelpMenuItem.Name = "formsHelpMenuItem";
            this.formsHelpMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.formsHelpMenuItem.Size = new System.Drawing.Size(192, 22);
            this.formsHelpMenuItem.Text = "راهنمای توابع برنامه";
            this.formsHelpMenuItem.Click += new System.EventHandler(this.TrainingFilesForm);
            // 
            // reportsHelpMenuItem
            // 
            this.reportsHelpMenuItem.Name = "reportsHelpMenuItem";
            this.reportsHelpMenuItem.Size = new System.Drawing.Size(192, 22);
            this.reportsHelpMenuItem.Text = "راهنمای گزارشات";
            this.reportsHelpMenuItem.Click += new System.EventHandler(this.ReportsHelpForm);
            // 
            // registerMenuItem
            // 
            this.registerMenuItem.Name = "registerMenuItem";
            this.registerMenuItem.Size = new System.Drawing.Size(192, 22);
            this.registerMenuItem.Text = "ثبت محصول";
            this.registerMenuItem.Click += new System.EventHandler(this.RegisterForm);
            // 
            // updateMenuItem
            // 
            this.updateMenuItem.Image = global::LanriTix.Properties.Resources.GetUpdateBitmap();
            this.updateMenuItem.Name = "updateMenuItem";
            this.updateMenuItem.Size = new System.Drawing.Size(192, 22);
            this.updateMenuItem.Text = "بروزرسانی نرم افزار";
            this.updateMenuItem.Click += new System.EventHandler(this.UpdateForm);
            // 
            // aboutMenu
            // 
            this.aboutMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutMenuItem,
            this.profileMenuItem,
            this.historyMenuItem,
            this.commentsMenuItem,
            this.aboutVendorMenuItem});
            this.aboutMenu.Name = "aboutMenu";
            this.aboutMenu.Size = new System.Drawing.Size(60, 20);
            this.aboutMenu.Text = "درباره";
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap020();
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new System.Drawing.Size(183, 22);
            this.aboutMenuItem.Text = "حق و حقوق نرم افزار";
            this.aboutMenuItem.Click += new System.EventHandler(this.AboutForm);
            // 
            // profileMenuItem
            // 
            this.profileMenuItem.Name = "profileMenuItem";
            this.profileMenuItem.Size = new System.Drawing.Size(183, 22);
            this.profileMenuItem.Text = "درباره توسعه دهنده";
            this.profileMenuItem.Click += new System.EventHandler(this.EditProfileForm);
            // 
            // historyMenuItem
            // 
            this.historyMenuItem.Name = "historyMenuItem";
            this.historyMenuItem.Size = new System.Drawing.Size(183, 22);
            this.historyMenuItem.Text = "سابقه محصول";
            this.historyMenuItem.Click += new System.EventHandler(this.CheckHistoryForm);
            // 
            // commentsMenuItem
            // 
            this.commentsMenuItem.Name = "commentsMenuItem";
            this.commentsMenuItem.Size = new System.Drawing.Size(183, 22);
            this.commentsMenuItem.Text = "ملاحظات مالی";
            this.commentsMenuItem.Click += new System.EventHandler(this.CommentsListForm);
            // 
            // aboutVendorMenuItem
            // 
            this.aboutVendorMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap069();
            this.aboutVendorMenuItem.Name = "aboutVendorMenuItem";
            this.aboutVendorMenuItem.Size = new System.Drawing.Size(183, 22);
            this.aboutVendorMenuItem.Text = "درباره نمونه‌افزار";
            this.aboutVendorMenuItem.Click += new System.EventHandler(this.AboutEasyForm);
            // 
            // toggleToolbarMenuItem
            // 
            this.toggleToolbarMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleToolbarMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap102();
            this.toggleToolbarMenuItem.Name = "toggleToolbarMenuItem";
            this.toggleToolbarMenuItem.Size = new System.Drawing.Size(28, 20);
            this.toggleToolbarMenuItem.Click += new System.EventHandler(this.HideToolbarMenu);
            // 
            // troubleshootMenuItem
            // 
            this.troubleshootMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.troubleshootMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap097();
            this.troubleshootMenuItem.Name = "troubleshootMenuItem";
            this.troubleshootMenuItem.Size = new System.Drawing.Size(28, 20);
            this.troubleshootMenuItem.ToolTipText = "در صورت بروز مشکل در اجرای برنامه بر روی این گزینه کلیک کنید";
            this.troubleshootMenuItem.Click += new System.EventHandler(this.ContinueWithValdaLor);
            // 
            // profileIconMenuItem
            // 
            this.profileIconMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.profileIconMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap082();
            this.profileIconMenuItem.Name = "profileIconMenuItem";
            this.profileIconMenuItem.Size = new System.Drawing.Size(28, 20);
            this.profileIconMenuItem.ToolTipText = "جرعت کاربر";
            this.profileIconMenuItem.Click += new System.EventHandler(this.EditProfileForm);
            // 
            // settingsIconMenuItem
            // 
            this.settingsIconMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.settingsIconMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap096();
            this.settingsIconMenuItem.Name = "settingsIconMenuItem";
            this.settingsIconMenuItem.Size = new System.Drawing.Size(28, 20);
            this.settingsIconMenuItem.ToolTipText = "تنظیمات";
            this.settingsIconMenuItem.Click += new System.EventHandler(this.SettingsForm);
            // 
            // desktopContextMenu
            // 
            this.desktopContextMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.desktopContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxPersonsMenuItem,
            this.ctxAccountsMenuItem,
            this.ctxBuyChecksMenuItem,
            this.ctxSellChecksMenuItem,
            this.ctxPrintCheckMenuItem,
            this.ctxBuyCheckReportMenuItem,
            this.ctxSellCheckReportMenuItem,
            this.ctxFinancialReportMenuItem,
            this.ctxBackupMenuItem});
            this.desktopContextMenu.Name = "desktopContextMenu";
            this.desktopContextMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.desktopContextMenu.Size = new System.Drawing.Size(223, 202);
            // 
            // ctxPersonsMenuItem
            // 
            this.ctxPersonsMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap075();
            this.ctxPersonsMenuItem.Name = "ctxPersonsMenuItem";
            this.ctxPersonsMenuItem.Size = new System.Drawing.Size(222, 22);
            this.ctxPersonsMenuItem.Tag = "1.1";
            this.ctxPersonsMenuItem.Text = "اشخاص";
            this.ctxPersonsMenuItem.Click += new System.EventHandler(this.PersonForm);
            // 
            // ctxAccountsMenuItem
            // 
            this.ctxAccountsMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap017();
            this.ctxAccountsMenuItem.Name = "ctxAccountsMenuItem";
            this.ctxAccountsMenuItem.Size = new System.Drawing.Size(222, 22);
            this.ctxAccountsMenuItem.Tag = "1.3";
            this.ctxAccountsMenuItem.Text = "مدیریت حساب ها";
            this.ctxAccountsMenuItem.Click += new System.EventHandler(this.BankForm);
            // 
            // ctxBuyChecksMenuItem
            // 
            this.ctxBuyChecksMenuItem.Name = "ctxBuyChecksMenuItem";
            this.ctxBuyChecksMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.ctxBuyChecksMenuItem.Size = new System.Drawing.Size(222, 22);
            this.ctxBuyChecksMenuItem.Tag = "2.1";
            this.ctxBuyChecksMenuItem.Text = "چک های دریافتی";
            this.ctxBuyChecksMenuItem.Click += new System.EventHandler(this.BuyCheckListForm);
            // 
            // ctxSellChecksMenuItem
            // 
            this.ctxSellChecksMenuItem.Name = "ctxSellChecksMenuItem";
            this.ctxSellChecksMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.ctxSellChecksMenuItem.Size = new System.Drawing.Size(222, 22);
            this.ctxSellChecksMenuItem.Tag = "2.2";
            this.ctxSellChecksMenuItem.Text = "چک های پرداختی";
            this.ctxSellChecksMenuItem.Click += new System.EventHandler(this.SellCheckListForm);
            // 
            // ctxPrintCheckMenuItem
            // 
            this.ctxPrintCheckMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap020();
            this.ctxPrintCheckMenuItem.Name = "ctxPrintCheckMenuItem";
            this.ctxPrintCheckMenuItem.Size = new System.Drawing.Size(222, 22);
            this.ctxPrintCheckMenuItem.Tag = "3.1";
            this.ctxPrintCheckMenuItem.Text = "چاپ چک";
            this.ctxPrintCheckMenuItem.Click += new System.EventHandler(this.PrintMonth);
            // 
            // ctxBuyCheckReportMenuItem
            // 
            this.ctxBuyCheckReportMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap086();
            this.ctxBuyCheckReportMenuItem.Name = "ctxBuyCheckReportMenuItem";
            this.ctxBuyCheckReportMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.ctxBuyCheckReportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.ctxBuyCheckReportMenuItem.Tag = "5.3";
            this.ctxBuyCheckReportMenuItem.Text = "گردش چک دریافتی";
            this.ctxBuyCheckReportMenuItem.Click += new System.EventHandler(this.BuyCheckReportWindow);
            // 
            // ctxSellCheckReportMenuItem
            // 
            this.ctxSellCheckReportMenuItem.Name = "ctxSellCheckReportMenuItem";
            this.ctxSellCheckReportMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.ctxSellCheckReportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.ctxSellCheckReportMenuItem.Tag = "5.4";
            this.ctxSellCheckReportMenuItem.Text = "گردش چک پرداختی";
            this.ctxSellCheckReportMenuItem.Click += new System.EventHandler(this.SellCheckReportWindow);
            // 
            // ctxFinancialReportMenuItem
            // 
            this.ctxFinancialReportMenuItem.Name = "ctxFinancialReportMenuItem";
            this.ctxFinancialReportMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.ctxFinancialReportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.ctxFinancialReportMenuItem.Tag = "5.6";
            this.ctxFinancialReportMenuItem.Text = "خروجی مالی";
            this.ctxFinancialReportMenuItem.Click += new System.EventHandler(this.TransferReport);
            // 
            // ctxBackupMenuItem
            // 
            this.ctxBackupMenuItem.Image = global::LanriTix.Properties.Resources.GetBitmap031();
            this.ctxBackupMenuItem.Name = "ctxBackupMenuItem";
            this.ctxBackupMenuItem.Size = new System.Drawing.Size(222, 22);
            this.ctxBackupMenuItem.Tag = "7.1";
            this.ctxBackupMenuItem.Text = "پشتیبان گیری";
            this.ctxBackupMenuItem.Click += new System.EventHandler(this.BackupForm);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 412);
            this.Controls.Add(this.mdiTabStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainToolbar);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.ShowInTaskbar = true;
            this.Text = "مدیریت پیشخوان دفترداری";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_Close);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mdiTabStrip)).EndInit();
            this.tabContextMenu.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainToolbar.ResumeLayout(false);
            this.mainToolbar.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.desktopContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MdiClient mdiClient;
		private System.Windows.Forms.ToolStripMenuItem viewMenu;
		private System.Windows.Forms.ToolStripMenuItem personsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem usersMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem reportsMenu;
		private System.Windows.Forms.ToolStripMenuItem personReportMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutMenu;
		private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutVendorMenuItem;
		private System.Windows.Forms.ToolStripMenuItem supportMenu;
		private System.Windows.Forms.ToolStripMenuItem backupMenuItem;
		private System.Windows.Forms.ToolStripMenuItem restoreMenuItem;
		private System.Windows.Forms.ToolStrip mainToolbar;
		private System.Windows.Forms.ToolStripButton personsButton;
		private System.Windows.Forms.ToolStripMenuItem manageAccountsMenuItem;
		private System.Windows.Forms.ToolStripButton buyCheckButton;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel dateLabel;
		private System.Windows.Forms.ToolStripStatusLabel separatorLabel;
		private System.Windows.Forms.ToolStripStatusLabel userLabel;
		private System.Windows.Forms.ToolStripButton sellCheckButton;
		private System.Windows.Forms.ToolStripButton sellCheckReportButton;
		private System.Windows.Forms.ToolStripButton buyCheckReportButton;
		private System.Windows.Forms.ToolStripButton backupButton;
		private ValdaLor.MdiTabStrip.MdiTabStrip mdiTabStrip;
		private System.Windows.Forms.ToolStripMenuItem documentsMenu;
		private System.Windows.Forms.ToolStripMenuItem sellChecksMenuItem;
		private System.Windows.Forms.ToolStripMenuItem buyChecksMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpMenu;
		private System.Windows.Forms.ToolStripMenuItem formsHelpMenuItem;
		private System.Windows.Forms.ToolStripMenuItem reportsHelpMenuItem;
		private System.Windows.Forms.ToolStripMenuItem careMenu;
		private System.Windows.Forms.ToolStripMenuItem inquiryMenuItem;
		private System.Windows.Forms.ToolStripMenuItem remindersMenuItem;
		private System.Windows.Forms.ToolStripMenuItem registerMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel expirationLabel;
		private System.Windows.Forms.NotifyIcon trayIcon;
		private System.Windows.Forms.ToolStripMenuItem updateMenuItem;
		private System.Windows.Forms.ToolStripMenuItem buyCheckReportMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sellCheckReportMenuItem;
		private System.Windows.Forms.ToolStripMenuItem financialDocumentsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem transferReportMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bankReportMenuItem;
		private System.Windows.Forms.ToolStripButton bankButton;
		private System.Windows.Forms.ToolStripMenuItem historyMenuItem;
		public System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem customerChecksMenuItem;
		private System.Windows.Forms.ToolStripMenuItem commentsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem autoBackupMenuItem;
		private System.Windows.Forms.ToolStripButton printCheckButton;
		private System.Windows.Forms.ToolStripMenuItem printMenu;
		private System.Windows.Forms.ToolStripMenuItem printCheckMenuItem;
		private System.Windows.Forms.ToolStripMenuItem profileMenuItem;
		private System.Windows.Forms.ToolStripMenuItem financialReportMenuItem;
		private System.Windows.Forms.ToolStripButton registerButton;
		private System.Windows.Forms.ToolStripMenuItem toolsMenu;
		private System.Windows.Forms.ToolStripMenuItem settingsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printSettingsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bankManagementMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteDataMenuItem;
		private System.Windows.Forms.ToolStripMenuItem smsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem personGroupsMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel reminderLabel;
		private System.Windows.Forms.ToolStripMenuItem calculatorMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gamesMenuItem;
		private System.Windows.Forms.ContextMenuStrip desktopContextMenu;
		private System.Windows.Forms.ToolStripMenuItem ctxPersonsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ctxAccountsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ctxBuyChecksMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ctxSellChecksMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ctxPrintCheckMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ctxBuyCheckReportMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ctxSellCheckReportMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ctxBackupMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optimiseMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newYearMenuItem;
		private System.Windows.Forms.ToolStripMenuItem resetDatabaseMenuItem;
		private System.Windows.Forms.ToolStripMenuItem backupReportMenuItem;
		private System.Windows.Forms.ToolStripButton financialReportButton;
		private System.Windows.Forms.ToolStripMenuItem ctxFinancialReportMenuItem;
		private System.Windows.Forms.ToolStripMenuItem changePasswordMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toggleToolbarMenuItem;
		private System.Windows.Forms.ToolStripMenuItem troubleshootMenuItem;
		private System.Windows.Forms.ToolStripMenuItem profileIconMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsIconMenuItem;
		private System.Windows.Forms.ContextMenuStrip tabContextMenu;
		private System.Windows.Forms.ToolStripMenuItem closeAllMenuItem;
		private System.Windows.Forms.ToolStripMenuItem userLogMenuItem;
		private System.Windows.Forms.ToolStripMenuItem restartMenuItem;
	}
}
