using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AppState;
using ValdaLor.Controls;

namespace ValdaLor.Code
{
	/// <summary>
	/// Shared helpers: connections, date ranges, number text and the settings that
	/// DisplayInfo loads.
	/// </summary>
	public static partial class Utils
	{
		public const string TBL_USER = "dUser";
		public const string FLD_ID = "ID";
		public const string FLD_NAME = "UserName";

		/// <summary>
		/// Separator of the multi-part rows of tblConfig.
		/// </summary>
		public static string[] SepRows = { "#" };

		public static DisplayInfo DisplayData;

		/// <summary>
		/// Fonts found in the Fonts folder beside the program. Index 0 of the software font is
		/// Tahoma; index n is the n-th font of this collection.
		/// </summary>
		public static PrivateFontCollection SoftwareFonts = new PrivateFontCollection();

		public static void InitSoftwareFonts()
		{
			string folder = Path.Combine(AppSettings.AppDirectory, "Fonts");
			if (Directory.Exists(folder))
				foreach (string file in Directory.GetFiles(folder, "*.ttf"))
					SoftwareFonts.AddFontFile(file);
		}

		public static Font GetSoftwareFont(int index)
		{
			FontFamily[] families = SoftwareFonts.Families;
			if (index > 0 && index <= families.Length)
				return new Font(families[index - 1], 9f);
			return new Font("Tahoma", 9f);
		}

		/// <summary>
		/// Loads the settings once the user has logged in.
		/// </summary>
		public static void InitValues()
		{
			DisplayData = new DisplayInfo();
			DisplayData.Read();
			SMS.ReadSettings();
		}

		/// <summary>
		/// Opens MainConnection unless it is already open.
		/// </summary>
		public static void OpenConnection()
		{
			if (Data.Database.MainConnection.State != ConnectionState.Open)
				Data.Database.MainConnection.Open();
		}

		public static void OpenConnectionLocal()
		{
			if (Data.Database.LocalConnection.State != ConnectionState.Open)
				Data.Database.LocalConnection.Open();
		}

		/// <summary>
		/// Adds the date range to sql as "field >= from AND field &lt; the day after to", each
		/// bound only when given. SQL that already holds its own ? placeholders gets only the two
		/// values. Otherwise the condition goes before a closing ORDER BY, after a trailing WHERE
		/// or AND, else after AND or WHERE as the SQL needs.
		/// </summary>
		public static OleDbCommand GetDateCmd(string sql, string dateField, DateTime? from, DateTime? to)
		{
			OleDbCommand cmd = new OleDbCommand("", Data.Database.MainConnection);
			if (sql.Contains("?"))
			{
				cmd.CommandText = sql;
				cmd.Parameters.AddWithValue("@From", from);
				cmd.Parameters.AddWithValue("@To", to);
				return cmd;
			}
			string cond = "";
			if (from != null)
			{
				cond = dateField + " >= @From";
				cmd.Parameters.AddWithValue("@From", from.Value.Date);
			}
			if (to != null)
			{
				cond += (cond == "" ? "" : " AND ") + dateField + " < @To";
				cmd.Parameters.AddWithValue("@To", to.Value.Date.AddDays(1));
			}
			if (cond == "")
				cond = "1=1";
			Match order = Regex.Match(sql, @"\sORDER\s+BY\s", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
			string head = order.Success ? sql.Substring(0, order.Index) : sql;
			string tail = order.Success ? sql.Substring(order.Index) : "";
			if (Regex.IsMatch(head, @"\b(WHERE|AND)\s*$", RegexOptions.IgnoreCase))
				head += " " + cond;
			else if (Regex.IsMatch(head, @"\bWHERE\b", RegexOptions.IgnoreCase))
				head += " AND " + cond;
			else
				head += " WHERE " + cond;
			cmd.CommandText = head + tail;
			return cmd;
		}

		public static void SetDates(int index, ref DateTime? from, ref DateTime? to)
		{
			SetDates(index, ref from, ref to, true);
		}

		/// <summary>
		/// Sets the range of a period index, in the Persian calendar: 1 today, 2 this week
		/// (from Saturday), 3 this month, 4 this year, 5 last week, 6 last month, 7 no limit.
		/// With calendar false, 2 to 4 are instead the last 7, 30 and 365 days up to today.
		/// Other indexes leave both dates as they are.
		/// </summary>
		public static void SetDates(int index, ref DateTime? from, ref DateTime? to, bool calendar)
		{
			PersianCalendar pc = new PersianCalendar();
			DateTime today = DateTime.Today;
			DateTime weekStart = today.AddDays(-(((int)today.DayOfWeek + 1) % 7));
			DateTime monthStart = today.AddDays(1 - pc.GetDayOfMonth(today));
			switch (index)
			{
				case 1:
					from = today; to = today;
					break;
				case 2:
					from = calendar ? weekStart : today.AddDays(-6); to = today;
					break;
				case 3:
					from = calendar ? monthStart : today.AddDays(-29); to = today;
					break;
				case 4:
					from = calendar ? today.AddDays(1 - pc.GetDayOfYear(today)) : today.AddDays(-364); to = today;
					break;
				case 5:
					from = weekStart.AddDays(-7); to = weekStart.AddDays(-1);
					break;
				case 6:
					to = monthStart.AddDays(-1);
					from = to.Value.AddDays(1 - pc.GetDayOfMonth(to.Value));
					break;
				case 7:
					from = null; to = null;
					break;
			}
		}

		/// <summary>
		/// An amount as text, with thousands separators when separator is true.
		/// </summary>
		public static string ToNumberString(double value, bool separator)
		{
			return value.ToString(separator ? "#,##0.##" : "0.##", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Puts the chosen currency in place of the rial in column captions.
		/// </summary>
		public static void EditListViewCurrency(ref ListView list)
		{
			foreach (ColumnHeader column in list.Columns)
				column.Text = WithCurrency(column.Text);
		}

		public static void EditCheckedListCurrency(ref CheckedListBox list)
		{
			for (int i = 0; i < list.Items.Count; i++)
				list.Items[i] = WithCurrency(list.Items[i].ToString());
		}

		private static string WithCurrency(string text)
		{
			return string.IsNullOrEmpty(CurrencyLabel.Currency) ? text : text.Replace("ریال", CurrencyLabel.Currency).Replace("ريال", CurrencyLabel.Currency);
		}
	}
}
