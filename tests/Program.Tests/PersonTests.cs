using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanriTix.Framework;
using LanriTix.Report;
using Xunit;

namespace ProgramTests
{
	public class PersonTests : ProgramTest
	{
		/// <summary>
		/// Clicks the list's button and, in the person window it opens, gives the name, family
		/// and group, then saves.
		/// </summary>
		static void Save(PersonListForm list, string button, string name, string family, string group = "بدون گروه")
		{
			Ui.WhenShown<PersonAddForm>(f =>
			{
				Ui.Get<TextBox>(f, "stpName").Text = name;
				Ui.Get<TextBox>(f, "stpFamily").Text = family;
				Ui.Get<ComboBox>(f, "cmbGroup").SelectedItem = group;
				Ui.Click(f, "btnSave");
			}, () => Ui.Click(list, button));
		}

		static ListView Rows(PersonListForm list)
		{
			return Ui.Get<ListView>(list, "ListViewMain");
		}

		/// <summary>
		/// Name and family of each row the list shows, in order (no role: Code, Name, Family...).
		/// </summary>
		static string[] Names(PersonListForm list)
		{
			return Rows(list).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray();
		}

		static void Select(PersonListForm list, string name)
		{
			foreach (ListViewItem item in Rows(list).Items)
				item.Selected = item.SubItems[1].Text == name;
		}

		[Fact]
		public void PersonsAreAddedEditedAndDisabledWhileDeletingStopsAtItsChecks()
		{
			TestDb.LoggedIn();
			PersonListForm list = new PersonListForm();
			list.Show();
			// No role: neither the ID nor the Operator's card code and description columns.
			Assert.Equal(10, Rows(list).Columns.Count);
			Save(list, "tsbNewPerson", "علی", "رضایی");
			Save(list, "tsbNewPerson", "مریم", "احمدی");
			Assert.Equal(new[] { "مریم احمدی", "علی رضایی" }, Names(list));

			Select(list, "علی");
			Save(list, "tsbEdit", "علی", "کریمی");
			Assert.Equal(new[] { "مریم احمدی", "علی کریمی" }, Names(list));

			Select(list, "مریم");
			Ui.Click(list, "tsbModifyList");
			Assert.Equal(1, TestDb.Scalar("SELECT Count(*) FROM tblPersons WHERE bitIsEnabled = 0 AND stpName = 'مریم'"));
			Ui.Click(list, "tsbClear");
			Assert.Equal(new[] { Color.Silver, Color.Empty }, Rows(list).Items.Cast<ListViewItem>().Select(i => i.BackColor == Color.Silver ? Color.Silver : Color.Empty));

			// The first person is never deleted; for the others the use check's query is a hidden
			// string, so deleting stops there.
			Select(list, "علی");
			Assert.Equal(new[] { "72914" }, Ui.Messages(() => Ui.Click(list, "tsbDeleteList")));
			Select(list, "مریم");
			Assert.Contains("70676", Assert.ThrowsAny<Exception>(() => Ui.Click(list, "tsbDeleteList")).Message);
			Assert.Equal(2, Rows(list).Items.Count);
			list.Close();
		}

		[Fact]
		public void APersonWithoutANameIsRefused()
		{
			TestDb.LoggedIn();
			PersonAddForm f = new PersonAddForm(0, -1);
			f.Show();
			Ui.Get<TextBox>(f, "stpFamily").Text = "رضایی";
			Assert.Equal(new[] { "نام شخص را وارد کنید." }, Ui.Messages(() => Ui.Click(f, "btnSave")));
			Assert.Equal(0, TestDb.Scalar("SELECT Count(*) FROM tblPersons"));
			f.Close();
		}

		[Fact]
		public void GroupsAreAddedRenamedDeletedAndChosenOnAPerson()
		{
			TestDb.LoggedIn();
			PersonGroupListForm g = new PersonGroupListForm();
			g.Show();
			ListView groups = Ui.Get<ListView>(g, "lstGroups");
			Action<string, string> save = (select, name) =>
			{
				foreach (ListViewItem item in groups.Items)
					item.Selected = item.Text == select;
				Ui.Get<TextBox>(g, "txtName").Text = name;
				Ui.Click(g, "btnSave");
			};
			save(null, "همکاران");
			save(null, "مشتریان");
			save(null, "بانک ها");
			save("همکاران", "همکاران قدیم");
			groups.Items[0].Selected = true;
			Assert.Equal(new[] { "گروه بانک ها حذف شود؟" }, Ui.Messages(() => Ui.Click(g, "btnDelete")));
			Assert.Equal(new[] { "مشتریان", "همکاران قدیم" }, groups.Items.Cast<ListViewItem>().Select(i => i.Text));
			g.Close();

			PersonListForm list = new PersonListForm();
			list.Show();
			Save(list, "tsbNewPerson", "علی", "رضایی", "مشتریان");
			Save(list, "tsbNewPerson", "مریم", "احمدی");
			ToolStripComboBox filter = Ui.Get<ToolStripComboBox>(list, "nmsOrder");
			Assert.Equal(new[] { "همه", "همکاران قدیم", "مشتریان" }, filter.Items.Cast<object>().Select(i => i.ToString()));
			filter.SelectedIndex = 2;
			Ui.Click(list, "tsbClear");
			Assert.Equal(new[] { "علی رضایی" }, Names(list));
			list.Close();
		}

		[Fact]
		public void ThePersonReportStopsAtItsHiddenExcelFilter()
		{
			TestDb.LoggedIn();
			// MainForm opens it so; its save dialog's filter is a hidden string, which a file
			// dialog refuses, before the columns, the groups' query and the report's query.
			Assert.Throws<ArgumentException>(() => new PersonReportForm());
		}
	}
}
