/*
 * Works the About menu's windows through their controls and checks what they show: the comment
 * list against the local VendorServer, the update check, the help file list, the profile edit, the
 * version and history views, and the guessing game. Each test starts with TestDb.LoggedIn(). The
 * tests that need the server call VendorServer.Start() first, which starts it only once per
 * process. The server's comment list lives for the whole process, so the comment test needs it to
 * start empty: it relies on the first comment getting ID 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppState;
using LanriTix.About;
using LanriTix.Tools;
using Stubs;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Xunit;

namespace ProgramTests
{
	public class AboutTests : ProgramTest
	{
		/// <summary>
		/// Gives the text of sub-item index for every row, in list order; sub-item 0 is the item's
		/// own text.
		/// </summary>
		static string[] Column(ListView list, int index)
		{
			return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[index].Text).ToArray();
		}

		[Fact]
		public void CommentsAddedAreListedAndFoundBySearch()
		{
			TestDb.LoggedIn();
			VendorServer.Start();
			CommentListForm f = new CommentListForm();
			f.Show();
			ListView list = Ui.Get<ListView>(f, "lstComments");
			Ui.Get<TextBox>(f, "txtComment").Text = "چک برگشتی ثبت نشد";
			Ui.Click(f, "btnAdd");
			// The second is a reply to the first.
			list.Items[0].Selected = true;
			Ui.Get<TextBox>(f, "txtComment").Text = "با نسخه تازه درست شد";
			Ui.Click(f, "btnReply");
			Assert.Equal(new[] { "چک برگشتی ثبت نشد", "با نسخه تازه درست شد" }, Column(list, 3));
			Assert.Equal(new[] { "", "1" }, Column(list, 1));

			Ui.Get<TextBox>(f, "txtSearch").Text = "نسخه";
			Ui.Click(f, "btnSearch");
			Assert.Equal(new[] { "با نسخه تازه درست شد" }, Column(list, 3));
			f.Close();
		}

		/// <summary>
		/// Puts the version file on the local update server, checks for updates in the update
		/// window and returns the messages (a download is asked for, an install is not).
		/// </summary>
		static List<string> Check(string version, Action whenInstallAsked)
		{
			Directory.CreateDirectory(VendorServer.Folder);
			// The version goes on the first line and the installer's name on the second. The 20000
			// zero bytes stand in for the installer, so its downloaded size can be checked.
			File.WriteAllText(Path.Combine(VendorServer.Folder, "version.txt"), version + "\nsetup.exe\n");
			File.WriteAllBytes(Path.Combine(VendorServer.Folder, "setup.exe"), new byte[20000]);
			VendorServer.Start();
			UpdateForm f = new UpdateForm(false);
			f.Show();
			List<string> texts = new List<string>();
			Ui.WhenShown<MessageBoxFaForm>(m =>
			{
				texts.Add(m.Controls.Find("lblText", true)[0].Text);
				// This runs as the second message is shown, before that message is answered.
				if (texts.Count == 2)
					whenInstallAsked();
				// The first message is answered Yes (or OK where it has no Yes button), and every
				// later one No, so the download is accepted and the install declined.
				Ui.Click(m, texts.Count == 1 ? (m.Controls.Find("btnYes", true).Length > 0 ? "btnYes" : "btnOK") : "btnNo");
			}, () =>
			{
				Ui.Click(f, "btnCheck");
				// Pumps messages for up to 20 seconds, until the form enables btnCheck again.
				DateTime end = DateTime.Now.AddSeconds(20);
				while (!f.btnCheck.Enabled && DateTime.Now < end)
					Application.DoEvents();
			});
			f.Close();
			return texts;
		}

		[Fact]
		public void ANewerVersionIsOfferedAndDownloadedAnEqualOneIsCurrent()
		{
			TestDb.LoggedIn();
			long downloaded = 0;
			List<string> texts = Check("3.4.0.0", () => downloaded = new FileInfo(Path.Combine(Path.GetTempPath(), "setup.exe")).Length);
			// The texts are hidden strings: the download offer, then the install question.
			Assert.Equal(2, texts.Count);
			Assert.Equal("574078", texts[0]);
			Assert.StartsWith("574572", texts[1]);
			// The whole installer reached the temp folder: the 20000 bytes written above.
			Assert.Equal(20000, downloaded);

			string current = typeof(UpdateForm).Assembly.GetName().Version.ToString();
			// With the running assembly's own version on the server, just one message comes back.
			Assert.Equal(new[] { "574000" }, Check(current, () => { }));
		}

		[Fact]
		public void HelpListsThePdfFilesOfItsFolder()
		{
			TestDb.LoggedIn();
			string folder = Path.Combine(AppSettings.AppDirectory, "Learn", "Forms");
			Directory.CreateDirectory(folder);
			foreach (string name in new[] { "cheques.pdf", "banks.pdf", "notes.txt" })
				File.WriteAllText(Path.Combine(folder, name), "");
			PdfForm f = new PdfForm(@"Learn\Forms", "راهنمای توابع برنامه");
			f.Show();
			// Only the .pdf files are listed, without their extension, as banks then cheques
			// rather than in the order they were written; notes.txt is left out.
			Assert.Equal(new object[] { "banks", "cheques" }, Ui.Get<ListBox>(f, "lstFiles").Items.Cast<object>());
			Assert.False(Ui.Get<Label>(f, "lblEmpty").Visible);
			f.Close();

			// Learn\Missing is never created here, so the empty label is shown instead of a list.
			f = new PdfForm(@"Learn\Missing", "راهنمای گزارشات");
			f.Show();
			Assert.True(Ui.Get<Label>(f, "lblEmpty").Visible);
			f.Close();
		}

		[Fact]
		public void TheProfileChangeHoldsForTheCurrentUserAndInTheUsersTable()
		{
			TestDb.LoggedIn();
			ProfileForm f = new ProfileForm();
			f.Show();
			Ui.Get<TextBox>(f, "txtFirstName").Text = "سارا";
			Ui.Get<TextBox>(f, "txtLastName").Text = "رضایی";
			Ui.Messages(() => Ui.Click(f, "btnOK"));
			Assert.Equal("سارا رضایی", User.CurrentUser.FirstName + " " + User.CurrentUser.LastName);
			Assert.Equal("رضایی", TestDb.Scalar("SELECT LastName FROM dUser WHERE ID = 1"));
			f.Dispose();
		}

		[Fact]
		public void AboutAndHistoryShowTheVersionTheLicenceAndWhatTheDataFileRecords()
		{
			TestDb.LoggedIn();
			string version = typeof(AboutForm).Assembly.GetName().Version.ToString();
			ValdaLorForm about = new ValdaLorForm();
			about.Show();
			Assert.Equal("نسخه: " + version, Ui.Get<Label>(about, "lblVersion").Text);
			Assert.Equal("وضعیت مجوز: ثبت نشده", Ui.Get<Label>(about, "lblLicence").Text);
			about.Close();

			// This changes the version recorded for program 16. The history's column 1 then shows
			// the running version, this value and the suite's name.
			TestDb.Exec("UPDATE ProgStatus SET ProgStatus = '3.2.0.0' WHERE ProgID = 16");
			HistoryForm history = new HistoryForm();
			history.Show();
			Assert.Equal(new[] { version, "3.2.0.0", "مجموعه نرم افزاری چک" }, Column(Ui.Get<ListView>(history, "lstHistory"), 1));
			history.Close();
		}

		[Fact]
		public void TheGameIsWonByHalvingTheRange()
		{
			TestDb.LoggedIn();
			GameForm f = new GameForm();
			f.Show();
			// This is a binary search over 1 to 100, where seven guesses always suffice because
			// 2^7 = 128 > 100. For 37 it tries 50 (high becomes 49), then 25 (low becomes 26),
			// then 37.
			int low = 1, high = 100, guesses = 0;
			string result = "";
			while (Ui.Get<Button>(f, "btnGuess").Enabled && guesses++ < 7)
			{
				int guess = (low + high) / 2;
				Ui.Get<NumericUpDown>(f, "numGuess").Value = guess;
				Ui.Click(f, "btnGuess");
				result = Ui.Get<Label>(f, "lblResult").Text;
				if (result.StartsWith("عدد بزرگتر"))
					low = guess + 1;
				else if (result.StartsWith("عدد کوچکتر"))
					high = guess - 1;
			}
			Assert.StartsWith("آفرین", result);
			f.Dispose();
		}
	}
}
