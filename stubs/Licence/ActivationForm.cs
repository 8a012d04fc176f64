// Stand-in for the licence library's activation window: it takes a code and refuses every one,
// because the stand-in holds no licence.
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace ValdaLor.EasyLock
{
	public enum ActivationType { Extension }
}

namespace ActivationHost
{
	internal class ActivationForm : Form
	{
		private readonly TextBox txtCode = new TextBox { Name = "txtCode", Dock = DockStyle.Top };
		private readonly Button btnActivate = new Button { Name = "btnActivate", Text = "فعال سازی", Dock = DockStyle.Bottom };

		public ActivationForm(ValdaLor.EasyLock.ActivationType type, Security.LicenseGuard guard, OleDbConnection connection)
		{
			Text = "فعال سازی نرم افزار";
			RightToLeft = RightToLeft.Yes;
			ClientSize = new System.Drawing.Size(300, 70);
			Controls.Add(txtCode);
			Controls.Add(btnActivate);
			btnActivate.Click += (s, e) => MessageBoxFa.Show("کد فعال سازی معتبر نیست.", "فعال سازی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
		}
	}
}
