namespace LanriTix.Properties {
    // The texts the reminder report (Report.ReminderReportForm) asks for that the generated accessors lack.
    internal partial class Resources {
        internal const string mnuReportCheck = "گزارش چک";
        internal const string lblCheck = " چک";
        internal const string lblSelectAtLeast = "حداقل یک ستون را انتخاب کنید.";
        internal const string Velravio_Soft = "پیغام";
        internal const string Export_Not_Found = "ابتدا گزارش را نمایش دهید.";
    }
}
