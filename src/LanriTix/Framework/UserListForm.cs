/*
 * Lets an administrator keep the users: their names, passwords and the menu items each user may
 * reach. The constructor builds two parallel lists from MenuCaptions, with the tags in accessTags
 * and the captions in lstAccess. Selecting a user checks every item whose tag is absent from that
 * user's AccessList. Saving stores the tags of the unchecked items. RefreshList reloads users from
 * User.GetList, and every handler indexes that list by the selected row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.Framework
{
    /// <summary>
    /// کاربران: lists the users and adds, edits and deletes them. The menu items a user may use
    /// are checked; each unchecked item is stored in the user's AccessList (table dAccess), and
    /// MainForm.OrganizeMenu hides the items stored there at that user's next log-in.
    /// </summary>
    public class UserListForm : LocalForm
    {
        /// <summary>
        /// The captions of MainForm's menus and their items (MainForm.designer.cs), in menu order
        /// without the exit item. OrganizeMenu tags item j of menu i "i.j", counting from 1.
        /// </summary>
        static readonly string[][] MenuCaptions = {
            new[] { "نمایش", "اشخاص", "حساب های بانکی", "مدیریت حساب ها", "کاربران", "تغییر کلمه عبور", "راه اندازی مجدد نرم افزار" },
            new[] { "اسناد", "چک های دریافتی", "چک های پرداختی", "اسناد مالـی" },
            new[] { "چاپ چک", "چاپ چک" },
            new[] { "تنظیمات", "تنظیمات", "تنظیمات چاپ", "حذف داده های کاری" },
            new[] { "گزارشات", "گردش حساب اشخاص", "گردش حساب های بانکی", "گردش چک دریافتی", "گردش چک پرداختی", "گردش حساب اسناد", "خروجی مالی" },
            new[] { "مراقبت", "استعلام اوراق بهادار", "یادآورها", "چک مشتریان", "مدیریت حساب بانک", "ارسال اس ام اس گروهی", "ماشین حساب", "بازی کنیم" },
            new[] { "پشتیبانی", "پشتیبان گیری", "بازگردانی داده ها", "بایگانی خودکار سالانه", "بهینه سازی و فشرده سازی", "ایجاد سال مالی جدید", "حذف پایگاه داده ها", "گزارش بایگانی", "گزارش ثبت رخداد برنامه" }
        };

        /// <summary>
        /// The tag of each lstAccess item, in the same order.
        /// </summary>
        List<string> accessTags = new List<string>();
        /// <summary>
        /// Holds the rows of lstUsers in order, so SelectedUser can map a row index straight to a
        /// User. Rebuilt on each RefreshList.
        /// </summary>
        List<User> users;

        private ListView lstUsers;
        private Label lblFirstName;
        private TextBox txtFirstName;
        private Label lblLastName;
        private TextBox txtLastName;
        private Label lblUserName;
        private TextBox txtUserName;
        private Label lblPassword;
        private TextBox txtPassword;
        private CheckedListBox lstAccess;
        private Button btnNew;
        private Button btnSave;
        private Button btnDelete;

        public UserListForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            // Index 0 of each caption row is the menu itself, so items start at j = 1. For
            // example, MenuCaptions[1][2] gets tag "2.2" and text "<menu> - <item>". The printed i
            // is 1-based, the array index 0-based.
            for (int i = 0; i < MenuCaptions.Length; i++)
            {
                for (int j = 1; j < MenuCaptions[i].Length; j++)
                {
                    accessTags.Add((i + 1) + "." + j);
                    lstAccess.Items.Add(MenuCaptions[i][0] + " - " + MenuCaptions[i][j]);
                }
            }
        }

        private void UserListForm_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            users = User.GetList();
            lstUsers.Items.Clear();
            foreach (User user in users)
            {
                // Leading or trailing spaces are trimmed from the full-name column when a first or
                // last name is empty.
                lstUsers.Items.Add(new ListViewItem(new[] { user.UserName, (user.FirstName + " " + user.LastName).Trim() }));
            }
            // Resets the editor to an empty, unselected state, so a stale index never points into
            // the new users list.
            btnNew_Click(null, null);
        }

        private User SelectedUser()
        {
            return lstUsers.SelectedIndices.Count == 0 ? null : users[lstUsers.SelectedIndices[0]];
        }

        private void lstUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            User user = SelectedUser();
            if (user == null)
                return;
            txtFirstName.Text = user.FirstName;
            txtLastName.Text = user.LastName;
            txtUserName.Text = user.UserName;
            txtPassword.Text = user.Password;
            // A checked item means "allowed". An item is unchecked only when its tag is stored in
            // AccessList.
            for (int i = 0; i < accessTags.Count; i++)
                lstAccess.SetItemChecked(i, !user.AccessList.Contains(accessTags[i]));
            // OrganizeMenu restricts nobody with ID 1.
            lstAccess.Enabled = user.ID != 1;
        }

        /// <summary>
        /// A new user starts with every item checked, which gives an empty AccessList when saved.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            lstUsers.SelectedItems.Clear();
            txtFirstName.Text = txtLastName.Text = txtUserName.Text = txtPassword.Text = "";
            for (int i = 0; i < accessTags.Count; i++)
                lstAccess.SetItemChecked(i, true);
            lstAccess.Enabled = true;
            txtFirstName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // ID -1 marks a user that is not yet stored. The ID check below then picks Insert
            // instead of Update.
            User user = SelectedUser() ?? new User { ID = -1 };
            // Blank-only entries are rejected. The password is still stored as typed, including
            // any spaces.
            if (txtUserName.Text.Trim() == "" || txtPassword.Text.Trim() == "")
            {
                MessageBoxFa.Show("نام کاربری و کلمه عبور را وارد کنید.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // The user's own ID is passed so that the duplicate check can tell a rename from a
            // clash. For a new user it is -1.
            if (User.CheckDuplicate(user.ID, txtUserName.Text))
            {
                MessageBoxFa.Show("این نام کاربری قبلا ثبت شده است.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // Name and UserName both receive the trimmed text.
            user.Name = user.UserName = txtUserName.Text.Trim();
            user.Password = txtPassword.Text;
            user.FirstName = txtFirstName.Text;
            user.LastName = txtLastName.Text;
            // The list is rebuilt from scratch, so items checked again since the last save drop
            // out of it.
            user.AccessList = new List<string>();
            for (int i = 0; i < accessTags.Count; i++)
            {
                if (!lstAccess.GetItemChecked(i))
                    user.AccessList.Add(accessTags[i]);
            }
            if (user.ID == -1)
            {
                User.Insert(user);
                Log.Insert(new Log(0, Text) { Desc = "افزودن کاربر " + user.UserName });
            }
            else
            {
                User.Update(user);
                Log.Insert(new Log(0, Text) { Desc = "ویرایش کاربر " + user.UserName });
            }
            // Reloads from storage, which also discards the in-memory edits to the selected object
            // when a save fails part-way.
            RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            User user = SelectedUser();
            if (user == null)
                return;
            // An empty string means the user may be deleted. Any other text is shown as the reason
            // and stops the delete.
            string error = User.GetHasError(user.ID);
            if (error != "")
            {
                MessageBoxFa.Show(error, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // The confirmation comes only after GetHasError has allowed the delete.
            if (MessageBoxFa.Show("کاربر " + user.UserName + " حذف شود؟", Text, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            User.Delete(user.ID);
            Log.Insert(new Log(0, Text) { Desc = "حذف کاربر " + user.UserName });
            RefreshList();
        }

        private void InitializeComponent()
        {
            this.lstUsers = new ListView();
            this.lblFirstName = new Label();
            this.txtFirstName = new TextBox();
            this.lblLastName = new Label();
            this.txtLastName = new TextBox();
            this.lblUserName = new Label();
            this.txtUserName = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.lstAccess = new CheckedListBox();
            this.btnNew = new Button();
            this.btnSave = new Button();
            this.btnDelete = new Button();
            this.SuspendLayout();
            // 
            // lstUsers
            // 
            this.lstUsers.Columns.Add("نام کاربری", 110);
            this.lstUsers.Columns.Add("نام", 150);
            this.lstUsers.FullRowSelect = true;
            this.lstUsers.HideSelection = false;
            this.lstUsers.Location = new Point(12, 12);
            this.lstUsers.MultiSelect = false;
            this.lstUsers.Name = "lstUsers";
            this.lstUsers.Size = new Size(280, 400);
            this.lstUsers.View = View.Details;
            this.lstUsers.SelectedIndexChanged += new EventHandler(this.lstUsers_SelectedIndexChanged);
            // 
            // labels and text boxes
            // 
            this.lblFirstName.Location = new Point(304, 15);
            this.lblFirstName.Size = new Size(80, 20);
            this.lblFirstName.Text = "نام:";
            this.txtFirstName.Location = new Point(390, 12);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new Size(180, 20);
            this.lblLastName.Location = new Point(304, 41);
            this.lblLastName.Size = new Size(80, 20);
            this.lblLastName.Text = "نام خانوادگی:";
            this.txtLastName.Location = new Point(390, 38);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new Size(180, 20);
            this.lblUserName.Location = new Point(304, 67);
            this.lblUserName.Size = new Size(80, 20);
            this.lblUserName.Text = "نام کاربری:";
            this.txtUserName.Location = new Point(390, 64);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(180, 20);
            this.lblPassword.Location = new Point(304, 93);
            this.lblPassword.Size = new Size(80, 20);
            this.lblPassword.Text = "کلمه عبور:";
            this.txtPassword.Location = new Point(390, 90);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(180, 20);
            // 
            // lstAccess
            // 
            this.lstAccess.CheckOnClick = true;
            this.lstAccess.Location = new Point(304, 120);
            this.lstAccess.Name = "lstAccess";
            this.lstAccess.Size = new Size(266, 250);
            // 
            // btnNew, btnSave, btnDelete
            // 
            this.btnNew.Location = new Point(304, 382);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(82, 30);
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnSave.Location = new Point(396, 382);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(82, 30);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new Point(488, 382);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(82, 30);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // UserListForm
            // 
            this.ClientSize = new Size(582, 424);
            this.Controls.AddRange(new Control[] { this.lstUsers, this.lblFirstName, this.txtFirstName, this.lblLastName, this.txtLastName, this.lblUserName, this.txtUserName, this.lblPassword, this.txtPassword, this.lstAccess, this.btnNew, this.btnSave, this.btnDelete });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "UserListForm";
            this.Text = "کاربران";
            this.Load += new EventHandler(this.UserListForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
