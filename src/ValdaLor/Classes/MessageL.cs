namespace ValdaLor.Classes
{
    /// <summary>
    /// عنوان پیام های گزارش ها
    /// </summary>
    public static class MessageL
    {
        public const string StrCaption = "پیام نرم افزار";
    }
}
