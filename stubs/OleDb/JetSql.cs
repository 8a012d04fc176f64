// Stand-in for the Jet OLE DB provider (System.Data.OleDb): the Jet SQL dialect and Jet's
// functions and value types, over SQLite through Mono.Data.Sqlite.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	internal static class JetSql
	{
		/// <summary>How every date is stored and bound, so text comparisons order them.</summary>
		internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
		private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		private static readonly string[] LiteralFormats = { "M/d/yyyy H:m:s", "M/d/yyyy H:m", "M/d/yyyy", "yyyy-M-d H:m:s", "yyyy-M-d" };
		private static readonly string[] StoredFormats = { DateFormat, "yyyy-MM-dd" };
		private static readonly Regex Placeholder = new Regex(@"@\w+|\?");
		private static readonly Regex TrueFalse = new Regex(@"\b(true|false)\b", RegexOptions.IgnoreCase);
		private static readonly Regex DeleteStar = new Regex(@"\bDELETE\s*\*\s*FROM\b", RegexOptions.IgnoreCase);

		/// <summary>
		/// Jet SQL to SQLite, outside literals and [bracketed] or `quoted` names: @name and ? become
		/// ?, #M/d/yyyy H:m:s# becomes '2020-03-07 14:05:00', True/False become 1/0, &amp; becomes ||,
		/// DELETE * FROM becomes DELETE FROM, and a "double-quoted" literal becomes a 'single-quoted' one.
		/// </summary>
		internal static string Translate(string sql, out int placeholders)
		{
			var output = new StringBuilder();
			var code = new StringBuilder();
			int count = 0;
			Action flush = () =>
			{
				string s = Placeholder.Replace(code.ToString(), m => { count++; return "?"; });
				s = TrueFalse.Replace(s, m => m.Value.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
				output.Append(DeleteStar.Replace(s.Replace("&", "||"), "DELETE FROM"));
				code.Clear();
			};
			for (int i = 0; i < sql.Length; i++)
			{
				char c = sql[i];
				char close = c == '[' ? ']' : (c == '\'' || c == '"' || c == '`' || c == '#') ? c : '\0';
				int j = close == '\0' ? -1 : sql.IndexOf(close, i + 1);
				while (j > 0 && (c == '\'' || c == '"') && j + 1 < sql.Length && sql[j + 1] == c)
					j = sql.IndexOf(c, j + 2);
				DateTime date = DateTime.MinValue;
				// Only the formats in LiteralFormats are read as dates; any other #...# text, such
				// as a month name that Jet accepts, stays in the code unchanged.
				if (j < 0 || (c == '#' && !DateTime.TryParseExact(sql.Substring(i + 1, j - i - 1).Trim(), LiteralFormats, Inv, DateTimeStyles.None, out date)))
				{
					code.Append(c);
					continue;
				}
				flush();
				string body = sql.Substring(i + 1, j - i - 1);
				if (c == '#')
					output.Append('\'').Append(date.ToString(DateFormat, Inv)).Append('\'');
				else if (c == '"')
					output.Append('\'').Append(body.Replace("\"\"", "\"").Replace("'", "''")).Append('\'');
				else
					output.Append(sql, i, j - i + 1);
				i = j;
			}
			flush();
			placeholders = count;
			return output.ToString();
		}

		/// <summary>A parameter's value as SQLite stores it: dates as text, bool as 1/0, enums as numbers.</summary>
		internal static object Bind(object value)
		{
			if (value == null || value is DBNull)
				return DBNull.Value;
			if (value is DateTime)
				return ((DateTime)value).ToString(DateFormat, Inv);
			if (value is bool)
				return (bool)value ? 1L : 0L;
			if (value is Enum)
				return Convert.ToInt64(value);
			// Decimal values are bound as double, so digits beyond double precision are lost,
			// where Jet keeps Currency and Decimal exact.
			if (value is decimal || value is float)
				return Convert.ToDouble(value);
			return value;
		}

		private static bool Has(string type, params string[] names)
		{
			foreach (string n in names)
				if (type.Contains(n))
					return true;
			return false;
		}

		private static object Int(long v)
		{
			return v >= int.MinValue && v <= int.MaxValue ? (object)(int)v : v;
		}

		/// <summary>A stored value (long, double, string or byte[]) as Jet returns a column of the declared type.</summary>
		internal static object AsJet(string declared, object raw)
		{
			if (raw is DBNull)
				return raw;
			string t = (declared ?? "").ToUpperInvariant();
			string s = raw as string;
			double d;
			if (Has(t, "TEXT", "CHAR", "MEMO", "STRING"))
				return s ?? Convert.ToString(raw, Inv);
			if (Has(t, "DATE", "TIME"))
				return ToDate(raw) ?? raw;
			if (Has(t, "BIT", "BOOL", "YESNO", "LOGICAL"))
				return s == null ? Convert.ToDouble(raw) != 0 : s.Equals("true", StringComparison.OrdinalIgnoreCase) || (double.TryParse(s, NumberStyles.Float, Inv, out d) && d != 0);
			if (Has(t, "INT", "LONG", "COUNTER", "AUTOINCREMENT", "SHORT", "BYTE"))
				return raw is long ? Int((long)raw) : raw;
			if (Has(t, "DOUBLE", "REAL", "FLOAT", "CURRENCY", "MONEY", "NUMERIC", "DECIMAL", "SINGLE"))
				return s == null ? Convert.ToDouble(raw) : double.TryParse(s, NumberStyles.Float, Inv, out d) ? (object)d : s;
			if (raw is long)
				return Int((long)raw);
			DateTime date;
			if (t == "" && s != null && DateTime.TryParseExact(s, StoredFormats, Inv, DateTimeStyles.None, out date))
				return date;
			return raw;
		}

		/// <summary>Stored date text (or a Jet day number) as DateTime; null when it is neither.</summary>
		internal static object ToDate(object v)
		{
			DateTime date;
			if (v is string)
				return DateTime.TryParseExact((string)v, StoredFormats, Inv, DateTimeStyles.None, out date) || DateTime.TryParse((string)v, Inv, DateTimeStyles.None, out date) ? (object)date : null;
			if (v is long || v is double)
				return DateTime.FromOADate(Convert.ToDouble(v));
			return null;
		}
	}

	/// <summary>Jet functions SQLite lacks (it has IIF). Mono.Data.Sqlite binds the registered ones on each Open.</summary>
	internal abstract class JetFunction : SqliteFunction
	{
		protected const string F = JetSql.DateFormat;

		/// <summary>
		/// Called once. Mono.Data.Sqlite's own search for the attribute gives up silently at the
		/// first error it meets, so the functions are registered by name as well; a second
		/// binding of one function only replaces the first.
		/// </summary>
		internal static void Register()
		{
			foreach (Type t in new[] { typeof(JetNow), typeof(JetDate), typeof(JetYear), typeof(JetMonth), typeof(JetDay), typeof(JetNz),
				typeof(JetLen), typeof(JetMid), typeof(JetCStr), typeof(JetCInt), typeof(JetCLng), typeof(JetCDbl), typeof(JetVal) })
				RegisterFunction(t);
		}

		protected static object Part(object v, Func<DateTime, int> part)
		{
			object d = JetSql.ToDate(v);
			return d == null ? (object)DBNull.Value : (long)part((DateTime)d);
		}

		protected static string Text(object v)
		{
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		protected static double Number(object v)
		{
			return Convert.ToDouble(v, CultureInfo.InvariantCulture);
		}
	}

	[SqliteFunction(Name = "Now", Arguments = 0, FuncType = FunctionType.Scalar)]
	internal sealed class JetNow : JetFunction { public override object Invoke(object[] a) { return DateTime.Now.ToString(F, CultureInfo.InvariantCulture); } }

	[SqliteFunction(Name = "Date", Arguments = 0, FuncType = FunctionType.Scalar)]
	internal sealed class JetDate : JetFunction { public override object Invoke(object[] a) { return DateTime.Today.ToString(F, CultureInfo.InvariantCulture); } }

	[SqliteFunction(Name = "Year", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal sealed class JetYear : JetFunction { public override object Invoke(object[] a) { return Part(a[0], d => d.Year); } }

	[SqliteFunction(Name = "Month", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal sealed class JetMonth : JetFunction { public override object Invoke(object[] a) { return Part(a[0], d => d.Month); } }

	[SqliteFunction(Name = "Day", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal sealed class JetDay : JetFunction { public override object Invoke(object[] a) { return Part(a[0], d => d.Day); } }

	[SqliteFunction(Name = "Nz", Arguments = 2, FuncType = FunctionType.Scalar)]
	internal sealed class JetNz : JetFunction { public override object Invoke(object[] a) { return a[0] is DBNull ? a[1] : a[0]; } }

	[SqliteFunction(Name = "Len", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal sealed class JetLen : JetFunction { public override object Invoke(object[] a) { return a[0] is DBNull ? a[0] : (long)Text(a[0]).Length; } }

	[SqliteFunction(Name = "Mid", Arguments = -1, FuncType = FunctionType.Scalar)]
	internal sealed class JetMid : JetFunction
	{
		public override object Invoke(object[] a)
		{
			if (a[0] is DBNull)
				return a[0];
			string s = Text(a[0]);
			int start = Math.Min(Convert.ToInt32(a[1]) - 1, s.Length);
			return a.Length > 2 ? s.Substring(start, Math.Min(Convert.ToInt32(a[2]), s.Length - start)) : s.Substring(start);
		}
	}

	[SqliteFunction(Name = "CStr", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal sealed class JetCStr : JetFunction { public override object Invoke(object[] a) { return a[0] is DBNull ? a[0] : Text(a[0]); } }

	[SqliteFunction(Name = "CInt", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal sealed class JetCInt : JetFunction { public override object Invoke(object[] a) { return a[0] is DBNull ? a[0] : (long)Math.Round(Number(a[0])); } }

	[SqliteFunction(Name = "CLng", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal sealed class JetCLng : JetFunction { public override object Invoke(object[] a) { return a[0] is DBNull ? a[0] : (long)Math.Round(Number(a[0])); } }

	[SqliteFunction(Name = "CDbl", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal sealed class JetCDbl : JetFunction { public override object Invoke(object[] a) { return a[0] is DBNull ? a[0] : Number(a[0]); } }

	[SqliteFunction(Name = "Val", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal sealed class JetVal : JetFunction
	{
		public override object Invoke(object[] a)
		{
			// Reading stops at the first character outside the number pattern, so "1 2" gives 1,
			// where Jet's Val skips embedded spaces and gives 12.
			string head = Regex.Match(Text(a[0]), @"^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?").Value;
			return head == "" ? 0d : Number(head);
		}
	}
}
