/*
 * Edits the DisplayInfo held in Utils.DisplayData, the SMS patterns tab added by
 * AppSettings.AddPatternTab, and empties chosen groups of tables. The constructor copies stored
 * codes into the controls and clamps any value that is out of range. btnSave_Click copies the
 * controls back with the opposite mapping, saves, and refreshes MainForm when the form is its MDI
 * child. btnDelete_Click maps the checked clbDelete rows to DeleteTables by index, so the two must
 * stay in the same order and count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AppState;
using Data;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix
{
	/// <summary>
	/// The settings window: the general and list/report settings that DisplayInfo holds, the SMS
	/// patterns page and the page that deletes chosen kinds of data. Page 7 opens the delete page;
	/// any other index opens the general page.
	/// </summary>
	public class MainSettingsForm : LocalForm
	{
		/// <summary>
		/// The tables emptied for each entry of clbDelete, in its order; detail tables come first.
		/// </summary>
		private static readonly string[][] DeleteTables = {
			new[] { "Related_Buy_Checks", "BuyCheck" },
			new[] { "DueCheckTable", "CheckFaktor" },
			new[] { "BankDoc" },
			new[] { "tblSetting", "tblPersons" },
			new[] { "FinancialCompanies" },
			new[] { "Reminder", "ReminderMonth" },
			new[] { "Logs" } };

		private TabControl tabControl;
		private TabPage pageGeneral, pageLists, pageDelete;
		private ComboBox cmbFont, cmbBackground, cmbBackgroundLayout, cmbMainToolbar, cmbToolbar, cmbDateLanguage, cmbEnterDateLanguage, cmbPaperSize;
		private Button btnBackColor, btnSave, btnClose, btnDelete;
		private CheckBox chkAutoUpdate, chkAutoSizeList, chkShowMobile;
		private TextBox txtCurrency;
		private NumericUpDown numSearchCount;
		private CheckedListBox clbDelete;

		public MainSettingsForm(int pageIndex)
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);
			// btnSave_Click later looks up a tab named "pageSMS" and casts its first control to
			// PatternSettings. It therefore depends on the tab this call adds.
			AppSettings.AddPatternTab(tabControl);
			tabControl.SelectedTab = pageIndex == 7 ? pageDelete : pageGeneral;

			DisplayInfo d = Utils.DisplayData;
			// Tahoma is always entry 0, followed by the bundled families. A stored index past the
			// end, such as 5 with only three families (four entries), falls back to 0.
			cmbFont.Items.Add("Tahoma");
			foreach (FontFamily family in Utils.SoftwareFonts.Families)
				cmbFont.Items.Add(family.Name);
			cmbFont.SelectedIndex = d.SoftwareFontIndex < cmbFont.Items.Count ? d.SoftwareFontIndex : 0;
			// The two-way settings store 1 for the first entry and 2 for the second.
			cmbMainToolbar.SelectedIndex = d.MainToolbarImageSize == 1 ? 0 : 1;
			cmbToolbar.SelectedIndex = d.ToolbarImageSize == 1 ? 0 : 1;
			cmbDateLanguage.SelectedIndex = d.DateLanguage == 1 ? 0 : 1;
			cmbEnterDateLanguage.SelectedIndex = d.EnterDateLanguage == 1 ? 0 : 1;
			cmbPaperSize.SelectedIndex = d.PaperSize == 1 ? 0 : 1;
			btnBackColor.BackColor = d.BackgroundColor;
			// BackgroundIndex 0 is no picture; i is DisplayInfo.Backgrounds[i - 1].
			cmbBackground.SelectedIndex = d.BackgroundIndex < cmbBackground.Items.Count ? d.BackgroundIndex : 0;
			cmbBackgroundLayout.SelectedIndex = d.BackgroundLayoutIndex < cmbBackgroundLayout.Items.Count ? d.BackgroundLayoutIndex : 0;
			// Stored 2 means on. AutoSizeList below is the reverse: any value but 2 counts as on.
			chkAutoUpdate.Checked = d.AutoUpdate == 2;
			txtCurrency.Text = d.Currency;
			// NumericUpDown.Value throws outside Minimum..Maximum, so the stored count is clamped
			// first. For example, -3 becomes 0 and 250000 becomes 100000.
			numSearchCount.Value = Math.Max(0, Math.Min(d.SearchCount, (int)numSearchCount.Maximum));
			chkAutoSizeList.Checked = d.AutoSizeList != 2;
			chkShowMobile.Checked = d.ShowMobile == 2;
		}

		private void InitializeComponent()
		{
			tabControl = new TabControl { Location = new Point(12, 12), Size = new Size(536, 330), Name = "tabControl" };
			pageGeneral = new TabPage("عمومی") { Name = "pageGeneral" };
			pageLists = new TabPage("فهرست ها و گزارش ها") { Name = "pageLists" };
			pageDelete = new TabPage("حذف اطلاعات") { Name = "pageDelete" };
			tabControl.TabPages.AddRange(new TabPage[] { pageGeneral, pageLists, pageDelete });

			cmbFont = NewCombo("cmbFont");
			cmbMainToolbar = NewCombo("cmbMainToolbar", "کوچک", "بزرگ");
			cmbToolbar = NewCombo("cmbToolbar", "کوچک", "بزرگ");
			btnBackColor = new Button { Name = "btnBackColor", Size = new Size(200, 23), FlatStyle = FlatStyle.Flat };
			btnBackColor.Click += new EventHandler(btnBackColor_Click);
			cmbBackground = NewCombo("cmbBackground", "بدون تصویر");
			for (int i = 1; i <= DisplayInfo.Backgrounds.Length; i++)
				cmbBackground.Items.Add("تصویر " + i);
			// In the order of ImageLayout: None, Tile, Center, Stretch, Zoom.
			cmbBackgroundLayout = NewCombo("cmbBackgroundLayout", "عادی", "کاشی", "وسط", "کشیده", "بزرگنمایی");
			chkAutoUpdate = new CheckBox { Name = "chkAutoUpdate" };
			txtCurrency = new TextBox { Name = "txtCurrency", Size = new Size(200, 21) };
			AddRow(pageGeneral, 0, "قلم نرم افزار", cmbFont);
			AddRow(pageGeneral, 1, "اندازه تصاویر نوار ابزار اصلی", cmbMainToolbar);
			AddRow(pageGeneral, 2, "اندازه تصاویر نوار ابزار فرم ها", cmbToolbar);
			AddRow(pageGeneral, 3, "رنگ پس زمینه", btnBackColor);
			AddRow(pageGeneral, 4, "تصویر پس زمینه", cmbBackground);
			AddRow(pageGeneral, 5, "چیدمان تصویر پس زمینه", cmbBackgroundLayout);
			AddRow(pageGeneral, 6, "بررسی خودکار به روز رسانی", chkAutoUpdate);
			AddRow(pageGeneral, 7, "واحد پول", txtCurrency);

			cmbDateLanguage = NewCombo("cmbDateLanguage", "میلادی", "شمسی");
			cmbEnterDateLanguage = NewCombo("cmbEnterDateLanguage", "میلادی", "شمسی");
			cmbPaperSize = NewCombo("cmbPaperSize", "A4", "A5");
			numSearchCount = new NumericUpDown { Name = "numSearchCount", Size = new Size(200, 21), Maximum = 100000 };
			chkAutoSizeList = new CheckBox { Name = "chkAutoSizeList" };
			chkShowMobile = new CheckBox { Name = "chkShowMobile" };
			AddRow(pageLists, 0, "تاریخ فهرست ها و گزارش ها", cmbDateLanguage);
			AddRow(pageLists, 1, "تاریخ ورود اطلاعات", cmbEnterDateLanguage);
			AddRow(pageLists, 2, "اندازه کاغذ گزارش ها", cmbPaperSize);
			AddRow(pageLists, 3, "تعداد نتایج جستجو (0 = همه)", numSearchCount);
			AddRow(pageLists, 4, "تنظیم خودکار عرض ستون ها", chkAutoSizeList);
			AddRow(pageLists, 5, "نمایش موبایل کنار نام اشخاص", chkShowMobile);

			clbDelete = new CheckedListBox { Name = "clbDelete", Location = new Point(20, 20), Size = new Size(300, 180), CheckOnClick = true };
			clbDelete.Items.AddRange(new object[] { "چک های دریافتی", "چک های پرداختی", "اسناد", "اشخاص", "حساب های بانکی", "یادآورها", "رویدادهای کاربران" });
			btnDelete = new Button { Name = "btnDelete", Text = "حذف", Location = new Point(20, 210), Size = new Size(85, 23) };
			btnDelete.Click += new EventHandler(btnDelete_Click);
			pageDelete.Controls.AddRange(new Control[] { clbDelete, btnDelete });

			btnSave = new Button { Name = "btnSave", Text = "ذخیره", Location = new Point(372, 352), Size = new Size(85, 23) };
			btnSave.Click += new EventHandler(btnSave_Click);
			btnClose = new Button { Name = "btnClose", Text = "بستن", Location = new Point(463, 352), Size = new Size(85, 23) };
			btnClose.Click += (s, e) => Close();
			ClientSize = new Size(560, 387);
			Controls.AddRange(new Control[] { tabControl, btnSave, btnClose });
			CancelButton = btnClose;
			MaximizeBox = false;
			Name = "MainSettingsForm";
			Text = "تنظیمات نرم افزار";
		}

		/// <summary>
		/// DropDownList style means SelectedIndex can only point into the fixed items, which keeps
		/// the "+ 1" mapping in btnSave_Click in range.
		/// </summary>
		private static ComboBox NewCombo(string name, params object[] items)
		{
			ComboBox combo = new ComboBox { Name = name, Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList };
			combo.Items.AddRange(items);
			return combo;
		}

		private static void AddRow(TabPage page, int row, string caption, Control control)
		{
			// Rows are 34 pixels apart, and each label sits 3 pixels lower than its control. Row
			// 2, for example, puts the control at y = 88 and the label at y = 91.
			control.Location = new Point(200, 20 + row * 34);
			page.Controls.Add(new Label { Text = caption, Location = new Point(20, 23 + row * 34), Size = new Size(175, 17) });
			page.Controls.Add(control);
		}

		private void btnBackColor_Click(object sender, EventArgs e)
		{
			// Cancelling the dialog leaves the button's colour unchanged. That colour is the value
			// btnSave_Click stores.
			using (ColorDialog dialog = new ColorDialog { Color = btnBackColor.BackColor })
				if (dialog.ShowDialog() == DialogResult.OK)
					btnBackColor.BackColor = dialog.Color;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			DisplayInfo d = Utils.DisplayData;
			d.SoftwareFontIndex = cmbFont.SelectedIndex;
			d.SoftwareFont = Utils.GetSoftwareFont(d.SoftwareFontIndex);
			// Index 0 or 1 becomes 1 or 2, the reverse of the constructor's mapping.
			d.MainToolbarImageSize = cmbMainToolbar.SelectedIndex + 1;
			d.ToolbarImageSize = cmbToolbar.SelectedIndex + 1;
			d.BackgroundColor = btnBackColor.BackColor;
			d.BackgroundIndex = cmbBackground.SelectedIndex;
			d.BackgroundLayoutIndex = cmbBackgroundLayout.SelectedIndex;
			d.AutoUpdate = chkAutoUpdate.Checked ? 2 : 1;
			d.Currency = txtCurrency.Text;
			d.DateLanguage = cmbDateLanguage.SelectedIndex + 1;
			d.EnterDateLanguage = cmbEnterDateLanguage.SelectedIndex + 1;
			d.PaperSize = cmbPaperSize.SelectedIndex + 1;
			d.SearchCount = (int)numSearchCount.Value;
			d.AutoSizeList = chkAutoSizeList.Checked ? 1 : 2;
			d.ShowMobile = chkShowMobile.Checked ? 2 : 1;
			d.Save();
			((ValdaLor.SettingsUC.PatternSettings)tabControl.TabPages["pageSMS"].Controls[0]).Save();
			// Only an MDI parent of type MainForm has the new font, toolbar and background applied
			// at once.
			MainForm main = MdiParent as MainForm;
			if (main != null)
			{
				main.SetSoftwareFont();
				main.SetToolbarImageSize();
				main.SetBackground();
			}
			Close();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// Nothing happens unless at least one entry is checked and the user answers Yes.
			if (clbDelete.CheckedIndices.Count == 0 || MessageBoxFa.Show("اطلاعات انتخاب شده برای همیشه حذف شوند؟", "حذف اطلاعات", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
				return;
			Utils.OpenConnection();
			try
			{
				// Checked entries run in ascending list order, and each entry's tables run in
				// array order.
				foreach (int i in clbDelete.CheckedIndices)
					foreach (string table in DeleteTables[i])
						Database.ExecuteCommand("DELETE FROM " + table);
			}
			finally
			{
				// The connection is closed even if a DELETE throws. That exception still
				// propagates, so the success message is skipped.
				Database.MainConnection.Close();
			}
			MessageBoxFa.Show("اطلاعات انتخاب شده حذف شد.", "حذف اطلاعات");
		}
	}
}
