/*
 * Lets the user pick a folder and saves a backup of the data there, using the shared care dialog
 * with its path box shown.
 */
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace LanriTix.Backup
{
	/// <summary>
	/// پشتیبان گیری: یک نسخه از فایل اطلاعات با نام تاریخ دار در پوشه انتخاب شده
	/// </summary>
	public class BackupForm : CareForm
	{
		private FolderBrowserDialog fbdMain = new FolderBrowserDialog();

		public BackupForm() : base("بایگانی پایگاه داده", "یک نسخه از اطلاعات با نام تاریخ دار در این پوشه ذخیره می شود :", "پشتیبان گیری", true)
		{
			// The path box starts at the saved backup path, or at Utils.BackupFolder when that
			// path is empty.
			txtPath.Text = Utils.DisplayData.BackupPath != "" ? Utils.DisplayData.BackupPath : Utils.BackupFolder;
		}

		protected override void Browse()
		{
			if (fbdMain.ShowDialog() == DialogResult.OK)
				txtPath.Text = fbdMain.SelectedPath;
		}

		protected override bool Run()
		{
			// The trimmed path goes to BackupDB, and the path it returns is shown to the user; an
			// exception from it reaches CareForm's click handler, which shows the message and
			// keeps the window open.
			string file = Utils.BackupDB(txtPath.Text.Trim(), "Backup", Text);
			MessageBoxFa.Show("نسخه پشتیبان ذخیره شد :\r\n" + file, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			return true;
		}
	}
}
