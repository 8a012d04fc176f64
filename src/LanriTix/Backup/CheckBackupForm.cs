namespace LanriTix.Backup
{
	/// <summary>
	/// یادآوری پشتیبان گیری هنگام شروع برنامه
	/// </summary>
	public class CheckBackupForm : CareForm
	{
		public CheckBackupForm() : base("پشتیبان گیری", "مدتی است از اطلاعات خود نسخه پشتیبان نگرفته اید. اکنون پشتیبان می گیرید؟", "پشتیبان گیری", false)
		{
		}

		protected override bool Run()
		{
			new BackupForm().ShowDialog();
			return true;
		}
	}
}
