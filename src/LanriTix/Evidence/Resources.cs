/*
 * Holds compile-time string constants: the Persian display texts of one form, plus a font name.
 * Each name's prefix points to the form member or handler it belongs to, and since they are const,
 * every use gets the value inlined when compiled.
 */
namespace LanriTix.Evidence
{
	/// <summary>
	/// The texts of the document window (TransferAddForm).
	/// </summary>
	internal static class Resources
	{
		public const string AccessibleNameKolKhaneh = "حساب";
		/// <summary>
		/// Same text as AmaliatForm_InitializeComponent_Mablagh, yet a separate constant, so
		/// editing one leaves the other unchanged.
		/// </summary>
		public const string AccessibleNameMablagh = "مبلغ";
		public const string AccessibleNameTarikh = "تاریخ";
		public const string AccessibleNameTozihat = "توضیحات";
		public const string AmaliatForm_InitializeComponent_AfzoodanSanad = "افزودن سند";
		public const string AmaliatForm_InitializeComponent_KhososeSanad = "مشخصات سند";
		public const string AmaliatForm_InitializeComponent_Mablagh = "مبلغ";
		public const string AmaliatForm_InitializeComponent_Tarikh = "تاریخ";
		public const string AmaliatForm_cmdSave_Click_DestMejMabdaIsYekiae = "مبداء و مقصد انتقال یکی است.";
		public const string AmaliatForm_validatorExtender1_ValidatePro_AddadeNamotabare = "عدد وارد شده نامعتبر است.";
		public const string AmaliatForm_validatorExtender1_ValidatePro_EnterMablagh = "مبلغ را وارد کنید.";
		/// <summary>
		/// This is the only Latin-script value here, a font family name rather than text shown to
		/// the user.
		/// </summary>
		public const string FontFamily = "Tahoma";
		/// <summary>
		/// The leading space lets this text be appended straight after other text and still stay
		/// separated from it.
		/// </summary>
		public const string TafghitMoshtari_txtMablagh_TextChanged_TomanBeHorofNamovarNamayesh = " تومان";
		public const string TarakonIncomeForm_addMoshtariBtn_Click_EnterDate = "تاریخ را وارد کنید.";
		public const string Warning = "هشدار";
		public const string cmdReject_Text = "انصراف";
		public const string cmdSave_Text = "ثبت";
	}
}
