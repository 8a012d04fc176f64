/*
 * Checks that choices made in the settings window take effect on the open main window and survive
 * a restart, which the tests reproduce by closing windows and calling Utils.InitValues again, or
 * by copying a saved data file back first. SaveSms is shared with other tests: it opens the window
 * on its first page and writes one SMS section's controls, picked by a number suffix, then saves.
 * Every test starts from TestDb.LoggedIn, so each runs on a new database.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Data;
using LanriTix;
using ValdaLor.Code;
using Xunit;

namespace ProgramTests
{
	public class SettingsTests : ProgramTest
	{
		/// <summary>
		/// Sets SMS on or off and one section's text and automatic sending on the settings
		/// window's SMS page, and saves.
		/// </summary>
		public static void SaveSms(bool on, int section, string text, bool autoSend)
		{
			// The constructor argument picks the page the window opens on; the delete test below
			// passes 7 and finds pageDelete selected.
			MainSettingsForm f = new MainSettingsForm(0);
			f.Show();
			Ui.Get<CheckBox>(f, "chkSmsEnable").Checked = on;
			// Controls are found by name, so section must match a suffix the window has, such as
			// 41 or 42.
			Ui.Get<TextBox>(f, "txtSms" + section).Text = text;
			Ui.Get<CheckBox>(f, "chkAutoSend" + section).Checked = autoSend;
			Ui.Click(f, "btnSave");
		}

		[Fact]
		public void FontToolbarAndBackgroundHoldAfterRestart()
		{
			TestDb.LoggedIn();
			// The fonts folder beside the program is empty here, so the second font comes from the system.
			if (Utils.SoftwareFonts.Families.Length == 0)
				Utils.SoftwareFonts.AddFontFile(Directory.GetFiles("/usr/share/fonts", "*.ttf", SearchOption.AllDirectories).First());
			MainForm main = MainWindowTests.Open();
			// The window is opened through the main window's own SettingsForm handler, making it
			// an MDI child whose save can update the main window at once.
			Ui.Invoke(main, "SettingsForm", main, System.EventArgs.Empty);
			MainSettingsForm f = (MainSettingsForm)main.MdiChildren.Single(c => c is MainSettingsForm);
			// The asserts below show font index 1 corresponds to Families[0]: its name is expected
			// on the menu and in the reloaded font, while the stored index stays 1.
			Ui.Get<ComboBox>(f, "cmbFont").SelectedIndex = 1;
			// Toolbar choice 0 shows at once as ImageBeforeText and reloads as
			// MainToolbarImageSize 1, while ToolbarImageSize, not set here, reloads as 2.
			Ui.Get<ComboBox>(f, "cmbMainToolbar").SelectedIndex = 0;
			Ui.Get<Button>(f, "btnBackColor").BackColor = Color.FromArgb(10, 20, 30);
			Ui.Get<NumericUpDown>(f, "numSearchCount").Value = 50;
			Ui.Click(f, "btnSave");
			// The main window shows them at once.
			Assert.Equal(Utils.SoftwareFonts.Families[0].Name, Ui.Get<MenuStrip>(main, "menuStrip1").Font.Name);
			Assert.Equal(TextImageRelation.ImageBeforeText, Ui.Get<ToolStrip>(main, "mainToolbar").Items[0].TextImageRelation);
			Assert.Equal(Color.FromArgb(10, 20, 30), Ui.Get<MdiClient>(main, "mdiClient").BackColor);
			main.Close();

			// InitValues rereads the saved settings into Utils.DisplayData, as a restart would.
			Utils.InitValues();
			Assert.Equal(1, Utils.DisplayData.SoftwareFontIndex);
			Assert.Equal(Utils.SoftwareFonts.Families[0].Name, Utils.DisplayData.SoftwareFont.Name);
			Assert.Equal(1, Utils.DisplayData.MainToolbarImageSize);
			Assert.Equal(Color.FromArgb(10, 20, 30), Utils.DisplayData.BackgroundColor);
			Assert.Equal(50, Utils.DisplayData.SearchCount);
			Assert.Equal(2, Utils.DisplayData.ToolbarImageSize);
		}

		[Fact]
		public void DeletingChequesEmptiesThemAndNothingElse()
		{
			TestDb.LoggedIn();
			// Each listed table gets one default row, and DueCheckTable one with TotalDue given,
			// so the counts afterwards show exactly which tables the delete emptied.
			foreach (string table in new[] { "BuyCheck", "Related_Buy_Checks", "CheckFaktor", "BankDoc", "tblPersons", "FinancialCompanies", "Logs" })
				TestDb.Exec("INSERT INTO " + table + " DEFAULT VALUES");
			TestDb.Exec("INSERT INTO DueCheckTable (TotalDue) VALUES (1)");
			MainSettingsForm f = new MainSettingsForm(7);
			f.Show();
			Assert.Equal("pageDelete", Ui.Get<TabControl>(f, "tabControl").SelectedTab.Name);
			CheckedListBox kinds = Ui.Get<CheckedListBox>(f, "clbDelete");
			kinds.SetItemChecked(0, true);
			kinds.SetItemChecked(1, true);
			// Answering No to the confirmation leaves BuyCheck's row in place; the second click
			// answers Yes and deletes.
			Ui.Messages(() => Ui.Click(f, "btnDelete"), false);
			Assert.Equal(1, TestDb.Scalar("SELECT Count(*) FROM BuyCheck"));
			Ui.Messages(() => Ui.Click(f, "btnDelete"));
			f.Dispose();

			foreach (string table in new[] { "BuyCheck", "Related_Buy_Checks", "CheckFaktor", "DueCheckTable" })
				Assert.Equal(0, TestDb.Scalar("SELECT Count(*) FROM " + table));
			// The other four tables keep their single row, so checking the first two kinds empties
			// only the cheque tables and DueCheckTable.
			foreach (string table in new[] { "BankDoc", "tblPersons", "FinancialCompanies", "Logs" })
				Assert.Equal(1, TestDb.Scalar("SELECT Count(*) FROM " + table));
		}

		[Fact]
		public void ABackgroundPictureChosenShowsAtOnceAndAfterRestartAndNoneClearsIt()
		{
			TestDb.LoggedIn();
			MainForm main = MainWindowTests.Open();
			// Each call opens the settings window from the main window, sets the picture and
			// layout indexes and saves.
			Action<int, int> choose = (picture, layout) =>
			{
				Ui.Invoke(main, "SettingsForm", main, EventArgs.Empty);
				MainSettingsForm f = main.MdiChildren.OfType<MainSettingsForm>().Single();
				Ui.Get<ComboBox>(f, "cmbBackground").SelectedIndex = picture;
				Ui.Get<ComboBox>(f, "cmbBackgroundLayout").SelectedIndex = layout;
				Ui.Click(f, "btnSave");
			};
			// Picture index 2 gives DisplayInfo.Backgrounds[1] and layout index 3 gives
			// ImageLayout.Stretch; picture index 0 later clears the image.
			choose(2, 3);
			Assert.Same(DisplayInfo.Backgrounds[1], main.BackgroundImage);
			Assert.Equal(ImageLayout.Stretch, main.BackgroundImageLayout);
			main.Close();

			Utils.InitValues();
			main = MainWindowTests.Open();
			Assert.Same(DisplayInfo.Backgrounds[1], main.BackgroundImage);
			Assert.Equal(ImageLayout.Stretch, main.BackgroundImageLayout);
			choose(0, 0);
			Assert.Null(main.BackgroundImage);
			main.Close();
		}

		[Fact]
		public void SmsTextsAndSwitchesHoldAfterRestart()
		{
			TestDb.LoggedIn();
			SaveSms(true, 41, "چک @NUMBER", true);
			SaveSms(true, 42, "چک %CheckNo%", false);
			// The data file is copied aside because LoggedIn deletes and recreates it; after
			// MainConnection is closed, copying it back and rerunning InitValues loads the saved
			// SMS settings.
			string saved = TestDb.DataFile + ".saved";
			File.Copy(TestDb.DataFile, saved, true);
			// A start on another data file: SMS off, no texts; then the start on the saved one.
			TestDb.LoggedIn();
			// The new database starts with SMS off, so the true read later can only come from the
			// copied file.
			Assert.False(SMS.Enable);
			Database.MainConnection.Close();
			File.Copy(saved, TestDb.DataFile, true);
			Utils.InitValues();

			MainSettingsForm f = new MainSettingsForm(0);
			f.Show();
			// Both sections keep their own text and auto-send flag.
			Assert.Equal(new object[] { true, "چک @NUMBER", true, "چک %CheckNo%", false }, new object[] { Ui.Get<CheckBox>(f, "chkSmsEnable").Checked,
				Ui.Get<TextBox>(f, "txtSms41").Text, Ui.Get<CheckBox>(f, "chkAutoSend41").Checked, Ui.Get<TextBox>(f, "txtSms42").Text, Ui.Get<CheckBox>(f, "chkAutoSend42").Checked });
			f.Dispose();
		}
	}
}
