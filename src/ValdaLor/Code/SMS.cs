using System;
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
		/// Whether the forms send their automatic messages. Nothing in the code sets it: the SMS
		/// settings page that would is not there.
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
		/// Reads the first row of query (the saved record with its person's Mobile), fills each
		/// @FIELD of the section's text with the row's field named in values (upper case, as the
		/// list forms fill @AMOUNT; dates as Persian dates, amounts with separators) and sends it
		/// to that Mobile. A failed query comes back as the error.
		/// </summary>
		public static bool SendAutoSectionSMS(int section, string query, string[] values, out string error)
		{
			string text = Array.Find(AppSettings.SmsSections, c => c.ID == section).Text;
			string number = "";
			try
			{
				Utils.OpenConnection();
				OleDbDataReader reader = new OleDbCommand(query, Data.Database.MainConnection).ExecuteReader();
				if (reader.Read())
				{
					number = reader["Mobile"].ToString();
					foreach (string name in values)
					{
						object value = reader[name];
						text = text.Replace("@" + name.ToUpperInvariant(), value is DateTime ? Converters.DateFormatter.ToPersianDate((DateTime)value)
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
	}
}
