/*
 * Tests cover report export to xlsx and pdf, and the Excel import wizard. AnswerFileDialog reaches
 * into the dialog's private fields by reflection to type a path and confirm it. Import drives the
 * wizard from reading to importing and returns the rows it built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ExcelImport;
using MiniExcelLibs;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using Xunit;

namespace ProgramTests
{
	public class ExcelTests : ProgramTest
	{
		/// <summary>
		/// Runs body, answering the file dialog that opens meanwhile with path.
		/// </summary>
		static void AnswerFileDialog(string path, Action body)
		{
			BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
			Ui.WhenShown<Form>(f =>
			{
				// Other windows shown meanwhile are skipped. Only the dialog's form is answered.
				if (f.GetType().Name != "DialogForm")
					return;
				// The form's private owner field holds the FileDialog, whose private name box and
				// confirm button are set and clicked.
				object dialog = f.GetType().GetField("owner", flags).GetValue(f);
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
				((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
			}, body);
		}

		static string NewFile(string name)
		{
			string path = Path.Combine(Path.GetTempPath(), name);
			// The file is deleted first so a file left by an earlier run cannot pass the asserts.
			// File.Delete does not throw when the file is missing.
			File.Delete(path);
			return path;
		}

		[Fact]
		public void AReportExportsToXlsxAndPdfWithItsRowsAndTotals()
		{
			List<string> headers = new List<string> { "ردیف", "نام شخص", "تاریخ", "مبلغ" };
			List<string[]> rows = new List<string[]> { new[] { "1", "علی رضایی", "1402/05/12", "1,250,000" }, new[] { "2", "مریم لاله", "1402/06/01", "500,000" } };
			string[] totals = { "جمع", "1,750,000" };
			// The program's WebBrowser stand-in shares its name with the framework's, so it is reached by reflection.
			Control browser = (Control)Activator.CreateInstance(typeof(Utils).Assembly.GetType("System.Windows.Forms.WebBrowser"));
			browser.GetType().GetProperty("DocumentText").SetValue(browser, Fonts.FontSerializer.BuildReportHtml("گزارش چک ها", headers, rows, totals, false, null));

			string xlsx = NewFile("report.xlsx");
			// The totals go in as the last data row.
			Utils.ExportExcel(xlsx, headers, rows.Concat(new[] { totals }).ToList());
			// MiniExcel.Query returns rows as dictionaries keyed by column, and the header row
			// comes first.
			List<string[]> sheet = ((IEnumerable<object>)MiniExcel.Query(xlsx)).Select(r => ((IDictionary<string, object>)r).Values.Select(v => (string)v).ToArray()).ToList();
			Assert.Equal(headers, sheet[0]);
			// Because the header is row 0, rows[1] is at index 2.
			Assert.Equal(rows[1], sheet[2]);
			// The totals row's first cell spans the first columns, as on the report page.
			Assert.Equal(new[] { "جمع", null, null, "1,750,000" }, sheet[3]);

			string pdf = NewFile("report.pdf");
			// ExportPdf is called by reflection and opens a save dialog, which is answered with
			// the pdf path.
			AnswerFileDialog(pdf, () => typeof(Utils).GetMethod("ExportPdf").Invoke(null, new object[] { browser }));
			// pdftotext writes the extracted text to standard output, given as "-", which is read
			// as UTF-8.
			Process p = Process.Start(new ProcessStartInfo("pdftotext", "-enc UTF-8 " + pdf + " -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
			// FormKC folds compatibility forms, such as Arabic presentation forms, into the plain
			// letters the cells hold.
			string text = p.StandardOutput.ReadToEnd().Normalize(NormalizationForm.FormKC);
			p.WaitForExit();
			foreach (string cell in headers.Concat(rows.SelectMany(r => r)).Concat(totals).Concat(new[] { "گزارش چک ها" }))
				Assert.Contains(cell, text);
		}

		/// <summary>
		/// Shows the wizard (opened by show), lets prepare write the sheet at path, then reads the
		/// sheet into the wizard and imports it; returns the rows the import was handed.
		/// </summary>
		static List<ExcelRow> Import(string path, Action show, Action<ExcelData> prepare)
		{
			// This stays null if the wizard is never shown.
			List<ExcelRow> rows = null;
			Ui.WhenShown<ExcelImportWizardForm>(f =>
			{
				// The sheet is written only after the wizard exists, because the layout comes from
				// its data.
				prepare(Ui.Get<ExcelData>(f, "data"));
				Ui.Get<TextBox>(f, "txtFile").Text = path;
				Ui.Click(f, "btnRead");
				Ui.Click(f, "btnImport");
				rows = Ui.Get<List<ExcelRow>>(f, "rows");
				f.Close();
			}, show);
			return rows;
		}

		[Fact]
		public void ATwoRowSheetGoesThroughTheWizardToThePersonImport()
		{
			TestDb.LoggedIn();
			string path = NewFile("persons.xlsx");
			List<ExcelField> fields = null;
			List<ExcelRow> rows = Import(path, ExcelImportForms.ShowPrimaryImport, data =>
			{
				fields = data.Fields;
				// The layout's header row, reversed: only the names map the columns to the fields.
				List<string> headers = Enumerable.Range(0, data.Sample.GetLength(1)).Select(i => data.Sample[0, i]).Reverse().ToList();
				// Each cell is its header's name with "a" or "b" in front, so every value shows
				// which column it came from.
				Utils.ExportExcel(path, headers, new List<string[]> { headers.Select(h => "a" + h).ToArray(), headers.Select(h => "b" + h).ToArray() });
			});
			Assert.Equal(2, rows.Count);
			// Only fields without a Map are checked. Each must hold its own "b" value even though
			// the columns are reversed.
			for (int i = 0; i < fields.Count; i++)
				if (fields[i].Map == null)
					Assert.Equal("b" + fields[i].Name, rows[1].Values[i]);
			// The import's own code ran each row up to its hidden SQL.
			Assert.All(rows, r => Assert.Equal(AddDBResult.Fail, r.AddResult));
			// Every row is expected to end with the same failure and the same description text.
			Assert.All(rows, r => Assert.Equal("191910", r.Desc));
		}

		[Fact]
		public void TheWizardConvertsCellsByTypeAndRefusesAnEmptyRequiredCell()
		{
			string path = NewFile("cheques.xlsx");
			bool update = false;
			// The callback only records the overwrite flag it is given.
			ExcelData data = new ExcelData(new string[,] { { "نام", "تاریخ", "مبلغ" }, { "", "", "" } }, (rows, overwrite) => update = overwrite);
			data.Fields.Add(new ExcelField("نام", false, "نام لازم است", null, ExcelDataType.String, ""));
			data.Fields.Add(new ExcelField("تاریخ", true, "", null, ExcelDataType.Date, ""));
			data.Fields.Add(new ExcelField("مبلغ", false, "", null, ExcelDataType.Double, ""));
			List<ExcelRow> imported = Import(path, () => new ExcelImportWizardForm(data).ShowDialog(), d =>
				Utils.ExportExcel(path, new List<string> { "مبلغ", "نام", "تاریخ" }, new List<string[]> { new[] { "1,250,000", "علی", "1402/01/01" }, new[] { "۵۰۰", "", "" } }));
			// Persian 1402/01/01 is 21 March 2023, and "1,250,000" becomes 1250000.0.
			Assert.Equal(new object[] { "علی", new DateTime(2023, 3, 21), 1250000.0 }, imported[0].Values);
			Assert.True(imported[0].IsValid);
			// "۵۰۰" converts to 500.0, and the empty cells stay empty strings.
			Assert.Equal(new object[] { "", "", 500.0 }, imported[1].Values);
			Assert.False(imported[1].IsValid);
			// The description is the field's name, a colon, and its message.
			Assert.Equal("نام: نام لازم است", imported[1].Desc);
			Assert.False(update);
		}
	}
}
