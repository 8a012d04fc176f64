using System;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace LanriTix.Backup
{
	/// <summary>
	/// بازنشانی: پاک کردن اطلاعات پس از یک نسخه پشتیبان، با نگه داشتن کاربران و تنظیمات
	/// </summary>
	public class DatabaseResetForm : CareForm
	{
		/// <summary>
		/// The tables reset keeps: program state, settings (the cheque print settings among them),
		/// users and their access, and the log (which lists the copy holding the data reset removes).
		/// </summary>
		static readonly string[] Kept = { "ProgStatus", "tblConfig", "SettingCheck", "dUser", "dAccess", "Logs" };

		public DatabaseResetForm() : base("بازنشانی پایگاه داده", "پس از گرفتن یک نسخه پشتیبان، همه اطلاعات به جز کاربران و تنظیمات پاک می شود.", "بازنشانی", false)
		{
		}

		protected override bool Run()
		{
			if (MessageBoxFa.Show("همه اطلاعات به جز کاربران و تنظیمات پاک می شود. ادامه می دهید؟", Text, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
				return false;
			string file = Utils.BackupDB(Utils.BackupFolder, "Reset", Text);
			List<string> tables = Data.Database.GetTableNames(Data.Database.MainConnection);
			Utils.OpenConnection();
			foreach (string table in tables)
			{
				if (Array.IndexOf(Kept, table) < 0)
					Data.Database.ExecuteCommand("DELETE FROM [" + table + "]");
			}
			Data.Database.MainConnection.Close();
			MessageBoxFa.Show("اطلاعات پاک شد. نسخه پشتیبان :\r\n" + file, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			return true;
		}
	}
}
