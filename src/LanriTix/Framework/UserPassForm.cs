/*
 * Changes one user's password. The form is built with that user's ID, and on OK it reloads the
 * user with User.Get. It checks the old password, then checks that the new one is not blank and
 * matches the repeat box. It saves through User.Update, writes a log entry and closes with
 * DialogResult.OK. Cancel closes through btnCancel's DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.Framework
{
    /// <summary>
    /// تغییر کلمه عبور: changes a user's password once the old one is given and the new one is
    /// typed twice alike.
    /// </summary>
    public class UserPassForm : LocalForm
    {
        private int userId;

        private Label lblOldPass;
        private TextBox txtOldPass;
        private Label lblNewPass;
        private TextBox txtNewPass;
        private Label lblRepeatPass;
        private TextBox txtRepeatPass;
        private Button btnOK;
        private Button btnCancel;

        public UserPassForm(int userId)
        {
            this.userId = userId;
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            User user = User.Get(userId);
            // The typed old password is trimmed before it is compared with the stored one.
            if (txtOldPass.Text.Trim() != user.Password)
            {
                MessageBoxFa.Show("کلمه عبور فعلی درست نیست.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // Blankness is tested on the trimmed text, but the match with the repeat box is exact,
            // spaces included.
            if (txtNewPass.Text.Trim() == "" || txtNewPass.Text != txtRepeatPass.Text)
            {
                MessageBoxFa.Show("کلمه عبور جدید خالی است یا با تکرار آن یکسان نیست.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // The new password is stored untrimmed, as typed.
            user.Password = txtNewPass.Text;
            User.Update(user);
            Log.Insert(new Log(0, Text) { Desc = "تغییر کلمه عبور " + user.UserName });
            MessageBoxFa.Show("کلمه عبور تغییر کرد.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblOldPass = new Label();
            this.txtOldPass = new TextBox();
            this.lblNewPass = new Label();
            this.txtNewPass = new TextBox();
            this.lblRepeatPass = new Label();
            this.txtRepeatPass = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // labels and text boxes
            // 
            this.lblOldPass.Location = new Point(12, 15);
            this.lblOldPass.Size = new Size(120, 20);
            this.lblOldPass.Text = "کلمه عبور فعلی:";
            this.txtOldPass.Location = new Point(138, 12);
            this.txtOldPass.Name = "txtOldPass";
            this.txtOldPass.PasswordChar = '*';
            this.txtOldPass.Size = new Size(160, 20);
            this.lblNewPass.Location = new Point(12, 41);
            this.lblNewPass.Size = new Size(120, 20);
            this.lblNewPass.Text = "کلمه عبور جدید:";
            this.txtNewPass.Location = new Point(138, 38);
            this.txtNewPass.Name = "txtNewPass";
            this.txtNewPass.PasswordChar = '*';
            this.txtNewPass.Size = new Size(160, 20);
            this.lblRepeatPass.Location = new Point(12, 67);
            this.lblRepeatPass.Size = new Size(120, 20);
            this.lblRepeatPass.Text = "تکرار کلمه عبور جدید:";
            this.txtRepeatPass.Location = new Point(138, 64);
            this.txtRepeatPass.Name = "txtRepeatPass";
            this.txtRepeatPass.PasswordChar = '*';
            this.txtRepeatPass.Size = new Size(160, 20);
            // 
            // btnOK, btnCancel
            // 
            this.btnOK.Location = new Point(138, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 28);
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(223, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.Text = "انصراف";
            // 
            // UserPassForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(310, 136);
            this.Controls.AddRange(new Control[] { this.lblOldPass, this.txtOldPass, this.lblNewPass, this.txtNewPass, this.lblRepeatPass, this.txtRepeatPass, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
            this.Name = "UserPassForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تغییر کلمه عبور";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
