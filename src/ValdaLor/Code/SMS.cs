using System;
using System.Collections.Generic;
using System.Data.OleDb;
using AppState;

namespace ValdaLor.Code
{
	/// <summary>
	/// Sends text messages through the SMS provider's gateway.
	/// </summary>
	public static class SMS
	{
		/// <summary>
		/// Whether the forms send their automatic messages, as the settings window's SMS page sets it.
		/// </summary>
		public static bool Enable;

		/// <summary>
		/// The provider's gateway. Its server can't be had, so this points at the gateway on this
		/// machine (stubs/SmsGateway.cs), which writes each message to the outbox beside the data file.
		/// </summary>
		private static readonly SmsGateway Gateway = new SmsGateway();

		public static bool SendSMS(string number, string text, out string error)
		{
			return Gateway.Send(number, text, out error);
		}

		/// <summary>
		/// The paid cheque with its payee's MobileTel and its values under the names of the markers
		/// SellCheckAddForm passes; %DueAccount% is the amount due.
		/// </summary>
		private const string PaidCheque = "SELECT c.chshsab AS CheckNo, c.TarikhFaktor AS CheckDate, c.MNsorat AS CheckSerial, f.CompanyName AS CheckAccount, p.stpMobile AS MobileTel,"
			+ " c.hesab_kol AS Account, c.drjft AS CheckNumber, c.mDateCheck AS DueDate, c.mablaghfaktor AS DueAccount, c.Information AS Title, u.UserName AS EditUser"
			+ " FROM ((CheckFaktor AS c LEFT JOIN tblPersons AS p ON c.TankhahFa = p.priPersonID) LEFT JOIN FinancialCompanies AS f ON c.CFaEntity = f.ID) LEFT JOIN dUser AS u ON c.CrUserID = u.ID WHERE ";

		/// <summary>
		/// The saved record of each process code: its kind, then the record's number ("Check15" is
		/// the paid cheque numbered (drjft) 15, "CheckDue7" the paid cheque of due 7).
		/// </summary>
		private static readonly Dictionary<string, string> Processes = new Dictionary<string, string> {
			{ "Check", PaidCheque + "c.drjft = ?" }, { "CheckDue", PaidCheque + "c.DueRemaining = ?" } };

		/// <summary>
		/// Reads the record of the process code, fills the section's text with the record's field
		/// of each name in values (a %Name% or #Name# value fills that marker with the field Name; a
		/// plain field name fills @FIELD, upper case, as the list forms fill @AMOUNT; dates as Persian
		/// dates, amounts with separators) and sends it to the record's MobileTel. An unknown process
		/// or a failed query comes back as the error.
		/// </summary>
		public static bool SendAutoSectionSMS(int section, string process, string[] values, out string error)
		{
			string text = Array.Find(AppSettings.SmsSections, c => c.ID == section).Text;
			string number = "";
			try
			{
				string kind = process.TrimEnd("0123456789".ToCharArray());
				Utils.OpenConnection();
				OleDbCommand command = new OleDbCommand(Processes[kind], Data.Database.MainConnection);
				command.Parameters.AddWithValue("@Number", int.Parse(process.Substring(kind.Length)));
				OleDbDataReader reader = command.ExecuteReader();
				if (reader.Read())
				{
					number = reader["MobileTel"].ToString();
					foreach (string name in values)
					{
						string field = name.Trim('%', '#');
						object value = reader[field];
						text = text.Replace(field == name ? "@" + name.ToUpperInvariant() : name, value is DateTime ? Converters.DateFormatter.ToPersianDate((DateTime)value)
							: value is double ? Utils.ToNumberString((double)value, true) : value.ToString());
					}
				}
				reader.Close();
			}
			catch (Exception e)
			{
				error = e.Message;
				return false;
			}
			finally
			{
				Data.Database.MainConnection.Close();
			}
			return SendSMS(number, text, out error);
		}

		/// <summary>
		/// Loads Enable and each section's AutoSend and Text from tblConfig: the row "Sms" holds
		/// Enable, and "Sms" with a section's ID holds "AutoSend#Text".
		/// </summary>
		public static void ReadSettings()
		{
			Utils.OpenConnection();
			OleDbDataReader reader = new OleDbCommand("SELECT [Name], [Value] FROM [tblConfig]", Data.Database.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				string[] value = reader["Value"].ToString().Split(new[] { '#' }, 2);
				if (reader["Name"].ToString() == "Sms")
					Enable = bool.Parse(value[0]);
				foreach (SMSSection section in AppSettings.SmsSections)
					if (reader["Name"].ToString() == "Sms" + section.ID)
					{
						section.AutoSend = bool.Parse(value[0]);
						section.Text = value[1];
					}
			}
			reader.Close();
			Data.Database.MainConnection.Close();
		}

		public static void SaveSettings()
		{
			Utils.OpenConnection();
			DisplayInfo.SaveRow("Sms", Enable.ToString());
			foreach (SMSSection section in AppSettings.SmsSections)
				DisplayInfo.SaveRow("Sms" + section.ID, section.AutoSend + "#" + section.Text);
			Data.Database.MainConnection.Close();
		}
	}
}
