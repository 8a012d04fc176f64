using System;

namespace ValdaLor.Code
{
	// PLACEHOLDER: written for real by the SMS issue.
	public static class SMS
	{
		public static bool Enable;

		public static bool SendSMS(string number, string text, out string error) { throw new NotImplementedException(); }

		public static bool SendAutoSectionSMS(int section, string query, string[] values, out string error) { throw new NotImplementedException(); }
	}
}
