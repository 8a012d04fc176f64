/*
 * Asks for a user name and password and sets User.CurrentUser. It returns DialogResult.OK only
 * when some user matches both. Any other way of closing leaves the result at Cancel or None.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix
{
	/// <summary>
	/// ورود به نرم افزار: checks the user name and password against the users table, sets
	/// User.CurrentUser and writes the log entry. Program goes on only on DialogResult.OK.
	/// </summary>
	public class LoginForm : LocalForm
	{
		private Label lblUserName;
		private Label lblPassword;
		private TextBox txtUserName;
		private TextBox txtPassword;
		private Button btnOK;
		private Button btnCancel;

		public LoginForm()
		{
			InitializeComponent();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Both boxes are trimmed and compared with every user from GetList. The first user
			// matching both fields is taken.
			User user = User.GetList().Find(u => u.UserName == txtUserName.Text.Trim() && u.Password == txtPassword.Text.Trim());
			if (user == null)
			{
				MessageBoxFa.Show("نام کاربری یا رمز عبور اشتباه است.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				// On failure the user name is kept and only the password box is cleared for
				// another try.
				txtPassword.Text = "";
				txtPassword.Focus();
				return;
			}
			User.CurrentUser = user;
			// The log entry is typed 1 and records the user name.
			Log.Insert(new Log(0, "ورود به نرم افزار") { Type = 1, Desc = user.UserName });
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(190, 20);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(80, 20);
			this.lblUserName.Text = "نام کاربری :";
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(190, 52);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(80, 20);
			this.lblPassword.Text = "رمز عبور :";
			// 
			// txtUserName
			// 
			this.txtUserName.Location = new System.Drawing.Point(20, 20);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(160, 21);
			this.txtUserName.TabIndex = 0;
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(20, 52);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(160, 21);
			this.txtPassword.TabIndex = 1;
			this.txtPassword.UseSystemPasswordChar = true;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(105, 90);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "ورود";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(20, 90);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "انصراف";
			// 
			// LoginForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(290, 130);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtUserName);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ورود به نرم افزار";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
