using System;

namespace ValdaLor.Code
{
	public static partial class Utils
	{
		public enum CopyDBTypes { Auto, Update, Alter }

		// PLACEHOLDER: written for real by the backup issue.
		public static void CopyDB(CopyDBTypes type, string name) { throw new NotImplementedException(); }

		public static void CopyDB(CopyDBTypes type) { throw new NotImplementedException(); }

		public static void CheckAutoBackup() { throw new NotImplementedException(); }

		public static void RestartApp() { throw new NotImplementedException(); }
	}
}
