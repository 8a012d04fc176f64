/*
 * Runs the main MDI window: on load it applies display settings, checks licence expiry, hides menu
 * entries the current user is denied, and looks for due reminders, updates and pending backups.
 * Menu, toolbar and desktop context-menu clicks open child windows or dialogs, mostly through
 * ActivateExistingChild so a window already open is brought forward instead of duplicated. Access
 * control rests on "menu.item" tag strings that OrganizeMenu writes onto menu entries and that the
 * designer sets on toolbar buttons and context items. The field mdiClient is filled by
 * SetBackground and later switched between having the desktop context menu and none as tabs open
 * and close.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;

using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix
{
	public partial class MainForm : LocalForm
	{
		public MainForm()
		{
			this.InitializeComponent();
		}

		#region Open Window

		/// <summary>
		/// Searches open MDI children by Name or by Text and activates the first match. The return
		/// value is inverted from what the name suggests: true means nothing matched and the caller
		/// should create the window, false means an existing one was brought forward.
		/// </summary>
		internal bool ActivateExistingChild(string Name)
		{
			foreach (Form frm in this.MdiChildren)
			{
				if (Name == frm.Name || Name == frm.Text)
				{
					frm.Activate();
					return false;
				}
			}
			return true;
		}

		#endregion

		#region RefreshUserLabel

		/// <summary>
		/// Trim keeps the label tidy when one part of the name is empty, so an empty last name
		/// leaves no trailing space after the first name.
		/// </summary>
		public void RefreshUserLabel()
		{
			this.userLabel.Text = "کاربر : " + (User.CurrentUser.FirstName + " " + User.CurrentUser.LastName).Trim();
		}

		#endregion

		#region MainForm_Load

		/// <summary>
		/// Step order matters: SetBackground must run before mdiClient is used on the next lines,
		/// and every database read (OrganizeMenu, both reminder queries, GetTrialStatus,
		/// CheckUpdates) sits between OpenConnection and MainConnection.Close. Child windows and
		/// backup dialogs open only after the connection is closed.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			this.SetSoftwareFont();
			this.SetToolbarImageSize();
			this.SetBackground();

			// mdiClient is null until SetBackground finds the MdiClient control, which is why that
			// call comes first.
			this.mdiClient.ContextMenuStrip = this.desktopContextMenu;

			// Appends to the designer text of the label rather than replacing it, so the date
			// follows the existing caption.
			this.dateLabel.Text += Converters.DateFormatter.ToPersianLongDate(DateTime.Today) + " " + Converters.DateFormatter.CompleteFaWeekday(DateTime.Today);
			this.RefreshUserLabel();

			//بررسی انقضای محصول
			DateTime ExpirationDate = new DateTime(vnuinEIdECMjmCkRJX.Program.Guard.ExpirationDate.Ticks);
			// TimeSpan.Days truncates toward zero, so 31 days and 20 hours left gives 31. The
			// count is negative once the expiry date has passed.
			TimeSpan Expiration = ExpirationDate.Subtract(new DateTime((System.DateTime.Now.Ticks)));
			int ExpirationDays = Expiration.Days;

			// A registered copy hides both register entries and the warning label. Otherwise the
			// warning text is set only when fewer than 32 whole days remain; at 40 days the label
			// keeps its empty designer text.
			if (vnuinEIdECMjmCkRJX.Program.Guard.IsRegistered)
			{
				this.registerMenuItem.Visible = false;
				this.registerButton.Visible = false;
				this.expirationLabel.Visible = false;
			}
			else if (ExpirationDays < 32)
			{
				this.expirationLabel.Text = "*** در " + ExpirationDays.ToString() + " روز آینده محصول منقضی می شود ***";
			}

			// Opens the connection that the menu-access and reminder queries below read through
			// Data.Database.MainConnection.
			Utils.OpenConnection();

			//سازماندهی منوی برنامه
			this.OrganizeMenu();

			// Opens the history window when the database reports the app version as ahead.
			if (Data.Database.IsAppVersionAhead())
			{
				new About.HistoryForm { MdiParent = this }.Show();
			}

			//بررسی یادآوری ها
			Boolean ShowReminder = false;
			// Only the existence of a due reminder matters here. The window itself is opened after
			// the connection closes, further down.
			OleDbCommand ReminderCmd = new OleDbCommand("SELECT * FROM Reminder WHERE ReminderDate <= @ReminderDate", Data.Database.MainConnection);
			ReminderCmd.Parameters.AddWithValue("@ReminderDate", DateTime.Today);
			OleDbDataReader Reminder = ReminderCmd.ExecuteReader();
			if (Reminder.HasRows)
			{
				ShowReminder = true;
			}
			Reminder.Close();

			//نمایش یادآوری ماه فعلی
			OleDbCommand ReminderMBCmd = new OleDbCommand("SELECT * FROM ReminderMonth WHERE ReminderMonth = @ReminderMonth", Data.Database.MainConnection);
			// Matches rows whose ReminderMonth equals today exactly, and only the first matching
			// row's text reaches the status bar.
			ReminderMBCmd.Parameters.AddWithValue("@ReminderMonth", DateTime.Today);
			Reminder = ReminderMBCmd.ExecuteReader();
			if (Reminder.HasRows)
			{
				Reminder.Read();
				this.reminderLabel.Text = Reminder["ReminderMonthText"].ToString();
			}
			Reminder.Close();

			// Read now while the connection is open and acted on after it closes: a positive value
			// opens the backup check dialog, -1 triggers an automatic copy, and any other value
			// does nothing.
			int iv = Data.Database.GetTrialStatus();

			//بررسی بروزرسانی های جدید نرم افزار
			if (AppState.AppSettings.IsCheckEnabled)
			{
				// Any exception from the update check is ignored, so load continues.
				try
				{
					Utils.CheckUpdates();
				}
				catch
				{
					//خالی
				}
			}
			else
			{
				// With update checks disabled, the manual update entry is hidden as well.
				this.updateMenuItem.Visible = false;
			}

			// Closed here, so everything after this line that needs the database must open its own
			// connection.
			Data.Database.MainConnection.Close();

			//نمایش یادآوری ها
			if (ShowReminder)
			{
				new Tools.ReminderForm { MdiParent = this }.Show();
			}

			// The backup prompt and automatic copy apply only to a local database, never when a
			// remote server is configured.
			if (!Data.Database.UseRemoteServer)
			{
				if (iv > 0)
				{
					new Backup.CheckBackupForm().ShowDialog();
				}
				else if (iv == -1)
				{
					Utils.CopyDB(Utils.CopyDBTypes.Auto, "AccountingDB");
				}
			}

			// Failures of the hash check are swallowed, so load finishes regardless.
			try
			{
				SystemHash.CheckHash();
			}
			catch
			{
				//خالی
			}
		}

		#endregion

		#region SetFont

		public void SetSoftwareFont()
		{
			this.menuStrip1.Font = this.mainToolbar.Font = this.statusStrip.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
		}

		#endregion

		#region SetToolbarImageSize

		public void SetToolbarImageSize()
		{
			// Both arrays are indexed in step with mainToolbar.Items, whose ten buttons match
			// these ten images position by position. Adding, removing or reordering a toolbar
			// button requires the same change in both arrays, or the loop indexes past their end.
			Image[] LargeImageList = new Image[] { Properties.Resources.GetBitmap076(), Properties.Resources.GetBitmap019(), Properties.Resources.GetBitmap048(), Properties.Resources.GetBitmap046(), Properties.Resources.GetBitmap021(), Properties.Resources.GetBitmap089(), Properties.Resources.GetBitmap088(), Properties.Resources.GetBitmap087(), Properties.Resources.GetBitmap032(), Properties.Resources.GetBitmap073() };
			Image[] SmallImageList = new Image[] { Properties.Resources.GetBitmap075(), Properties.Resources.GetBitmap017(), Properties.Resources.GetBitmap103(), Properties.Resources.GetBitmap035(), Properties.Resources.GetBitmap020(), Properties.Resources.GetBitmap086(), Properties.Resources.GetBitmap086(), Properties.Resources.GetBitmap086(), Properties.Resources.GetBitmap031(), Properties.Resources.GetRegisterSmallBitmap() };
			for (var i = 0; i < this.mainToolbar.Items.Count; i++)
			{
				// A size setting of 1 selects small images beside the text; any other value
				// selects large images above the text.
				if (Utils.DisplayData.MainToolbarImageSize == 1)
				{
					this.mainToolbar.Items[i].TextImageRelation = TextImageRelation.ImageBeforeText;
					this.mainToolbar.Items[i].Image = SmallImageList[i];
				}
				else
				{
					this.mainToolbar.Items[i].TextImageRelation = TextImageRelation.ImageAboveText;
					this.mainToolbar.Items[i].Image = LargeImageList[i];
				}
			}
		}

		#endregion

		#region SetBackground

		/// <summary>
		/// Locates the MdiClient control that an MDI container creates, keeps it in mdiClient for
		/// the tab and load code, and applies the saved background colour and image.
		/// </summary>
		public void SetBackground()
		{
			foreach (Control c in this.Controls)
			{
				if (c.GetType() == typeof(MdiClient))
				{
					this.mdiClient = (MdiClient)c;
					((MdiClient)c).RightToLeft = RightToLeft.No;
					((MdiClient)c).BackColor = Utils.DisplayData.BackgroundColor;
				}
			}

			try
			{
				this.BackgroundImageLayout = (ImageLayout)Utils.DisplayData.BackgroundLayoutIndex;
				this.BackgroundImage = null;
				// BackgroundIndex 0 means no image, and n selects Backgrounds[n - 1], so 3 picks
				// Backgrounds[2]. Because the image is cleared first, a failing lookup leaves it
				// null.
				if (Utils.DisplayData.BackgroundIndex > 0)
				{
					this.BackgroundImage = DisplayInfo.Backgrounds[Utils.DisplayData.BackgroundIndex - 1];
				}
			}
			catch
			{
				//خالی
			}
		}

		#endregion

		//چیدمان منو با توجه به دسترسی های کاربران

		#region OrganizeMenu

		private void OrganizeMenu()
		{
			//تنظیم تگ برای منوهای برنامه
			int TMenuCount = menuStrip1.Items.Count - 6;
			// Tags are 1-based "menu.item", for example the third item of the second menu gets
			// "2.3". dAccess.Access rows are matched against these strings, so reordering
			// menus or their items changes which entries a user is denied.
			for (int i = 0; i < TMenuCount; i++)
			{
				// Every drop-down item is cast directly to ToolStripMenuItem. With the designer's
				// 13 top-level items, TMenuCount is 7, so only the first seven menus are tagged
				// and checked. Help, about and the four icon items stay untagged.
				ToolStripMenuItem TMenu = (ToolStripMenuItem)menuStrip1.Items[i];
				for (int j = 0; j < TMenu.DropDownItems.Count; j++)
				{
					ToolStripMenuItem SubMenu = (ToolStripMenuItem)TMenu.DropDownItems[j];
					// The exit entry never receives a tag, so it can never be denied.
					if (SubMenu.Text != "خروج")
					{
						SubMenu.Tag = (i + 1).ToString() + "." + (j + 1).ToString();
					}
				}
			}

			// User ID 1 skips every restriction below. Every other user loses the users entry, and
			// on a local database the profile entries as well.
			if (User.CurrentUser.ID != 1)
			{
				if (!Data.Database.UseRemoteServer)
				{
					this.profileIconMenuItem.Visible = this.profileIconMenuItem.Enabled = false;
					this.profileMenuItem.Visible = this.profileMenuItem.Enabled = false;
				}
				this.usersMenuItem.Visible = this.usersMenuItem.Enabled = false;

				// Each dAccess row for the user names one denied tag. That tag is matched against
				// the menus, the toolbar and the desktop context menu, so one row can hide the
				// same action in all three places.
				OleDbCommand AccessCmd = new OleDbCommand("SELECT * FROM dAccess WHERE UserID=@UserID ORDER BY ID", Data.Database.MainConnection);
				AccessCmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
				OleDbDataReader r = AccessCmd.ExecuteReader();
				while (r.Read())
				{
					for (int i = 0; i < TMenuCount; i++)
					{
						ToolStripMenuItem TMenu = (ToolStripMenuItem)menuStrip1.Items[i];
						for (int j = 0; j < TMenu.DropDownItems.Count; j++)
						{
							ToolStripMenuItem SubMenu = (ToolStripMenuItem)TMenu.DropDownItems[j];
							if (SubMenu.Text != "خروج")
							{
								// The exit item is skipped here too, since its Tag is null and
								// ToString would throw.
								if (SubMenu.Tag.ToString() == r["Access"].ToString())
								{
									SubMenu.Visible = false;
									SubMenu.Enabled = false;
									// The break only leaves the drop-down loop; the outer loop
									// still checks the remaining menus.
									break;
								}
							}
						}
					}

					for (int i = 0; i < this.mainToolbar.Items.Count; i++)
					{
						ToolStripButton KStrip = (ToolStripButton)this.mainToolbar.Items[i];
						// The register button's tag is an empty string, so a non-empty Access
						// value never hides it.
						if (KStrip.Tag.ToString() == r["Access"].ToString())
						{
							KStrip.Visible = false;
							KStrip.Enabled = false;
							break;
						}
					}

					for (int i = 0; i < this.desktopContextMenu.Items.Count; i++)
					{
						ToolStripMenuItem KStrip = (ToolStripMenuItem)this.desktopContextMenu.Items[i];
						if (KStrip.Tag.ToString() == r["Access"].ToString())
						{
							KStrip.Visible = false;
							KStrip.Enabled = false;
							break;
						}
					}
				}
				r.Close();

				// Hides a top-level menu whose entries other than exit are all disabled. The view
				// menu is therefore hidden when everything but exit in it is denied.
				for (int i = 0; i < TMenuCount; i++)
				{
					ToolStripMenuItem TMenu = (ToolStripMenuItem)menuStrip1.Items[i];
					bool Flag = false;
					for (int j = 0; j < TMenu.DropDownItems.Count; j++)
					{
						ToolStripMenuItem SubMenu = (ToolStripMenuItem)TMenu.DropDownItems[j];
						if (SubMenu.Text != "خروج")
						{
							if (SubMenu.Enabled == true)
							{
								Flag = true;
							}
						}
					}
					if (Flag == false)
					{
						TMenu.Visible = false;
					}
				}

				// The settings icon follows the settings menu entry, whose tag is "4.1", so
				// denying that tag removes both.
				this.settingsIconMenuItem.Visible = this.settingsIconMenuItem.Enabled = this.settingsMenuItem.Enabled;
			}
		}

		#endregion

		#region MenuClickEvents

		private void MainForm_Exit(object sender, EventArgs e)
		{
			this.Close();
		}

		#region Person

		private void PersonForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("اشخاص"))
			{
				new Framework.PersonListForm { MdiParent = this }.Show();
			}
		}

		#endregion

		#region Users

		private void UserForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("کاربران"))
			{
				new Framework.UserListForm { MdiParent = this }.Show();
			}
		}

		#endregion

		#region Help

		private void AboutForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("درباره نرم افزار"))
			{
				new About.AboutForm().ShowDialog();
			}
		}

		private void AboutEasyForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("درباره نمونه‌افزار"))
			{
				new About.ValdaLorForm().ShowDialog();
			}
		}

		#endregion 

		#region Database

		private void BackupForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("بایگانی پایگاه داده"))
			{
				new Backup.BackupForm().ShowDialog();
			}
		}

		private void RestoreForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("بازگردانی پایگاه داده"))
			{
				new Backup.RestoreForm().ShowDialog();
			}
		}

		#endregion

		#region Bank

		private void BankForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild(StringLookup.RbmHx0PjplI(409250)))
			{
				new Framework.BankListForm { MdiParent = this }.Show();
			}
		}

		#endregion

		#region PersonReportMenu
		private void PersonReportForm(object sender, EventArgs e)
		{
			// Opens a new report window on every click, with no check for an open one.
			new Report.PersonReportForm { MdiParent = this }.Show();
		}
		#endregion

		#region Checkbook
		private void SellCheckListForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild(StringLookup.Get(409278)))
			{
				new Evidence.SellCheckListForm(0, "") { MdiParent = this }.Show();
			}
		}
		private void SellCheckReportForm(object sender, EventArgs e)
		{
			new Report.SellCheckReportForm { MdiParent = this }.Show();
		}

		private void BuyCheckListForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("چک های دریافتی"))
			{
				new Evidence.BuyCheckListForm(0, "") { MdiParent = this }.Show();
			}
		}

		private void TellListForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("استعلام اوراق بهادار"))
			{
				new Tools.TellListForm { MdiParent = this }.Show();
			}
		}

		private void BuyCheckReportForm(object sender, EventArgs e)
		{
			new Report.BuyCheckReportForm { MdiParent = this }.Show();
		}
		#endregion

		#region BankMenu

		private void AllBankListForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("مدیریت حساب های بانکی"))
			{
				new Tools.AllBankListForm { MdiParent = this }.Show();
			}
		}

		private void BankReportForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("گردش حساب بانک"))
			{
				new Report.BankReportForm { MdiParent = this }.Show();
			}
		}
		#endregion

		#region Reminder

		private void ReminderListForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("یادآورها"))
			{
				new Tools.ReminderListForm { MdiParent = this }.Show();
			}
		}

		#endregion

		#region Register

		private void RegisterForm(object sender, EventArgs e)
		{
			// Passes the Guard object and the local connection to the activation dialog. The same
			// handler serves the register menu item and the toolbar button.
			new ActivationHost.ActivationForm(ValdaLor.EasyLock.ActivationType.Extension, vnuinEIdECMjmCkRJX.Program.Guard, Data.Database.LocalConnection).ShowDialog();

		}

		#endregion

		#region Learn

		private void TrainingFilesForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("راهنمای توابع برنامه"))
			{
				new About.PdfForm(@"Learn\Forms", "راهنمای توابع برنامه") { MdiParent = this }.Show();
			}
		}

		private void ReportsHelpForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("راهنمای گزارشات"))
			{
				new About.PdfForm(@"Learn\Reports", "راهنمای گزارشات") { MdiParent = this }.Show();
			}
		}

		#endregion 

		#region UpdateTS

		private void UpdateForm(object sender, EventArgs e)
		{
			new About.UpdateForm(false).ShowDialog();
		}

		#endregion

		#region Documents

		private void DocumentForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("اسناد"))
			{
				new Evidence.TransferListForm { MdiParent = this }.Show();
			}
		}
		private void DocumentReportForm(object sender, EventArgs e)
		{
			new Report.TransferReportForm { MdiParent = this }.Show();
		}

		#endregion

		#region RepoertBall

		private void BankReport(object sender, EventArgs e)
		{
			new Report.BankReportForm { MdiParent = this }.Show();
		}

		private void BuyCheckReportWindow(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild(StringLookup.Get(473906)))
			{
				new Report.BuyCheckReportForm { MdiParent = this }.Show();
			}
		}

		private void SellCheckReportWindow(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("گزارش چک های مشتری"))
			{
				new Report.SellCheckReportForm { MdiParent = this }.Show();
			}
		}

		#endregion

		#region Toolbar

		private void CheckHistoryForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("سابقه محصول"))
			{
				new About.HistoryForm { MdiParent = this }.Show();
			}
		}

		private void CheckingForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("چک مشتریان"))
			{
				new Tools.CheckingForm().ShowDialog();
			}
		}
		private void CommentsListForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("ملاحظات مالی"))
			{
				new About.CommentListForm { MdiParent = this }.Show();
			}
		}

		#endregion

		#region Financial

		private void ChangeFinancialYearReport(object sender, EventArgs e)
		{
			new Backup.AutoBackupForm().ShowDialog();
		}

		#endregion

		#region CheckBackupWhenExit

		private void MainForm_Close(object sender, FormClosedEventArgs e)
		{
			// Runs after the form has closed, on every exit path that closes the main form.
			Utils.CheckAutoBackup();
		}

		#endregion

		#region ResetAccountingLDB

		private void ResetAccountingLDB(object sender, EventArgs e)
		{
			// Only user ID 1 passes. Anyone else sees a message box and nothing opens. The same
			// guard appears in DatabaseOptimiseForm, GenYearForm, BaxupReport and UserLogForm.
			if (User.CurrentUser.ID != 1)
			{
				MessageBoxFa.Show("آرش عزیز فضول کاری ممنوعه.", "عدم دسترسی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			new Backup.DatabaseResetForm().ShowDialog();
		}

		#endregion 

		#region PrintMonth

		private void PrintMonth(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("چاپ چک"))
			{
				new PrintCheck.CheckPrintForm(0, DocTypes.BuyCheck).ShowDialog();
			}
		}

		#endregion

		#region OtherEvent

		private void EditProfileForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("ویرایش مشخصات فردی"))
			{
				new About.ProfileForm().ShowDialog();
				// Refreshed after the dialog closes, because the profile dialog can change the
				// name shown in the status bar.
				this.RefreshUserLabel();
			}
		}

		#endregion

		#region TransferReport

		private void TransferReport(object sender, EventArgs e)
		{
			new Report.FinancialReportForm { MdiParent = this }.Show();
		}

		#endregion

		#region PrintSetting

		private void PSettingsForm(object sender, EventArgs e)
		{
			new Setting.PrintSettingForm().ShowDialog();
		}

		#endregion 

		#region DatabaseOptimise

		private void DatabaseOptimiseForm(object sender, EventArgs e)
		{
			if (User.CurrentUser.ID != 1)
			{
				MessageBoxFa.Show("آرش عزیز فضول کاری ممنوعه.", "عدم دسترسی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			new Backup.DatabaseOptimiseForm().ShowDialog();
		}

		#endregion 

		#region Setting
		private void SettingsForm(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("تنظیمات نرم افزار"))
			{
				new MainSettingsForm(0) { MdiParent = this }.Show();
			}
		}

		private void DeleteDataSettingsForm(object sender, EventArgs e)
		{
			// Uses the same window title as SettingsForm, so if a settings window is already open
			// it is only activated. The constructor argument of the new window then has no effect.
			if (this.ActivateExistingChild("تنظیمات نرم افزار"))
			{
				new MainSettingsForm(7) { MdiParent = this }.Show();
			}
		}
		#endregion

		#region SMS

		private void SMSGroupSendMenu(object sender, EventArgs e)
		{
			new Tools.SMSGroupSendForm().ShowDialog();
		}

		#endregion

		#region PredefinedGroup
		private void PredefinedGroupMenu(object sender, EventArgs e)
		{
			if (this.ActivateExistingChild("گروه های پیش فرض اشخاص"))
			{
				new Framework.PersonGroupListForm { MdiParent = this }.Show();
			}
		}
		#endregion

		#region Supporter

		private void ObveTecite(object sender, EventArgs e)
		{
			try
			{
				// Opens the link through the shell, and any failure to start it is ignored.
				Process.Start("http://www.vendor.example");
			}
			catch
			{
				//خالی
			}
		}

		#endregion 

		#region Games
		private void GamesForm(object sender, EventArgs e)
		{
			new Tools.GameForm().ShowDialog();
		}
		#endregion 

		#region GenYear
		private void GenYearForm(object sender, EventArgs e)
		{
			if (User.CurrentUser.ID != 1)
			{
				MessageBoxFa.Show("آرش عزیز فضول کاری ممنوعه.", "عدم دسترسی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			new Backup.NewYearForm().ShowDialog();
		}
		#endregion 

		#region VsonReport
		private void BaxupReport(object sender, EventArgs e)
		{
			if (User.CurrentUser.ID != 1)
			{
				MessageBoxFa.Show("آرش عزیز فضول کاری ممنوعه.", "عدم دسترسی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			new Report.BackupReportForm { MdiParent = this }.Show();
		}
		#endregion

		#region UserPass

		private void UserPass(object sender, EventArgs e)
		{
			new Framework.UserPassForm(User.CurrentUser.ID).ShowDialog();
		}

		#endregion


		#region ScreenInit

		/// <summary>
		/// While any tab exists, the desktop context menu is detached so right-clicks on the MDI
		/// area do not show it.
		/// </summary>
		private void MdiTabStrip_MdiTabAdded(object sender, ValdaLor.MdiTabStrip.MdiTabStripTabEventArgs e)
		{
			this.mdiClient.ContextMenuStrip = null;
			this.mdiTabStrip.Visible = true;
		}

		private void MdiTabStrip_MdiTabRemoved(object sender, ValdaLor.MdiTabStrip.MdiTabStripTabEventArgs e)
		{
			// Closing the last tab restores the desktop context menu and hides the empty tab
			// strip.
			if (this.mdiTabStrip.Tabs.Count == 0)
			{
				this.mdiClient.ContextMenuStrip = this.desktopContextMenu;
				this.mdiTabStrip.Visible = false;
			}
			else
			{
				this.mdiTabStrip.Visible = true;
			}
		}

		private void HideToolbarMenu(object sender, EventArgs e)
		{
			if (this.mainToolbar.Visible)
			{
				this.mainToolbar.Visible = false;
				this.toggleToolbarMenuItem.Image = Properties.Resources.GetBitmap034();
			}
			else
			{
				this.mainToolbar.Visible = true;
				this.toggleToolbarMenuItem.Image = Properties.Resources.GetBitmap102();
			}
		}

		#endregion

		#region Other

		private void ContinueWithValdaLor(object sender, EventArgs e)
		{
			try
			{
				Process.Start("http://www.vendor.example/desistdeclaration");
			}
			catch
			{
				//خالی
			}
		}

		private void CloseAllFormMenu(object sender, EventArgs e)
		{
			//  بستن تمامی فرم ها
			for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
			{
				// Counting down keeps i valid, because MdiChildren is read again on each pass and
				// shrinks as forms close.
				this.MdiChildren[i].Close();
			}
		}

		private void UserLogForm(object sender, EventArgs e)
		{
			if (User.CurrentUser.ID != 1)
			{
				MessageBoxFa.Show("آرش عزیز فضول کاری ممنوعه.", "عدم دسترسی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			new Report.UserLogReportForm { MdiParent = this }.Show();
		}

		private void RestartER(object sender, EventArgs e)
		{
			Utils.RestartApp();
		}

		#endregion

		#region MenuLayout
		/// <summary>
		/// Switches the menu strip to Flow when the combined item widths reach the client width,
		/// and back to StackWithOverflow otherwise. For example, 950 px of items in a 934 px client
		/// selects Flow. On a switch the last item is moved one slot earlier.
		/// </summary>
		void MainForm_SizeChanged(object sender, System.EventArgs e)
		{
			//بررسی اندازه منو
			int width = 0;
			foreach (ToolStripItem item in this.menuStrip1.Items)
			{
				width += item.Width;
			}
			ToolStripLayoutStyle oldlayouttype = this.menuStrip1.LayoutStyle;
			ToolStripLayoutStyle newlayouttype;
			if (width >= this.ClientSize.Width)
			{
				newlayouttype = this.menuStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
			}
			else
			{
				newlayouttype = this.menuStrip1.LayoutStyle = ToolStripLayoutStyle.StackWithOverflow;
			}
			if (oldlayouttype != newlayouttype)
			{
				this.menuStrip1.LayoutStyle = newlayouttype;
				int lastitemindex = this.menuStrip1.Items.Count - 1;
				ToolStripItem lastitem = this.menuStrip1.Items[lastitemindex];
				this.menuStrip1.Items.RemoveAt(lastitemindex);
				this.menuStrip1.Items.Insert(lastitemindex - 1, lastitem);
			}

			//تنظیم منوهای اضافه
			this.menuStrip1.Items.Remove(this.toggleToolbarMenuItem);
			this.menuStrip1.Items.Remove(this.troubleshootMenuItem);
			this.menuStrip1.Items.Remove(this.profileIconMenuItem);
			this.menuStrip1.Items.Remove(this.settingsIconMenuItem);

			// The four icon items are always removed and re-added, so they stay at the end. Their
			// order in Flow is the reverse of their order in the stacked layout.
			if (this.menuStrip1.LayoutStyle == ToolStripLayoutStyle.Flow)
			{
				this.menuStrip1.Items.Add(this.settingsIconMenuItem);
				this.menuStrip1.Items.Add(this.profileIconMenuItem);
				this.menuStrip1.Items.Add(this.troubleshootMenuItem);
				this.menuStrip1.Items.Add(this.toggleToolbarMenuItem);
			}
			else
			{
				this.menuStrip1.Items.Add(this.toggleToolbarMenuItem);
				this.menuStrip1.Items.Add(this.troubleshootMenuItem);
				this.menuStrip1.Items.Add(this.profileIconMenuItem);
				this.menuStrip1.Items.Add(this.settingsIconMenuItem);
			}
		}
		#endregion

		#region Hotkey

		private void MainKeyDown(object sender, KeyEventArgs e)
		{
			// The designer enables KeyPreview, so the form receives Ctrl+W before the focused
			// child does and closes only the active child.
			if (e.Control && e.KeyCode == Keys.W && this.ActiveMdiChild != null)
			{
				this.ActiveMdiChild.Close();
			}
		}

		#endregion
		#endregion

	}
}
