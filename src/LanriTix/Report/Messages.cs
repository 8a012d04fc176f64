namespace LanriTix.Report
{
	/// <summary>
	/// پیغام های پنجره گزارش گردش حساب بانک
	/// </summary>
	internal static class Messages
	{
		public const string ErrerSelectItem = "دست کم یک ستون را برای گزارش انتخاب کنید.";
		public const string NotExportToExcel = "گزارشی برای ارسال به اکسل نیست.";
		public const string NotExportToPdf = "گزارشی برای ساختن فایل PDF نیست.";
	}
}
