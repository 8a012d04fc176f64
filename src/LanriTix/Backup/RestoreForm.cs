using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace LanriTix.Backup
{
	/// <summary>
	/// بازگردانی: نسخه پشتیبان انتخاب شده به جای فایل اطلاعات، سپس اجرای دوباره برنامه
	/// </summary>
	public class RestoreForm : CareForm
	{
		private OpenFileDialog ofdMain = new OpenFileDialog { Filter = "پایگاه داده (*.mdb)|*.mdb|همه فایل ها (*.*)|*.*" };

		public RestoreForm() : base("بازگردانی پایگاه داده", "نسخه پشتیبان را انتخاب کنید. اطلاعات فعلی با آن جایگزین شده و برنامه دوباره اجرا می شود.", "بازگردانی", true)
		{
		}

		protected override void Browse()
		{
			if (ofdMain.ShowDialog() == DialogResult.OK)
				txtPath.Text = ofdMain.FileName;
		}

		protected override bool Run()
		{
			if (!Restore(txtPath.Text.Trim()))
				return false;
			Utils.RestartApp();
			return true;
		}

		/// <summary>
		/// Puts file in place of the data file once the user confirms; a file that is not a
		/// database of the program is refused.
		/// </summary>
		private bool Restore(string file)
		{
			if (!Utils.IsDatabase(file))
			{
				MessageBoxFa.Show("فایل انتخاب شده پایگاه داده برنامه نیست.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return false;
			}
			if (MessageBoxFa.Show("اطلاعات فعلی با این نسخه پشتیبان جایگزین می شود. ادامه می دهید؟", Text, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
				return false;
			Utils.ReplaceDB(file);
			Log.Insert(new Log { Name = Text, Type = Utils.BackupLogType, Desc = file });
			return true;
		}
	}
}
