using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AppState;
using LanriTix.Tools;
using TextRecords;
using ValdaLor.Code;
using ValdaLor.Controls;
using Xunit;

namespace ProgramTests
{
	public class SmsTests : ProgramTest
	{
		public static string Outbox()
		{
			string outbox = Path.Combine(Path.GetDirectoryName((AppSettings.AppDirectory + AppSettings.SmsSenderId).Replace('\\', '/')), "Outbox.txt");
			File.Delete(outbox);
			return outbox;
		}

		[Fact]
		public void GroupSendFillsEachPersonsOwnNameIntoTheMarkerTheListInserts()
		{
			string outbox = Outbox();
			SMSGroupSendForm form = new SMSGroupSendForm();
			// Load fills the list from SchemaUpgrader.GetSubjects, whose SQL is a hidden string (it
			// fails, and the window closes): the test leaves Load out and gives the records as
			// GetSubjects builds them (name, mobile).
			form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "SMSGroupSendForm_Load");
			form.Show();
			typeof(SMSGroupSendForm).GetField("_customers", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new List<TextRecord> {
				new TextRecord { SubID = 1, SecondText = "علی رضایی", FourthText = "09121111111" },
				new TextRecord { SubID = 2, SecondText = "مریم احمدی", FourthText = "09122222222" } });
			EasyListCheckedBox list = Ui.Get<EasyListCheckedBox>(form, "_chklstCustomers");
			list.SetData(new[] { "1", "2" });
			list.CheckedList.SetItemChecked(0, true);
			list.CheckedList.SetItemChecked(1, true);

			// The marker goes in as the list inserts it.
			TextBox text = Ui.Get<TextBox>(form, "_txtSendingMessage");
			text.Text = "سلام ";
			text.SelectionStart = text.Text.Length;
			Ui.Get<ListView>(form, "_lstParameters").Items[0].Selected = true;
			Ui.Invoke(form, "lstParameters_DoubleClick", form, EventArgs.Empty);
			Ui.WhenShown<SMSSendingForm>(f => { Ui.Click(f, "_btnSend"); Ui.Click(f, "_btnClose"); }, () => Ui.Click(form, "_btnOk"));
			form.Close();

			string[] lines = File.ReadAllLines(outbox);
			Assert.Equal(2, lines.Length);
			Assert.StartsWith("09121111111\tسلام علی رضایی\t", lines[0]);
			Assert.StartsWith("09122222222\tسلام مریم احمدی\t", lines[1]);
		}

		[Fact]
		public void APersonWithNoMobileIsReportedAndSkipped()
		{
			string outbox = Outbox();
			List<SMSMessage> messages = new List<SMSMessage> {
				new SMSMessage("بی شماره", "", "الف"),
				new SMSMessage("شماره نادرست", "0912-abc", "ب") };
			SMSSendingForm form = new SMSSendingForm(messages);
			form.Show();
			Ui.Click(form, "_btnSend");
			ListView list = Ui.Get<ListView>(form, "_lstMessages");
			form.Close();

			Assert.False(messages[0].Send);
			Assert.Equal("شماره همراه ندارد، ارسال نشد.", list.Items[0].SubItems[3].Text);
			// The gateway's answer for a malformed number is shown as that message's result.
			Assert.False(messages[1].Send);
			Assert.Equal("شماره گیرنده نادرست است: 0912-abc", messages[1].Result);
			Assert.False(File.Exists(outbox));
		}
	}
}
