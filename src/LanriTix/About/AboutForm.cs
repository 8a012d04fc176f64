using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AppState;
using Data;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace LanriTix.About
{
	/// <summary>
	/// درباره نرم افزار: the program's name, its version and the state of its licence.
	/// </summary>
	public class AboutForm : LocalForm
	{
		private Label lblName;
		private Label lblVersion;
		private Label lblLicence;
		private Button btnOK;

		public AboutForm()
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);
			lblName.Text = Database.GetDatabaseVersion();
			lblVersion.Text = "نسخه: " + Assembly.GetExecutingAssembly().GetName().Version;
			Security.LicenseGuard guard = new Security.LicenseGuard(AppSettings.ProductName);
			lblLicence.Text = "وضعیت مجوز: " + (guard.CheckLicense(Database.LocalConnection) ? "ثبت شده" : "ثبت نشده");
		}

		private void InitializeComponent()
		{
			this.lblName = new Label();
			this.lblVersion = new Label();
			this.lblLicence = new Label();
			this.btnOK = new Button();
			this.SuspendLayout();
			this.lblName.Location = new Point(12, 15);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(296, 24);
			this.lblVersion.Location = new Point(12, 45);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new Size(296, 20);
			this.lblLicence.Location = new Point(12, 70);
			this.lblLicence.Name = "lblLicence";
			this.lblLicence.Size = new Size(296, 20);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(122, 130);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 28);
			this.btnOK.Text = "تایید";
			this.AcceptButton = this.CancelButton = this.btnOK;
			this.ClientSize = new Size(320, 170);
			this.Controls.AddRange(new Control[] { this.lblName, this.lblVersion, this.lblLicence, this.btnOK });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
			this.Name = "AboutForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "درباره نرم افزار";
			this.ResumeLayout(false);
		}
	}
}
