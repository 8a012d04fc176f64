using ValdaLor.Code;

namespace LanriTix.Report
{
	/// <summary>
	/// سند یک چک یا انتقال: همان برگه FinancialPrintForm با عنوان سند
	/// </summary>
	public class DocPrintForm : Financial.FinancialPrintForm
	{
		public DocPrintForm(int id, DocTypes docType, PrintTypes printType)
			: base(id, printType, Data.Database.ToFinanceType(docType))
		{
			Heading = "سند";
		}
	}
}
