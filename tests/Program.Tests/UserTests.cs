/*
 * Tests the user list, access rights, login and password windows on a new database whose first
 * user, admin, has ID 1 and password admin. Save fills the user name and password and presses
 * btnSave, returning the texts of the messages shown; Select marks only the row with the given
 * name, after which btnSave edits that user and btnDelete removes it. Users added after admin get
 * IDs from 2 up, which the rights and log tests rely on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanriTix;
using LanriTix.Framework;
using LanriTix.Report;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Xunit;

namespace ProgramTests
{
	public class UserTests : ProgramTest
	{
		static List<string> Save(Form f, string userName, string password)
		{
			Ui.Get<TextBox>(f, "txtUserName").Text = userName;
			Ui.Get<TextBox>(f, "txtPassword").Text = password;
			return Ui.Messages(() => Ui.Click(f, "btnSave"));
		}

		/// <summary>
		/// Every row's selection is set, which clears the others, so at most one user is selected.
		/// </summary>
		static void Select(Form f, string userName)
		{
			foreach (ListViewItem item in Ui.Get<ListView>(f, "lstUsers").Items)
				item.Selected = item.Text == userName;
		}

		[Fact]
		public void UsersAreAddedEditedAndDeletedButNotTheFirst()
		{
			TestDb.LoggedIn();
			UserListForm f = new UserListForm();
			f.Show();
			Save(f, "ali", "1");
			Save(f, "reza", "2");
			// A second ali is refused with a message and not stored: the count of 3 is admin, ali
			// and reza.
			Assert.Equal(new[] { "این نام کاربری قبلا ثبت شده است." }, Save(f, "ali", "3"));
			Assert.Equal(3, TestDb.Scalar("SELECT Count(*) FROM dUser"));

			Select(f, "ali");
			// With ali selected, btnSave updates that user rather than adding one.
			Ui.Get<TextBox>(f, "txtFirstName").Text = "علی";
			Ui.Click(f, "btnSave");
			Assert.Equal("علی", TestDb.Scalar("SELECT FirstName FROM dUser WHERE UserName = 'ali'"));

			Select(f, "reza");
			Assert.Equal(new[] { "کاربر reza حذف شود؟" }, Ui.Messages(() => Ui.Click(f, "btnDelete")));
			// admin cannot be deleted, while reza is gone after the confirmation is answered Yes.
			Select(f, "admin");
			Assert.Equal(new[] { "این کاربر قابل حذف نیست." }, Ui.Messages(() => Ui.Click(f, "btnDelete")));
			Assert.Equal(new[] { "admin", "ali" }, Ui.Get<ListView>(f, "lstUsers").Items.Cast<ListViewItem>().Select(i => i.Text));
			f.Close();
		}

		[Fact]
		public void ARightTakenAwayIsStoredForThatUser()
		{
			TestDb.LoggedIn();
			UserListForm f = new UserListForm();
			f.Show();
			CheckedListBox access = Ui.Get<CheckedListBox>(f, "lstAccess");
			// The second menu's first item, received cheques: OrganizeMenu tags it "2.1".
			int index = access.Items.IndexOf("اسناد - چک های دریافتی");
			access.SetItemChecked(index, false);
			Save(f, "ali", "1");
			Select(f, "ali");
			Assert.False(access.GetItemChecked(index));
			// Saving an edit stores the rights again.
			Ui.Click(f, "btnSave");
			// The one stored row is ali's, tagged with the unchecked item, so only rights taken
			// away are stored.
			Assert.Equal("2.1", TestDb.Scalar("SELECT Access FROM dAccess WHERE UserID = 2"));
			Assert.Equal(1, TestDb.Scalar("SELECT Count(*) FROM dAccess"));
			f.Close();
		}

		[Fact]
		public void APasswordSavedWithATrailingSpaceLogsInAsGivenAndAsStored()
		{
			TestDb.LoggedIn();
			UserListForm f = new UserListForm();
			f.Show();
			Save(f, "ali", "pw ");
			f.Close();
			// The same stored password logs in whether or not the trailing space is typed.
			foreach (string typed in new[] { "pw ", "pw" })
			{
				User.CurrentUser = null;
				// LoginForm is modal, so WhenShown fills and confirms it while ShowDialog runs,
				// then closes it so the dialog returns.
				Ui.WhenShown<LoginForm>(l =>
				{
					Ui.Get<TextBox>(l, "txtUserName").Text = "ali";
					Ui.Get<TextBox>(l, "txtPassword").Text = typed;
					Ui.Messages(() => Ui.Click(l, "btnOK"));
					l.Close();
				}, () => new LoginForm().ShowDialog());
				Assert.Equal("ali", User.CurrentUser?.UserName);
			}
		}

		[Fact]
		public void APasswordIsChangedOnlyWithTheOldOneAndTheSameNewOneTwice()
		{
			TestDb.LoggedIn();
			UserPassForm f = new UserPassForm(1);
			f.Show();
			Func<string, string, string, List<string>> change = (oldPass, newPass, repeat) =>
			{
				Ui.Get<TextBox>(f, "txtOldPass").Text = oldPass;
				Ui.Get<TextBox>(f, "txtNewPass").Text = newPass;
				Ui.Get<TextBox>(f, "txtRepeatPass").Text = repeat;
				return Ui.Messages(() => Ui.Click(f, "btnOK"));
			};
			// A wrong old password and a repeat that does not match are both refused and leave the
			// password as admin; a correct change disposes the window.
			Assert.Equal(new[] { "کلمه عبور فعلی درست نیست." }, change("x", "new", "new"));
			Assert.Equal(new[] { "کلمه عبور جدید خالی است یا با تکرار آن یکسان نیست." }, change("admin", "new", "nwe"));
			Assert.Equal("admin", User.Get(1).Password);
			Assert.Equal(new[] { "کلمه عبور تغییر کرد." }, change("admin", "new", "new"));
			Assert.Equal("new", User.Get(1).Password);
			Assert.True(f.IsDisposed);
		}

		[Fact]
		public void TheLogListsEachUsersActionsWithTheirNameAndDate()
		{
			TestDb.LoggedIn();
			UserListForm f = new UserListForm();
			f.Show();
			Save(f, "ali", "1");
			f.Close();
			// With CurrentUser set to ali, the password change is logged under ali, so each user
			// has exactly one log entry today.
			User.CurrentUser = User.Get(2);
			UserPassForm p = new UserPassForm(2);
			p.Show();
			Ui.Get<TextBox>(p, "txtOldPass").Text = "1";
			Ui.Get<TextBox>(p, "txtNewPass").Text = Ui.Get<TextBox>(p, "txtRepeatPass").Text = "2";
			Ui.Messages(() => Ui.Click(p, "btnOK"));

			// GetList's last argument picks the user by ID: 1 is admin and 2 is ali.
			Log admin = Log.GetList("DateAndTime", true, DateTime.Today, DateTime.Today, 1).Single();
			Log ali = Log.GetList("DateAndTime", true, DateTime.Today, DateTime.Today, 2).Single();
			Assert.Equal(new[] { "admin", "افزودن کاربر ali" }, new[] { admin.UserName, admin.Desc });
			Assert.Equal(new[] { "ali", "تغییر کلمه عبور ali" }, new[] { ali.UserName, ali.Desc });
			Assert.Equal(DateTime.Today, ali.DateAndTime.Date);

			// The report lists the users to choose from; its query itself starts with a hidden string.
			UserLogReportForm r = new UserLogReportForm();
			r.Show();
			// The user box lists one entry before the users, then each user by name.
			Assert.Equal(new object[] { "همه", "admin", "ali" }, Ui.Get<ToolStripComboBox>(r, "cmbUser").Items.Cast<object>());
			r.Close();
		}
	}
}
