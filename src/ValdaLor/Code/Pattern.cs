using System;

namespace ValdaLor.Code
{
	/// <summary>
	/// A document numbering pattern. The first digit of its code is the reset period
	/// (0 day, 1 week, 2 month, 3 year; 4 to 6 the last week, month or year; 7 never).
	/// </summary>
	public class Pattern
	{
		public int ID;
		public string Name;
		public string PatternCode;
		public string ResetCode;
		public int Start;
		/// <summary>
		/// The highest number given, when known, with its date; -1 when not known.
		/// </summary>
		public int MaxNumber = -1;
		public DateTime MaxDate;
		public int TempNumber;

		public Pattern(int id, string name, string patternCode, string keys, int start)
		{
			ID = id;
			Name = name;
			PatternCode = patternCode;
			ResetCode = patternCode.Substring(0, 1);
			Start = start;
		}

		public static int GetResetID(string resetCode)
		{
			int id;
			return int.TryParse(resetCode, out id) && id >= 0 && id <= 7 ? id : 7;
		}

		public static string GetFactorNumber(DateTime date, int number, string patternCode)
		{
			return number.ToString();
		}
	}
}
