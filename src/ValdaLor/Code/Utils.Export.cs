using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValdaLor.Code
{
	public static partial class Utils
	{
		// PLACEHOLDER: written for real by the Excel issue.
		public static void ExportExcel(string path, List<string> headers, List<string[]> rows) { throw new NotImplementedException(); }

		public static void ExportPdf(WebBrowser browser) { throw new NotImplementedException(); }
	}
}
