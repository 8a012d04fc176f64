using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.About
{
	/// <summary>
	/// ویرایش مشخصات فردی: the logged-in user edits their own first and last name; the users table
	/// and User.CurrentUser (which the main window's user label shows) take the new values.
	/// </summary>
	public class ProfileForm : LocalForm
	{
		private Label lblFirstName;
		private TextBox txtFirstName;
		private Label lblLastName;
		private TextBox txtLastName;
		private Button btnOK;
		private Button btnCancel;

		public ProfileForm()
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);
			txtFirstName.Text = User.CurrentUser.FirstName;
			txtLastName.Text = User.CurrentUser.LastName;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			User user = User.Get(User.CurrentUser.ID);
			user.FirstName = txtFirstName.Text.Trim();
			user.LastName = txtLastName.Text.Trim();
			User.Update(user);
			User.CurrentUser.FirstName = user.FirstName;
			User.CurrentUser.LastName = user.LastName;
			MessageBoxFa.Show("مشخصات شما ذخیره شد.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			this.lblFirstName = new Label();
			this.txtFirstName = new TextBox();
			this.lblLastName = new Label();
			this.txtLastName = new TextBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.lblFirstName.Location = new Point(12, 15);
			this.lblFirstName.Size = new Size(100, 20);
			this.lblFirstName.Text = "نام:";
			this.txtFirstName.Location = new Point(118, 12);
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.Size = new Size(180, 20);
			this.lblLastName.Location = new Point(12, 41);
			this.lblLastName.Size = new Size(100, 20);
			this.lblLastName.Text = "نام خانوادگی:";
			this.txtLastName.Location = new Point(118, 38);
			this.txtLastName.Name = "txtLastName";
			this.txtLastName.Size = new Size(180, 20);
			this.btnOK.Location = new Point(138, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 28);
			this.btnOK.Text = "تایید";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(223, 72);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 28);
			this.btnCancel.Text = "انصراف";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(310, 112);
			this.Controls.AddRange(new Control[] { this.lblFirstName, this.txtFirstName, this.lblLastName, this.txtLastName, this.btnOK, this.btnCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
			this.Name = "ProfileForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "ویرایش مشخصات فردی";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
