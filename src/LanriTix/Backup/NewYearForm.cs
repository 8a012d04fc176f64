using System;
using System.Data.OleDb;
using System.Globalization;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace LanriTix.Backup
{
	/// <summary>
	/// سال جدید: یک نسخه از سال بسته شده، سپس حذف اسناد سال های گذشته. چک ها، اشخاص و
	/// حساب ها به سال جدید می آیند.
	/// </summary>
	public class NewYearForm : CareForm
	{
		public NewYearForm() : base("سال مالی جدید", "یک نسخه از اطلاعات سال بسته شده در پوشه پشتیبان می ماند و اسناد پیش از آغاز امسال از فایل اطلاعات حذف می شود.", "آغاز سال جدید", false)
		{
		}

		protected override bool Run()
		{
			if (MessageBoxFa.Show("اسناد سال های گذشته پس از گرفتن نسخه آن ها حذف می شود. ادامه می دهید؟", Text, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
				return false;
			PersianCalendar pc = new PersianCalendar();
			int year = pc.GetYear(DateTime.Today);
			string file = Utils.BackupDB(Utils.BackupFolder, "Year" + (year - 1), Text);
			Utils.OpenConnection();
			OleDbCommand cmd = new OleDbCommand("DELETE FROM BankDoc WHERE [Date] < ?", Data.Database.MainConnection);
			cmd.Parameters.AddWithValue("@Start", pc.ToDateTime(year, 1, 1, 0, 0, 0, 0));
			cmd.ExecuteNonQuery();
			Data.Database.MainConnection.Close();
			MessageBoxFa.Show("سال جدید آغاز شد. نسخه سال بسته شده :\r\n" + file, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			return true;
		}
	}
}
