/*
 * Gathers fixed values shared across the program: product and group enums, one color, reseller
 * role names, and the cheque states and message strings the forms show. Nothing here runs any
 * logic.
 */
using System.Drawing;

namespace ValdaLor.Classes
{
	public class Constants
	{
		/// <summary>
		/// Members take values from zero in declaration order, so inserting one shifts the number
		/// of every member after it.
		/// </summary>
		public enum Softwares { Accounting, AccountingPlus, AS, Inventory, Factor, Order, Finance, Loan, Check, Bourse, Coin, Guard, Salary, SalaryPlus }

		public enum SoftwareGroups { Accounting }

		public class SoftwareColors
		{
			/// <summary>
			/// This is a static field, not a constant, so it is built once when the type loads and
			/// any code can assign it.
			/// </summary>
			public static Color Orange = Color.FromArgb(255, 192, 128);
		}

		/// <summary>
		/// The roles a user of a reseller's copy may have.
		/// </summary>
		public class ResellerAccessName
		{
			public const string Administrator = "Administrator";
			public const string Seller = "Seller";
			public const string Operator = "Operator";
		}

		// States of a received cheque, as the lists show and compare them.
		public const string NotFinished = "وصول نشده";
		public const string Finished = "وصول شده";
		public const string NotPassed = "برگشتی";
		public const string NotReceived = "خرج شده";

		public const string SumAmountColon = "جمع مبلغ : ";
		public const string Information = "پیغام";
		public const string SureDelete = "آیا از حذف موارد انتخاب شده اطمینان دارید؟";
		public const string CannotEditFinished = "چک وصول شده قابل ویرایش نیست.";
		public const string RefreshChecks = "وضعیت چک های انتخاب شده تغییر کرد.";
		public const string CannotRegisterNotFinished = "این کار فقط برای چک وصول شده ممکن است.";
		public const string PersonNotFound = "شخص یافت نشد";
		public const string BankNotFound = "بانک یافت نشد";
		public const string OperationFail = "ثبت انجام نشد";
	}
}
