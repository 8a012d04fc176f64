/*
 * Wraps an Access database reached through Jet OLE DB in static helpers: existence checks, generic
 * insert, update and delete built from DBQueryField lists, document-number generation, version and
 * schema checks, and start-up connection setup. Most queries run on the shared static
 * MainConnection. CheckLincence, ResetLocalData and ExecuteLocalCommand use LocalConnection, and
 * GetTableNames uses whatever connection it is given. Some methods open and close MainConnection
 * themselves through Utils.OpenConnection. Others, such as the Execute helpers, InsertRecord,
 * UpdateRecordOnOpenConnection, GenerateNextNumber, EnsureSchema, DocNoExists, GetTrialStatus and
 * IsAppVersionAhead, expect it to be open already. At start-up, ConnectToDatabase runs
 * CheckLincence, which reads the local file's settings and may point MainConnection at another
 * folder for later queries.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Controls;
using static ValdaLor.Classes.Constants;
using static ValdaLor.Code.SMS;
using AppState;

namespace Data
{
	internal class Database
	{
		/// <summary>
		/// The data file is AppDirectory + SmsSenderId and the Jet password comes from
		/// AppSettings.SmsTemplate; both are read once, when the type is initialised, so later
		/// changes to those settings do not reach this string.
		/// </summary>
		private static string TstrConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + AppSettings.AppDirectory + AppSettings.SmsSenderId + ";Jet OLEDB:Database Password=" + AppSettings.SmsTemplate;
		/// <summary>
		/// Both connections start on the same file; ConnectToDatabase may later replace
		/// MainConnection with one on ServerPath, while nothing here reassigns LocalConnection.
		/// </summary>
		public static OleDbConnection MainConnection = new OleDbConnection(TstrConn);
		public static OleDbConnection LocalConnection = new OleDbConnection(TstrConn);
		/// <summary>
		/// Filled by CheckLincence from the local ProgStatus row 14 (SMSFlag and GUID); they keep
		/// false and the empty string when that read fails before reaching them.
		/// </summary>
		public static bool UseRemoteServer = false;
		public static string ServerPath = "";

		/// <summary>
		/// Declared so that the connections above are built when Database is first used, after
		/// Program's static constructor has set the data file's path, and not earlier.
		/// </summary>
		static Database()
		{
		}

		/// <summary>
		/// Returns the first field whose SubID matches, or default(DBField) when none does,
		/// including for an empty array.
		/// </summary>
		public static DBField FindFieldBySubId(int subId, DBField[] fields)
		{
			return fields.FirstOrDefault(x => x.SubID == subId);
		}

		/// <summary>
		/// Linear search giving the position of the first field with this SubID, or -1, so callers
		/// can tell a miss from index 0.
		/// </summary>
		public static int IndexOfSubId(int subId, DBField[] fields)
		{
			for (int i = 0; i < fields.Length; i++)
				if (fields[i].SubID == subId)
					return i;
			return -1;
		}

		#region Operation

		/// <summary>
		/// Convenience overloads: those without conditions pass nulls, which turns the condition
		/// clauses off, and those without ConnOpened pass false, so the check opens and closes
		/// MainConnection itself.
		/// </summary>
		public static bool RecordExists(string TableName, string FieldName, string FieldValue, string OrderByField, int OrderByGrow)
		{
			return RecordExists(TableName, FieldName, FieldValue, null, null, OrderByField, OrderByGrow, false);
		}

		public static bool RecordExists(string TableName, string FieldName, string FieldValue, string OrderByField, int OrderByGrow, bool ConnOpened)
		{
			return RecordExists(TableName, FieldName, FieldValue, null, null, OrderByField, OrderByGrow, ConnOpened);
		}

		public static bool RecordExists(string TableName, string FieldName, string FieldValue, string CondField1, string CondValue1, string OrderByField, int OrderByGrow)
		{
			return CheckRecordExists(TableName, FieldName, FieldValue, CondField1, CondValue1, null, null, OrderByField, OrderByGrow, false);
		}

		public static bool RecordExists(string TableName, string FieldName, string FieldValue, string CondField1, string CondValue1, string OrderByField, int OrderByGrow, bool ConnOpened)
		{
			return CheckRecordExists(TableName, FieldName, FieldValue, CondField1, CondValue1, null, null, OrderByField, OrderByGrow, ConnOpened);
		}

		public static bool RecordExists(string TableName, string FieldName, string FieldValue, string CondField1, string CondValue1, string CondField2, string CondValue2, string OrderByField, int OrderByGrow)
		{
			return CheckRecordExists(TableName, FieldName, FieldValue, CondField1, CondValue1, CondField2, CondValue2, OrderByField, OrderByGrow, false);
		}

		/// <summary>
		/// Builds a parameterised SELECT and reports whether it returns any row. Each extra
		/// condition is added only when both its field and value are non-null, and the same test
		/// guards the matching parameter, which keeps OleDb's positional placeholders and values in
		/// step.
		/// </summary>
		public static bool CheckRecordExists(string TableName, string FieldName, string FieldValue, string CondField1, string CondValue1, string CondField2, string CondValue2, string OrderByField, int OrderByGrow, bool ConnOpened)
		{
			bool Result = false;

			string StrSql = "SELECT * FROM " + TableName + " WHERE " + FieldName + " = @CondValue";
			if (CondField1 != null && CondValue1 != null)
			{
				StrSql += " AND " + CondField1 + " = " + "@CondValue1";
			}

			if (CondField2 != null && CondValue2 != null)
			{
				StrSql += " AND " + CondField2 + " = " + "@CondValue2";
			}

			// A non-negative OrderByGrow leaves out rows whose OrderByField equals it: with
			// OrderByField "ID" and OrderByGrow 5 the SQL ends in "AND ID <> 5". Pass -1 to skip
			// this clause.
			if (OrderByGrow >= 0)
				StrSql += " AND " + OrderByField + " <> " + OrderByGrow.ToString();

			// With ConnOpened true the caller owns MainConnection and it is neither opened nor
			// closed here; otherwise it is opened now and closed after the reader.
			if (!ConnOpened)
				Utils.OpenConnection();
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(StrSql, MainConnection);

			cmd.Parameters.AddWithValue("@CondValue", FieldValue);
			if (CondField1 != null && CondValue1 != null)
			{
				cmd.Parameters.AddWithValue("@CondValue1", CondValue1);
			}

			if (CondField2 != null && CondValue2 != null)
			{
				cmd.Parameters.AddWithValue("@CondValue2", CondValue2);
			}

			System.Data.OleDb.OleDbDataReader dbReader = cmd.ExecuteReader();

			// Only whether any row matched matters; no column values are read.
			if (dbReader.HasRows)
				Result = true;
			dbReader.Close();
			if (!ConnOpened)
				MainConnection.Close();

			return Result;
		}

		public static bool RecordExistsLoose(string TableName, string FieldName, string FieldValue, string CondField1, string CondValue1, string OrderByField, int OrderByGrow)
		{
			return CheckRecordExistsLoose(TableName, FieldName, FieldValue, CondField1, CondValue1, null, null, OrderByField, OrderByGrow, false);
		}

		public static bool RecordExistsLoose(string TableName, string FieldName, string FieldValue, string CondField1, string CondValue1, string OrderByField, int OrderByGrow, bool ConnOpened)
		{
			return CheckRecordExistsLoose(TableName, FieldName, FieldValue, CondField1, CondValue1, null, null, OrderByField, OrderByGrow, ConnOpened);
		}

		public static bool RecordExistsLoose(string TableName, string FieldName, string FieldValue, string CondField1, string CondValue1, string CondField2, string CondValue2, string OrderByField, int OrderByGrow)
		{
			return CheckRecordExistsLoose(TableName, FieldName, FieldValue, CondField1, CondValue1, CondField2, CondValue2, OrderByField, OrderByGrow, false);
		}

		/// <summary>
		/// Same query and connection handling as CheckRecordExists, except that OrderByField and
		/// OrderByGrow never exclude a row; they only go into an ORDER BY clause, which does not
		/// change whether rows exist.
		/// </summary>
		public static bool CheckRecordExistsLoose(string TableName, string FieldName, string FieldValue, string CondField1, string CondValue1, string CondField2, string CondValue2, string OrderByField, int OrderByGrow, bool ConnOpened)
		{
			bool Result = false;

			string StrSql = "SELECT * FROM " + TableName + " WHERE " + FieldName + " = @CondValue";
			if (CondField1 != null && CondValue1 != null)
			{
				StrSql += " AND " + CondField1 + " = " + "@CondValue1";
			}

			if (CondField2 != null && CondValue2 != null)
			{
				StrSql += " AND " + CondField2 + " = " + "@CondValue2";
			}

			if (OrderByGrow >= 0)
				StrSql += " ORDER BY " + OrderByField + " ASC" + OrderByGrow.ToString();

			if (!ConnOpened)
				Utils.OpenConnection();
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(StrSql, MainConnection);

			cmd.Parameters.AddWithValue("@CondValue", FieldValue);
			if (CondField1 != null && CondValue1 != null)
			{
				cmd.Parameters.AddWithValue("@CondValue1", CondValue1);
			}

			if (CondField2 != null && CondValue2 != null)
			{
				cmd.Parameters.AddWithValue("@CondValue2", CondValue2);
			}

			System.Data.OleDb.OleDbDataReader dbReader = cmd.ExecuteReader();

			if (dbReader.HasRows)
				Result = true;
			dbReader.Close();
			if (!ConnOpened)
				MainConnection.Close();

			return Result;
		}

		private static void AddParams(OleDbCommand cmd, DBQueryField query)
		{
			if (query.Value == DBNull.Value || query.Value is null)
			{
				cmd.Parameters.AddWithValue("@V_" + query.Name, DBNull.Value);
			}
			else
			{
				switch (query.DataType)
				{
					case DBDataType.String:
						cmd.Parameters.AddWithValue("@V_" + query.Name, (string)query.Value);
						break;

					case DBDataType.Integer:
						cmd.Parameters.AddWithValue("@V_" + query.Name, (int)query.Value);
						break;

					case DBDataType.Double:
						cmd.Parameters.AddWithValue("@V_" + query.Name, (double)query.Value);
						break;

					case DBDataType.Date:
						cmd.Parameters.AddWithValue("@V_" + query.Name, (DateTime)query.Value);
						break;

					case DBDataType.Boolean:
						cmd.Parameters.AddWithValue("@V_" + query.Name, (bool)query.Value);
						break;
				}
			}
		}

		/// <summary>
		/// Uses the first entry as the key column: reads its maximum, stores max + 1 into
		/// queries[0].Value and inserts the row on the connection opened here. On an empty table
		/// Max returns DBNull, the cast throws and is swallowed, so the first key is 1; a maximum
		/// of 41 gives 42.
		/// </summary>
		public static int InsertWithNextId(List<DBQueryField> queries, string TableName)
		{
			Utils.OpenConnection();
			OleDbCommand cmd = new OleDbCommand("SELECT Max(" + queries[0].Name + ") FROM " + TableName, MainConnection);
			int ret = 1;
			try
			{
				ret = ((int)(cmd.ExecuteScalar())) + 1;
			}
			catch { }
			queries[0].Value = ret;
			InsertRecord(queries, TableName);

			MainConnection.Close();
			return ret;
		}

		/// <summary>
		/// Expects MainConnection to be open and neither opens nor closes it. Each entry names a
		/// column and its value; an empty list makes Substring(2) throw.
		/// </summary>
		public static void InsertRecord(List<DBQueryField> queries, string TableName)
		{
			string Fields = "";
			string Params = "";

			foreach (DBQueryField query in queries)
			{
				// Non-null DateTime values go into the SQL as a #MM/dd/yyyy HH:mm:ss# literal
				// rather than a placeholder; since AddParams adds nothing for them, the remaining
				// placeholders still line up with the parameters in order.
				if (query.Value != DBNull.Value && query.Value != null && query.DataType == DBDataType.DateTime)
				{
					Fields += ", " + query.Name;
					Params += ", #" + ((DateTime)query.Value).ToString("MM/dd/yyyy HH:mm:ss") + "#";
				}
				else
				{
					Fields += ", " + query.Name;
					Params += ", @V_" + query.Name;
				}
			}

			// Substring(2) strips the leading ", " the loop put before the first item.
			OleDbCommand cmd = new OleDbCommand("INSERT INTO [" + TableName + "] (" + Fields.Substring(2) + ") VALUES (" + Params.Substring(2) + ")", MainConnection);
			foreach (DBQueryField query in queries)
				AddParams(cmd, query);

			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// queries[0] is the key used in WHERE and the rest are the columns to set; at least two
		/// entries are needed, or Substring(2) throws. Returns the number of rows changed.
		/// </summary>
		public static int UpdateRecord(List<DBQueryField> queries, string TableName)
		{
			string Params = "";
			for (int i = 1; i < queries.Count; i++)
			{
				if (queries[i].Value != DBNull.Value && queries[i].Value != null && queries[i].DataType == DBDataType.DateTime)
				{
					Params += ", " + queries[i].Name + " = #" + ((DateTime)queries[i].Value).ToString("MM/dd/yyyy HH:mm:ss") + "#";
				}
				else
				{
					Params += ", " + queries[i].Name + " = @V_" + queries[i].Name;
				}
			}

			string sql = "UPDATE [" + TableName + "] SET " + Params.Substring(2) + " WHERE " + queries[0].Name + " = @V_" + queries[0].Name;

			Utils.OpenConnection();
			OleDbCommand cmd = new OleDbCommand(sql, MainConnection);
			// OleDb binds parameters by position, so the SET values are added first and the key
			// last, matching their order in the SQL.
			for (int i = 1; i < queries.Count; i++)
				AddParams(cmd, queries[i]);
			AddParams(cmd, queries[0]);
			int result = cmd.ExecuteNonQuery();

			MainConnection.Close();
			return result;
		}

		/// <summary>
		/// Same statement as UpdateRecord, but the caller must have MainConnection open and it
		/// stays open afterwards, so several updates can share one open connection.
		/// </summary>
		public static int UpdateRecordOnOpenConnection(List<DBQueryField> queries, string TableName)
		{
			string Params = "";
			for (int i = 1; i < queries.Count; i++)
			{
				if (queries[i].Value != DBNull.Value && queries[i].Value != null && queries[i].DataType == DBDataType.DateTime)
				{
					Params += ", " + queries[i].Name + " = #" + ((DateTime)queries[i].Value).ToString("MM/dd/yyyy HH:mm:ss") + "#";
				}
				else
				{
					Params += ", " + queries[i].Name + " = @V_" + queries[i].Name;
				}
			}

			string sql = "UPDATE [" + TableName + "] SET " + Params.Substring(2) + " WHERE " + queries[0].Name + " = @V_" + queries[0].Name;

			OleDbCommand cmd = new OleDbCommand(sql, MainConnection);
			for (int i = 1; i < queries.Count; i++)
				AddParams(cmd, queries[i]);
			AddParams(cmd, queries[0]);
			int result = cmd.ExecuteNonQuery();

			return result;
		}

		public static int DeleteRecords(string TableName, List<DBQueryField> queries)
		{
			string Params = "";
			foreach (DBQueryField query in queries)
			{
				Params += " AND " + query.Name + " = @V_" + query.Name;
			}

			string sql = "DELETE FROM " + TableName + " WHERE " + Params.Substring(4);

			Utils.OpenConnection();
			OleDbCommand cmd = new OleDbCommand(sql, MainConnection);
			foreach (DBQueryField query in queries)
				AddParams(cmd, query);
			int result = cmd.ExecuteNonQuery();

			MainConnection.Close();
			return result;
		}

		#endregion Operation

		/// <summary>
		/// These three run the SQL as given on a connection that must already be open, and leave it
		/// open.
		/// </summary>
		public static int ExecuteCommand(string Sql)
		{
			return new OleDbCommand(Sql, MainConnection).ExecuteNonQuery();
		}

		public static int ExecuteLocalCommand(string Sql)
		{
			return new OleDbCommand(Sql, LocalConnection).ExecuteNonQuery();
		}

		public static object ExecuteScalarQuery(string Sql)
		{
			return new OleDbCommand(Sql, MainConnection).ExecuteScalar();
		}

		#region الگوهای ثبت دفاتر

		/// <summary>
		/// Finds the next document number for the pattern whose ID equals patternDep; if none
		/// matches, the first pattern is used because IdPattern stays 0.
		/// </summary>
		public static string GenerateNextNumber(string tableName, string fieldName, string resetCode, string numberField, FactorPatterns patternDep)
		{
			int IdPattern = 0;
			for (int i = 0; i < AppSettings.Patterns.Length; i++)
				if (AppSettings.Patterns[i].ID == (int)patternDep)
				{
					IdPattern = i;
					break;
				}

			int tmpID = 0;
			int rCode = Pattern.GetResetID(AppSettings.Patterns[IdPattern].ResetCode);
			// The reset code picks a window for Utils.SetDates: 0 gives 1, 1 or 4 give 2, 2 or 5
			// give 3, 3 or 6 give 4, 7 gives 7, anything else 0; rRangDate is true only for codes
			// below 4.
			bool rRangDate = (rCode < 4);
			int rangDate = 0;
			switch (rCode)
			{
				case 0:
					rangDate = 1;
					break;
				case 1:
				case 4:
					rangDate = 2;
					break;
				case 2:
				case 5:
					rangDate = 3;
					break;
				case 3:
				case 6:
					rangDate = 4;
					break;
				case 7:
					rangDate = 7;
					break;
			}


			DateTime? dFrom = null;
			DateTime? dTo = null;
			Utils.SetDates(rangDate, ref dFrom, ref dTo, rRangDate);

			Pattern pattern = AppSettings.Patterns[IdPattern];
			pattern.TempNumber = pattern.MaxNumber;

			// A negative MaxNumber means no cached value: the base becomes the count of rows
			// inside the window, or 0 on any error.
			if (pattern.MaxNumber < 0)
			{
				OleDbCommand getFactNo = Utils.GetDateCmd("SELECT Count(" + fieldName + ") FROM " + tableName + " WHERE ", resetCode, dFrom, dTo);
				try
				{
					tmpID = ((int)(getFactNo.ExecuteScalar()));
				}
				catch
				{
					tmpID = 0;
				}

			}
			else
			{
				// The cached MaxNumber is reused only when MaxDate falls inside the current reset
				// window. Otherwise tmpID stays 0 and numbering restarts.
				bool isCorrect = true;

				if (dFrom != null)
				{
					if (AppSettings.Patterns[IdPattern].MaxDate < dFrom)
					{
						isCorrect = false;
					}
				}

				if (dTo != null)
				{
					if (AppSettings.Patterns[IdPattern].MaxDate > dTo)
					{
						isCorrect = false;
					}
				}

				if (isCorrect)
				{
					tmpID = AppSettings.Patterns[IdPattern].MaxNumber;
				}
			}

			// Raises the base so the first candidate is at least Start: with Start 100 and a base
			// of 5, tmpID becomes 99 and the loop tries 100 first.
			if (tmpID < AppSettings.Patterns[IdPattern].Start - 1)
				tmpID = AppSettings.Patterns[IdPattern].Start - 1;

			pattern.TempNumber = tmpID;

			string ret = "";
			string old = "";
			int cont;
			// Tries successive numbers until one is not yet stored in numberField, e.g. base 7
			// tries 8, then 9 if 8's text is taken. If the formatted text equals the previous try,
			// the pattern ignores the number, so the loop stops instead of spinning and returns
			// that text.
			do
			{
				tmpID++;
				ret = Pattern.GetFactorNumber(DateTime.Today, tmpID, AppSettings.Patterns[IdPattern].PatternCode);
				if (old == ret)
					break;
				old = ret;
				// Runs on MainConnection, which must already be open.
				OleDbCommand cmd = new OleDbCommand("SELECT Count(" + fieldName + ") FROM " + tableName + " WHERE " + numberField + " = @" + numberField + "", MainConnection);
				cmd.Parameters.AddWithValue("@" + numberField, ret);
				// A failed count leaves cont at 0, so the candidate is taken as free and the loop
				// ends.
				cont = 0;
				try
				{
					cont = ((int)(cmd.ExecuteScalar()));
				}
				catch { }
			} while (cont != 0);

			return ret;
		}

		#endregion الگوهای ثبت دفاتر

		public static bool ValueExists(string tableName, string fieldName, int ID)
		{
			return ValueExistsWithFilter(tableName, fieldName, ID, "");
		}

		/// <summary>
		/// Where is appended right after the ID comparison, so it must be empty or start with a
		/// space and a connector, e.g. " AND Active = true". Opens and closes MainConnection
		/// itself.
		/// </summary>
		public static bool ValueExistsWithFilter(string tableName, string fieldName, int ID, string Where)
		{
			Utils.OpenConnection();
			int count = (int)ExecuteScalarQuery("SELECT Count(" + fieldName + ") FROM " + tableName + " WHERE " + fieldName + " = " + ID.ToString() + Where);
			MainConnection.Close();
			return count > 0;
		}

		#region بروزرسانی نسخه فایل

		/// <summary>
		/// Both strings are parsed as System.Version and compared part by part as numbers:
		/// VersionStr "1.2.0" against FileName "1.10.0" returns true, although "1.2" sorts later as
		/// text. Malformed input throws.
		/// </summary>
		public static bool IsVersionLower(string VersionStr, string FileName)
		{
			Version Pro = new Version(FileName);
			Version Cur = new Version(VersionStr);

			if (Cur.CompareTo(Pro) < 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Reads the version stored in ProgStatus row 16 and, when the running assembly's version
		/// is higher, writes the assembly's version there and returns true. Needs MainConnection
		/// open; a missing row, unparsable text or any other error returns false.
		/// </summary>
		public static bool IsAppVersionAhead()
		{
			try
			{
				Version ver = new Version((string)ExecuteScalarQuery("SELECT ProgStatus FROM ProgStatus WHERE ProgID = 16"));
				Version cur = Assembly.GetExecutingAssembly().GetName().Version;
				if (cur.CompareTo(ver) > 0)
				{
					ExecuteCommand("UPDATE ProgStatus SET ProgStatus = '" + cur.ToString() + "' WHERE ProgID = 16");
					return true;
				}
			}
			catch { }

			return false;
		}

		/// <summary>
		/// A newer assembly than row 16 shows an error and returns false; an older one offers an
		/// update, exits the application on Yes, and returns false. Equal versions, and any
		/// exception while reading, return true. The finally block closes MainConnection on every
		/// path.
		/// </summary>
		public static bool CheckAppVersion()
		{
			try
			{
				Utils.OpenConnection();
				Version ver = new Version((string)ExecuteScalarQuery("SELECT ProgStatus FROM ProgStatus WHERE ProgID = 16"));
				Version cur = Assembly.GetExecutingAssembly().GetName().Version;

				if (cur.CompareTo(ver) > 0)
				{
					MainConnection.Close();
					MessageBoxFa.Show("نسخه فعلی با فایل بانک اطلاعاتی همخوانی ندارد\r\nدر صورت ادامه خطرناک خواهد بود.\r\nنسخه فعلی: " + cur.ToString() + "\r\nنسخه بانک اطلاعاتی: " + ver.ToString(), "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				else if (cur.CompareTo(ver) < 0)
				{
					MainConnection.Close();
					if (MessageBoxFa.Show("نسخه فعلی با فایل بانک اطلاعاتی همخوانی ندارد\r\nبرای بروزرسانی بانک اطلاعاتی نسخه را بروزرسانی کنید.\r\nنسخه فعلی: " + cur.ToString() + "\r\nنسخه بانک اطلاعاتی: " + ver.ToString(), "خطا", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
					{
						Utils.CheckUpdatesNet();
						Application.Exit();
					}

					return false;
				}
			}
			catch {}
			finally
			{
				MainConnection.Close();
			}

			return true;
		}

		#endregion بروزرسانی نسخه فایل
		/// <summary>
		/// Returns the text of ProgStatus row 17, or the fixed default when the query fails or
		/// finds no row, since ToString on a null result throws and is caught.
		/// </summary>
		public static string GetDatabaseVersion()
		{
			Utils.OpenConnection();
			OleDbCommand cmd = new OleDbCommand("SELECT ProgStatus FROM ProgStatus WHERE ProgID = 17", MainConnection);
			string progName = "مجموعه نرم افزاری چک";
			try
			{
				progName = cmd.ExecuteScalar().ToString();
			}
			catch { }
			MainConnection.Close();
			return progName;
		}

		/// <summary>
		/// Probes for the Property column of BankDoc by selecting it; if that query throws for any
		/// reason, the column is added as Integer. Needs MainConnection open.
		/// </summary>
		public static void EnsureSchema()
		{
			bool result = true;
			OleDbCommand cmd = new OleDbCommand("SELECT Property FROM BankDoc WHERE DocID = 1", MainConnection);
			try
			{
				OleDbDataReader dbReader = cmd.ExecuteReader();
				dbReader.Close();
				result = false;
			}
			catch
			{
				result = true;
			}

			if (result)
			{
				ExecuteCommand("ALTER TABLE BankDoc ADD COLUMN Property Integer");
			}
		}

		/// <summary>
		/// Maps document types to finance types of the same name; any other type, such as
		/// DocTypes.Creditor, falls back to FinanceTypes.Pay.
		/// </summary>
		public static FinanceTypes ToFinanceType(DocTypes dt)
		{
			switch (dt)
			{
				case DocTypes.Received:
					return FinanceTypes.Received;
				case DocTypes.Pay:
					return FinanceTypes.Pay;
				case DocTypes.Fund:
					return FinanceTypes.Fund;
				case DocTypes.Harvest:
					return FinanceTypes.Harvest;
				case DocTypes.Income:
					return FinanceTypes.Income;
				case DocTypes.Cost:
					return FinanceTypes.Cost;
				case DocTypes.BuyCheck:
					return FinanceTypes.BuyCheck;
				case DocTypes.SellCheck:
					return FinanceTypes.SellCheck;
				case DocTypes.Transfer:
					return FinanceTypes.Transfer;
				case DocTypes.Wage:
					return FinanceTypes.Wage;
				default:
					return FinanceTypes.Pay;
			}
		}

		#region SMS

		/// <summary>
		/// Maps document types to their SMS sections; types not listed, such as DocTypes.Cost, fall
		/// back to SMSSections.Pay.
		/// </summary>
		public static SMSSections ToSmsSection(DocTypes dt)
		{
			switch (dt)
			{
				case DocTypes.Received:
					return SMSSections.Receive;
				case DocTypes.Pay:
					return SMSSections.Pay;
				case DocTypes.Fund:
					return SMSSections.Fund;
				case DocTypes.Harvest:
					return SMSSections.Harvest;
				case DocTypes.Income:
					return SMSSections.Income;
				case DocTypes.Creditor:
					return SMSSections.AddCreditor;
				case DocTypes.Debtor:
					return SMSSections.AddDebtor;
				case DocTypes.Enter:
					return SMSSections.InvEntry;
				case DocTypes.Exit:
					return SMSSections.InvExit;
				case DocTypes.InBack:
					return SMSSections.InvInBack;
				case DocTypes.OutBack:
					return SMSSections.InvOutBack;
				case DocTypes.BuyFactor:
					return SMSSections.FactorBuy;
				case DocTypes.SellFactor:
					return SMSSections.FactorSell;
				case DocTypes.BackFactor:
					return SMSSections.FactorBack;
				case DocTypes.ReturnFactor:
					return SMSSections.FactorReturn;
				case DocTypes.PreSellFactor:
					return SMSSections.FactorPrv;
				default:
					return SMSSections.Pay;
			}
		}

		#endregion SMS

		/// <summary>
		/// Counts BankDoc rows of type Type whose DocNo equals DocTitle, leaving out the row whose
		/// DocID equals NewNo, and reports whether any exist. Needs MainConnection open.
		/// </summary>
		public static bool DocNoExists(string NewNo, string DocTitle, int Type)
		{
			bool state = dTFNy9Gp9faikOKtbF.Guard.rkHBpe4f5x();
			OleDbCommand cmd = new OleDbCommand("SELECT Count(DocNo) FROM BankDoc WHERE DocID <> @DocID AND DocNo = @DocNo AND DocType = @DocType", MainConnection);
			cmd.Parameters.AddWithValue("@DocID", NewNo);
			cmd.Parameters.AddWithValue("@DocNo", DocTitle);
			cmd.Parameters.AddWithValue("@DocType", Type);
			int count = (int)cmd.ExecuteScalar();
			dTFNy9Gp9faikOKtbF.Guard.kw0B6AWnOX(state);
			return count > 0;
		}

		/// <summary>
		/// Returns 0 when row 14 is marked registered (text "true" in any case), -1 when it has no
		/// install date, 1 when the install date is more than seven days before today, else 0.
		/// Installed eight days ago gives 1, seven days ago gives 0. Errors, including a missing
		/// row, return 0.
		/// </summary>
		public static int GetTrialStatus()
		{
			try
			{
				object registered = ExecuteScalarQuery("SELECT IsRegistered FROM ProgStatus WHERE ProgID = 14");
				if (registered != DBNull.Value && registered.ToString().ToLower() == "true")
				{
					return 0;
				}

				object installDate = ExecuteScalarQuery("SELECT InstallDate FROM ProgStatus WHERE ProgID = 14");
				if (installDate == DBNull.Value)
				{
					return -1;
				}

				if (((DateTime)installDate).Date < DateTime.Today.AddDays(-7))
				{
					return 1;
				}
			}
			catch { }

			return 0;
		}

		#region MainWindow

		/// <summary>
		/// Checks the same path that the initial connection string uses as its data source.
		/// </summary>
		public static bool CheckDataFileExists()
		{
			string path = AppSettings.AppDirectory + AppSettings.SmsSenderId;
			if (!File.Exists(path))
			{
				MessageBoxFa.Show("فایل با این مسیر وجود ندارد " + path, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}

			return true;
		}

		/// <summary>
		/// GUID becomes ServerPath and SMSFlag, parsed as bool, becomes UseRemoteServer. Any
		/// failure, such as no row or a flag that is not true or false, stops the read where it
		/// failed and is ignored; finally closes LocalConnection even after the return.
		/// </summary>
		private static void CheckLincence()
		{
			try
			{
				Utils.OpenConnectionLocal();
				OleDbDataReader dbReader = new OleDbCommand("SELECT [GUID], SMSFlag FROM ProgStatus WHERE ProgID = 14", LocalConnection).ExecuteReader();
				dbReader.Read();
				ServerPath = dbReader["GUID"].ToString();
				UseRemoteServer = bool.Parse(dbReader["SMSFlag"].ToString());
				dbReader.Close();

				return;
			}
			catch
			{
			}
			finally
			{
				LocalConnection.Close();
			}
		}

		/// <summary>
		/// Outside trial mode, when remote use is on, points MainConnection at ServerPath +
		/// SmsSenderId and makes ServerPath the application directory. Returns false only when the
		/// remote logo file is missing; trial mode returns true without touching the connection.
		/// </summary>
		public static bool ConnectToDatabase()
		{
			if (!AppSettings.IsTrialMode)
			{
				CheckLincence();

				if (UseRemoteServer)
				{
					MainConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ServerPath + AppSettings.SmsSenderId + ";Jet OLEDB:Database Password=" + AppSettings.SmsTemplate);
					AppSettings.AppDirectory = ServerPath;
					string picture = ServerPath + AppSettings.SmsSenderId + @"\Logo.jpg";
					if (!File.Exists(picture))
					{
						string text = picture;
						// A leading C:\ is moved to the end of the shown text: C:\Data\Logo.jpg is
						// shown as Data\Logo.jpgC:\.
						if (picture.StartsWith(@"C:\"))
						{
							text = picture.Replace(@"C:\", "") + @"C:\";
						}
						MessageBoxFa.Show("عکس لوگو با این مسیر وجود ندارد" + text, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// On Yes, resets the local settings and restarts the application; on No nothing changes.
		/// </summary>
		public static void ConfirmAndRestart()
		{
			if (MessageBoxFa.Show("کاربر گرامی این نسخه از نرم افزار فقط جنبه آزمایشی دارد.\r\nلطفا برای اجرای نسخه کامل آن با بخش فروش شرکت torrero تماس بگیرید.", "خطا", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
			{
				ResetLocalData();
				Utils.RestartApp();
			}
		}

		/// <summary>
		/// Writes SMSFlag false into local row 14, so the next CheckLincence leaves UseRemoteServer
		/// false and ConnectToDatabase keeps MainConnection on the local file; SMSPass is
		/// overwritten too.
		/// </summary>
		public static void ResetLocalData()
		{
			Utils.OpenConnectionLocal();
			ExecuteLocalCommand("UPDATE ProgStatus SET SMSPass = '" + "123" + "', SMSFlag = false WHERE ProgID = 14");
			LocalConnection.Close();
		}

		/// <summary>
		/// The fourth restriction filters TABLE_TYPE to "Table", leaving out views and system
		/// tables, and column 2 of each schema row is TABLE_NAME. The connection must be closed on
		/// entry, because Open throws on an already open connection.
		/// </summary>
		public static List<string> GetTableNames(OleDbConnection myAccessConn)
		{
			System.Collections.Generic.List<string> result = new List<string>();
			string[] restrictions = { null, null, null, "Table" };

			myAccessConn.Open();
			var accessSchema = myAccessConn.GetSchema("Tables", restrictions);
			myAccessConn.Close();

			for (var i = 0; i < accessSchema.Rows.Count; i++)
			{
				result.Add(accessSchema.Rows[i][2].ToString());
			}

			return result;
		}
		#endregion MainWindow
	}
}
