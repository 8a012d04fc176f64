using System.Windows.Forms;
using AppState;

namespace ValdaLor.SettingsUC
{
	/// <summary>
	/// The settings page that lists the numbering and message patterns of AppSettings.Patterns.
	/// </summary>
	public class PatternSettings : UserControl
	{
		private ListView lvPatterns;

		public void Init()
		{
			lvPatterns = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, RightToLeft = RightToLeft.Yes, RightToLeftLayout = true };
			lvPatterns.Columns.Add("کد", 60);
			lvPatterns.Columns.Add("نام", 200);
			lvPatterns.Columns.Add("الگو", 100);
			lvPatterns.Columns.Add("شماره شروع", 100);
			foreach (ValdaLor.Code.Pattern pattern in AppSettings.Patterns)
				lvPatterns.Items.Add(new ListViewItem(new string[] { pattern.ID.ToString(), pattern.Name, pattern.PatternCode, pattern.Start.ToString() }));
			Controls.Add(lvPatterns);
		}
	}
}
