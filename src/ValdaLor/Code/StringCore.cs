/*
 * Only constants live here. The report builds its query by joining the filter and sort pieces in
 * the order given below, so SPPre + UserIDFilter + "5" + CNVShopp + OrderBy + FieldIDDateAndTime +
 * Desc gives " WHERE (UserID = 5) ORDER BY DateAndTime DESC".
 */
namespace ValdaLor.Code
{
	/// <summary>
	/// Captions, messages and SQL pieces of the user log report (Report.UserLogReportForm). The
	/// column names are those of the Logs table that ValdaLor.Classes.Log writes.
	/// </summary>
	public static class StringCore
	{
		/// <summary>
		/// These go into the SQL as bare names, so each must equal a Logs column exactly or the
		/// query fails.
		/// </summary>
		public const string ID = "ID";
		public const string Name = "Name";
		public const string Type = "Type";
		public const string FieldIDDateAndTime = "DateAndTime";
		/// <summary>
		/// This names the column; the like-named Desc further down is the sort keyword, not this
		/// field.
		/// </summary>
		public const string FieldIDDesc = "Desc";
		public const string FieldIDUserID = "UserID";
		public const string FieldIDUserName = "UserName";

		// The pieces that follow the query's prefix: [user filter] ORDER BY field [DESC].
		public const string SPPre = " ";
		/// <summary>
		/// Leaves a parenthesis open that CNVShopp closes, so the user id goes between them;
		/// leaving out both lists every user.
		/// </summary>
		public const string UserIDFilter = "WHERE (UserID = ";
		public const string CNVShopp = ")";
		/// <summary>
		/// OrderBy and Desc carry their own leading spaces, so they join straight onto the piece
		/// before them.
		/// </summary>
		public const string OrderBy = " ORDER BY ";
		public const string Desc = " DESC";

		public const string LogReports = "گزارش ثبت رخداد برنامه";
		public const string FromDate = " از تاریخ ";
		public const string ToDate = " تا تاریخ ";
		public const string Message = "پیغام";
		public const string CheakChooseOneItem = "حداقل یک ستون را انتخاب کنید.";
		public const string DataReport = "برای خروجی اکسل ابتدا گزارش را نمایش دهید.";
		public const string CreateReportPDF = "برای خروجی PDF ابتدا گزارش را نمایش دهید.";
		public const string All = "همه";
		public const string DefaultFontName = "Tahoma";

		public const string Print = "چاپ";
		public const string PrintTip = "چاپ (Ctrl+P)";
		public const string PrintPreview = "پیش نمایش";
		public const string PrintPreviewTip = "پیش نمایش چاپ (Ctrl+Q)";
		public const string PageSetup = "تنظیم صفحه";
		public const string PaperSizeA5 = "A5";
		public const string PaperSizeA4 = "A4";
		public const string View = "نمایش";
		public const string ViewTip = "نمایش گزارش (Ctrl+R)";
		public const string ViewReport = "نمایش گزارش";
		public const string ExportExcel = "خروجی اکسل";
		public const string ExportExcelTip = "خروجی اکسل (Ctrl+X)";
		public const string ExportPdf = "خروجی PDF";
		public const string ExportPdfTip = "خروجی PDF (Ctrl+T)";
		public const string UserLogFileName = "گزارش کاربران";
		/// <summary>
		/// Dialog filter syntax is the shown label, a pipe, then the pattern, so only .xls files
		/// are listed.
		/// </summary>
		public const string ExcelFilter = "Excel (*.xls)|*.xls";

		public const string ColumnRow = "ردیف";
		public const string ColumnDate = "تاریخ و زمان";
		public const string ColumnName = "نام گزارش";
		public const string ColumnUser = "نام کاربر";
		public const string ColumnDesc = "شرح عملیات";
		public const string CheckAll = "انتخاب همه";
		public const string ClearCheck = "حذف انتخاب ها";
		public const string ReverseCheck = "انتخاب برعکس";
		public const string SortType = "نوع مرتب سازی:";
		public const string SortAscending = "صعودی";
		public const string SortDescending = "نزولی";
		public const string SortColumn = "مرتب سازی:";

		public const string UserLabel = "کاربر:";
		public const string SelectUser = "انتخاب کاربر";
		public const string FromDateLabel = "از تاریخ:";
		public const string FromDateTitle = "از تاریخ";
		public const string ToDateLabel = "تا تاریخ:";
		public const string ToDateTitle = "تا تاریخ";
		public const string DefaultDates = "بازه:";
		public const string DefaultDatesTitle = "بازه زمانی";

		// The periods of Utils.SetDates, by index.
		public const string DateRange1 = "انتخاب کنید";
		/// <summary>
		/// Utils.SetDates picks its period by position, so reordering these entries changes which
		/// period each choice selects.
		/// </summary>
		public const string DateRange2 = "امروز";
		public const string DateRange3 = "هفته جاری";
		public const string DateRange4 = "ماه جاری";
		public const string DateRange5 = "سال جاری";
		public const string DateRange6 = "هفته گذشته";
		public const string DateRange7 = "ماه گذشته";
		public const string DateRange8 = "بدون محدودیت";
	}
}
