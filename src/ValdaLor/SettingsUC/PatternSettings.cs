using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AppState;
using ValdaLor.Code;

namespace ValdaLor.SettingsUC
{
	/// <summary>
	/// The settings page of the text messages: SMS on or off, and for each section of
	/// AppSettings.SmsSections its text and automatic sending. Save stores them (SMS.SaveSettings).
	/// </summary>
	public class PatternSettings : UserControl
	{
		/// <summary>
		/// The windows each section serves and the markers they fill in its text.
		/// </summary>
		private static readonly Dictionary<int, string> Captions = new Dictionary<int, string> {
			{ 41, "چک های دریافتی : @FAMILY @AMOUNT @SERIAL @NUMBER @BANK @DOCDATE @VALUEDATE @USER @MEMO @TODAY" },
			{ 42, "چک های پرداختی : %CheckNo% %CheckDate% %CheckSerial% %CheckAccount% #MobileTel# %Account% %CheckNumber% %DueDate% %DueAccount% %Title% %EditUser%" } };

		private CheckBox chkSmsEnable;

		public void Init()
		{
			AutoScroll = true;
			chkSmsEnable = new CheckBox { Name = "chkSmsEnable", Text = "ارسال پیامک", Location = new Point(10, 6), Size = new Size(300, 20), Checked = SMS.Enable };
			Controls.Add(chkSmsEnable);
			int top = 30;
			foreach (SMSSection section in AppSettings.SmsSections)
			{
				Controls.Add(new Label { Text = Captions[section.ID], Location = new Point(10, top), Size = new Size(500, 58) });
				Controls.Add(new TextBox { Name = "txtSms" + section.ID, Text = section.Text, Multiline = true, Location = new Point(10, top + 58), Size = new Size(500, 48) });
				Controls.Add(new CheckBox { Name = "chkAutoSend" + section.ID, Text = "ارسال خودکار", Location = new Point(10, top + 108), Size = new Size(300, 20), Checked = section.AutoSend });
				top += 132;
			}
		}

		public void Save()
		{
			SMS.Enable = chkSmsEnable.Checked;
			foreach (SMSSection section in AppSettings.SmsSections)
			{
				section.Text = Controls["txtSms" + section.ID].Text;
				section.AutoSend = ((CheckBox)Controls["chkAutoSend" + section.ID]).Checked;
			}
			SMS.SaveSettings();
		}
	}
}
