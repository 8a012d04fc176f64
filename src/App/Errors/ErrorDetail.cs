/*
 * Builds an error record for an object name and line, taking its message and severity from the
 * error code in the constructor, where a switch maps each listed code to a looked-up message and a
 * severity of 3 or 4.
 */
using System.Runtime.CompilerServices;

namespace App.Errors
{
	internal class ErrorDetail
	{
		public string ObjectName;

		public ErrorCode Code;

		public int Line;

		public string Message;

		public int Severity;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ErrorDetail(string objectName, ErrorCode code, int line)
		{
			// These defaults stay in place for any code the switch does not list, so every record
			// ends up with a non-null message and a severity.
			Message = "";
			Severity = 4;
			ObjectName = objectName;
			Code = code;
			Line = line;
			switch (code)
			{
			case ErrorCode.Code0:
				// Each case fetches its text from StringLookup by a fixed key.
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(369450);
				Severity = 4;
				break;
			case ErrorCode.Code1:
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(25220);
				Severity = 4;
				break;
			case ErrorCode.Code2:
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(369474);
				Severity = 4;
				break;
			case ErrorCode.Code3:
				// Code3 gets no text at all, yet still has severity 4.
				Message = "";
				Severity = 4;
				break;
			case ErrorCode.Code12:
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(369498);
				Severity = 4;
				break;
			case ErrorCode.Code13:
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(369610);
				Severity = 4;
				break;
			case ErrorCode.Code14:
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(369718);
				Severity = 4;
				break;
			case ErrorCode.Code4:
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(21980);
				// Code4 through Code9 have severity 3, while Code0 through Code3 and Code12
				// through Code14 have severity 4.
				Severity = 3;
				break;
			case ErrorCode.Code5:
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(369790);
				Severity = 3;
				break;
			case ErrorCode.Code6:
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(369814);
				Severity = 3;
				break;
			case ErrorCode.Code7:
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(22004);
				Severity = 3;
				break;
			case ErrorCode.Code8:
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(369838);
				Severity = 3;
				break;
			case ErrorCode.Code9:
				Message = yK9r96aFGciXalOJend.StringLookup.GetString(369862);
				Severity = 3;
				break;
			// Code10, Code11 and unlisted codes keep the empty message and severity 4.
			case ErrorCode.Code10:
			case ErrorCode.Code11:
			default:
				break;
			}
		}
	}
}
