using System;
using System.Reflection;
using LanriTix.About;

namespace ValdaLor.Code
{
	public static partial class Utils
	{
		/// <summary>
		/// At start, with automatic updating on (DisplayData.AutoUpdate 2): reads the version file
		/// and opens the update window, which offers the update, only when a newer version is there.
		/// </summary>
		public static void CheckUpdates()
		{
			if (DisplayData.AutoUpdate != 2)
				return;
			DownloadedVersionInfo info = UpdateChecker.ReadVersion();
			if (!info.Error && Assembly.GetExecutingAssembly().GetName().Version.CompareTo(info.LatestVersion) < 0)
				new UpdateForm(true).ShowDialog();
		}

		/// <summary>
		/// Opens the update window, which checks for the update at once.
		/// </summary>
		public static void CheckUpdatesNet()
		{
			new UpdateForm(true).ShowDialog();
		}
	}
}
