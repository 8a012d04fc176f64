/*
 * Backs up the data file, compacts it with the JET engine into a temporary file, and puts that
 * file in place of the data file.
 */
using System.IO;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace LanriTix.Backup
{
	/// <summary>
	/// بهینه سازی: فشرده سازی فایل اطلاعات پس از یک نسخه پشتیبان
	/// </summary>
	public class DatabaseOptimiseForm : CareForm
	{
		public DatabaseOptimiseForm() : base("بهینه سازی پایگاه داده", "پس از گرفتن یک نسخه پشتیبان، فایل اطلاعات فشرده می شود.", "بهینه سازی", false)
		{
		}

		protected override bool Run()
		{
			// The backup is taken before compacting, so a later failure still leaves a copy.
			string file = Utils.BackupDB(Utils.BackupFolder, "Optimise", Text);
			string compacted = Utils.DataFile + ".tmp";
			// Clears any leftover .tmp file so the compacted copy is written to a path with no
			// earlier file.
			File.Delete(compacted);
			new JRO.JetEngine().CompactDatabase(Utils.ConnectionOf(Utils.DataFile), Utils.ConnectionOf(compacted));
			Utils.ReplaceDB(compacted);
			File.Delete(compacted);
			MessageBoxFa.Show("پایگاه داده بهینه شد. نسخه پشتیبان :\r\n" + file, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			return true;
		}
	}
}
