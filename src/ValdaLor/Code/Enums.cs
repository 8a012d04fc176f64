namespace ValdaLor.Code
{
	public enum DBDataType { String, Integer, Double, Date, DateTime, Boolean }

	public enum DocTypes { Received, Pay, Fund, Harvest, Income, Cost, BuyCheck, SellCheck, Transfer, Wage, Creditor, Debtor, Enter, Exit, InBack, OutBack, BuyFactor, SellFactor, BackFactor, ReturnFactor, PreSellFactor }

	public enum FinanceTypes { Received, Pay, Fund, Harvest, Income, Cost, BuyCheck, SellCheck, Transfer, Wage }

	public enum SMSSections { Receive, Pay, Fund, Harvest, Income, AddCreditor, AddDebtor, InvEntry, InvExit, InvInBack, InvOutBack, FactorBuy, FactorSell, FactorBack, FactorReturn, FactorPrv }

	public enum PrintTypes { A5, Thermal }

	/// <summary>
	/// Numbering patterns, by the ID of their entry in AppSettings.Patterns.
	/// </summary>
	public enum FactorPatterns { Sheba = 12 }

	/// <summary>
	/// A row of a list (a subject, a category) by its id and name.
	/// </summary>
	public class DBField
	{
		public int SubID;

		public string SubName;
	}

	/// <summary>
	/// The values of the DisplayInfo settings PaperSize and DateLanguage.
	/// </summary>
	public static class GeneralEnums
	{
		public enum PaperSize { A4 = 1, A5 = 2 }

		public enum DateLanguage { English = 1 }
	}
}
