using System;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using AppState;
using ValdaLor.Classes;

namespace ValdaLor.Code
{
	public static partial class Utils
	{
		public enum CopyDBTypes { Auto, Update, Alter }

		/// <summary>
		/// The Type of the log entries that backups and database care write (7, the care menu);
		/// the backup report lists these.
		/// </summary>
		public const int BackupLogType = 7;

		/// <summary>
		/// The log names of the copies CopyDB makes, by CopyDBTypes.
		/// </summary>
		static readonly string[] CopyNames = { "پشتیبان گیری خودکار", "پشتیبان گیری پیش از به روز رسانی", "پشتیبان گیری پیش از ارتقای پایگاه داده" };

		/// <summary>
		/// The data file, which Database's connections hold.
		/// </summary>
		public static string DataFile
		{
			get { return AppSettings.AppDirectory + AppSettings.SmsSenderId; }
		}

		/// <summary>
		/// The folder beside the program where copies go unless the user chooses another.
		/// </summary>
		public static string BackupFolder
		{
			get { return Path.Combine(AppSettings.AppDirectory, "Backup"); }
		}

		public static string ConnectionOf(string file)
		{
			return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";Jet OLEDB:Database Password=" + AppSettings.SmsTemplate;
		}

		/// <summary>
		/// Copies the data file, with the connections closed, into folder as
		/// Data_kind_date_time.mdb, writes the log entry and returns the copy's path.
		/// </summary>
		public static string BackupDB(string folder, string kind, string logName)
		{
			Data.Database.MainConnection.Close();
			Data.Database.LocalConnection.Close();
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, "Data_" + kind + DateTime.Now.ToString("_yyyy-MM-dd_HH-mm-ss", CultureInfo.InvariantCulture) + ".mdb");
			File.Copy(DataFile, file, true);
			Log.Insert(new Log { Name = logName, Type = BackupLogType, Desc = file });
			return file;
		}

		public static void CopyDB(CopyDBTypes type, string name)
		{
			BackupDB(BackupFolder, name + "_" + type, CopyNames[(int)type]);
		}

		public static void CopyDB(CopyDBTypes type)
		{
			CopyDB(type, "Data");
		}

		/// <summary>
		/// When automatic backup is on and its days have passed since the last one, copies the
		/// data file to the chosen folder and stores the date (Value2 of the Backup row).
		/// </summary>
		public static void CheckAutoBackup()
		{
			if (!DisplayData.BackupAuto || DisplayData.BackupDays < 1 || DateTime.Today < DisplayData.LastBackup.Date.AddDays(DisplayData.BackupDays))
				return;
			BackupDB(DisplayData.BackupPath, "Auto", CopyNames[(int)CopyDBTypes.Auto]);
			DisplayData.LastBackup = DateTime.Now;
			OpenConnection();
			OleDbCommand cmd = new OleDbCommand("UPDATE tblConfig SET Value2 = ? WHERE Name = 'Backup'", Data.Database.MainConnection);
			cmd.Parameters.AddWithValue("@Value2", DisplayData.LastBackup.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
			cmd.ExecuteNonQuery();
			Data.Database.MainConnection.Close();
		}

		/// <summary>
		/// True when file opens as a database of this program (it holds the settings table).
		/// </summary>
		public static bool IsDatabase(string file)
		{
			try
			{
				using (OleDbConnection c = new OleDbConnection(ConnectionOf(file)))
				{
					c.Open();
					new OleDbCommand("SELECT Count(*) FROM tblConfig", c).ExecuteScalar();
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Puts file in place of the data file, with the connections closed.
		/// </summary>
		public static void ReplaceDB(string file)
		{
			Data.Database.MainConnection.Close();
			Data.Database.LocalConnection.Close();
			File.Copy(file, DataFile, true);
		}

		/// <summary>
		/// Starts the program again with its own command line and ends this one.
		/// </summary>
		public static void RestartApp()
		{
			Application.Restart();
		}
	}
}
