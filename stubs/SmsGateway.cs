// Stand-in for the SMS provider's gateway, a server that can't be had. It takes each message for a
// number and appends it to Outbox.txt beside the data file, one line each: number, text (its line
// breaks written as \n) and time, tab-separated. It answers with an error for an empty or
// malformed number (anything but 10 to 14 digits, with an optional leading +).
using System;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace ValdaLor.Code
{
	internal class SmsGateway
	{
		public bool Send(string number, string text, out string error)
		{
			number = (number ?? "").Trim();
			if (number == "")
				error = "شماره گیرنده خالی است.";
			else if (!Regex.IsMatch(number, @"^\+?[0-9]{10,14}$"))
				error = "شماره گیرنده نادرست است: " + number;
			else
			{
				string dataFile = OleDbConnection.DataSourceOf(Data.Database.MainConnection.ConnectionString);
				File.AppendAllText(Path.Combine(Path.GetDirectoryName(dataFile), "Outbox.txt"), number + "\t" + text.Replace("\r", "").Replace("\n", "\\n") + "\t" +
					DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + Environment.NewLine);
				error = "";
			}
			return error == "";
		}
	}
}
