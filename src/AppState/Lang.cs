namespace AppState
{
	/// <summary>
	/// Captions that the settings pages share.
	/// </summary>
	internal static class Lang
	{
		public const string SMSPatterns = "الگوهای پیامک";
	}
}
