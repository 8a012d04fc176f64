using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MiniExcelLibs;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace ValdaLor.Code
{
	public static partial class Utils
	{
		/// <summary>
		/// عنوان ستون ها و سطرهای گزارش در اولین برگه یک فایل xlsx. سطر کوتاه تر از ستون ها (مثل سطر
		/// جمع) مانند صفحه گزارش چیده می شود: خانه اولش در ستون اول و بقیه در ستون های آخر.
		/// </summary>
		public static void ExportExcel(string path, List<string> headers, List<string[]> rows)
		{
			List<Dictionary<string, object>> sheet = new List<Dictionary<string, object>>();
			foreach (string[] cells in new[] { headers.ToArray() }.Concat(rows))
			{
				Dictionary<string, object> line = new Dictionary<string, object>();
				for (int i = 0; i < headers.Count; i++)
					line[i.ToString()] = null;
				int shift = Math.Max(0, headers.Count - cells.Length);
				for (int i = 0; i < cells.Length; i++)
					line[(i == 0 ? 0 : i + shift).ToString()] = cells[i];
				sheet.Add(line);
			}
			MiniExcel.SaveAs(path, sheet, printHeader: false, excelType: ExcelType.XLSX, overwriteFile: true);
		}

		/// <summary>
		/// صفحه گزارش browser (ساخته FontSerializer.BuildReportHtml) در فایل PDF که کاربر انتخاب می کند:
		/// عنوان و جدول راست به چپ به اندازه عرض کاغذ، با سطر عنوان ستون ها در بالای هر صفحه.
		/// </summary>
		public static void ExportPdf(WebBrowser browser)
		{
			SaveFileDialog dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", DefaultExt = "pdf" };
			if (dialog.ShowDialog() != DialogResult.OK)
				return;
			string html = browser.DocumentText;
			if (GlobalFontSettings.FontResolver == null)
				GlobalFontSettings.FontResolver = new PdfFonts();
			// هر سطر: خانه ها (متن به ترتیب دیداری و تعداد ستون هایی که می گیرد)، سطر عنوان و سطر جمع پررنگ
			List<Tuple<string, int>[]> table = new List<Tuple<string, int>[]>();
			List<bool> bold = new List<bool>();
			foreach (Match tr in Regex.Matches(html, "<tr([^>]*)>(.*?)</tr>", RegexOptions.Singleline))
			{
				table.Add(Regex.Matches(tr.Groups[2].Value, "<t[hd]([^>]*)>(.*?)</t[hd]>", RegexOptions.Singleline).Cast<Match>()
					.Select(td => Tuple.Create(Visual(PageText(td.Groups[2].Value)), Math.Max(1, int.Parse("0" + Regex.Match(td.Groups[1].Value, "\\d+").Value)))).ToArray());
				bold.Add(tr.Groups[2].Value.StartsWith("<th") || tr.Groups[1].Value.Contains("sum"));
			}
			string title = PageText(Regex.Match(html, "<h3[^>]*>(.*?)</h3>", RegexOptions.Singleline).Groups[1].Value);

			PdfDocument document = new PdfDocument();
			document.Info.Title = title;
			bool landscape = html.Contains("landscape");
			PdfPage page = NewPage(document, landscape);
			XGraphics g = XGraphics.FromPdfPage(page);
			const double margin = 30, padding = 3;
			double width = page.Width.Point - 2 * margin;
			int columns = table.Count == 0 ? 0 : table[0].Sum(c => c.Item2);
			double[] natural = new double[columns];
			XFont[] measure = Faces(9, XFontStyleEx.Bold);
			foreach (Tuple<string, int>[] row in table)
				for (int i = 0; i < row.Length && row.Length == columns; i++)
					natural[i] = Math.Max(natural[i], Measure(g, row[i].Item1, measure) + 2 * padding);
			double sum = Math.Max(natural.Sum(), 1);
			double size = 9 * Math.Min(1, width / sum);
			XFont[] regular = Faces(size, XFontStyleEx.Regular), heavy = Faces(size, XFontStyleEx.Bold);
			double height = size * 1.8, y = margin;

			XFont[] big = Faces(12, XFontStyleEx.Bold);
			DrawText(g, Visual(title), big, margin + (width + Measure(g, Visual(title), big)) / 2, y + 14);
			y += 28;
			for (int r = 0; r < table.Count; r++)
			{
				if (y + height > page.Height.Point - margin)
				{
					g.Dispose();
					page = NewPage(document, landscape);
					g = XGraphics.FromPdfPage(page);
					y = margin;
					DrawRow(g, table[0], natural, width / sum, margin + width, y, height, heavy, true);
					y += height;
				}
				DrawRow(g, table[r], natural, width / sum, margin + width, y, height, bold[r] ? heavy : regular, r == 0);
				y += height;
			}
			g.Dispose();
			document.Save(dialog.FileName);
		}

		/// <summary>
		/// یک سطر جدول از راست به چپ؛ هر خانه به اندازه ستون هایی که می گیرد.
		/// </summary>
		private static void DrawRow(XGraphics g, Tuple<string, int>[] row, double[] natural, double scale, double right, double y, double height, XFont[] font, bool header)
		{
			int column = 0;
			for (int i = 0; i < row.Length; i++)
			{
				double w = 0;
				for (int k = column; k < column + row[i].Item2 && k < natural.Length; k++)
					w += natural[k] * scale;
				column += row[i].Item2;
				XRect cell = new XRect(right - w, y, w, height);
				if (header)
					g.DrawRectangle(XBrushes.Gainsboro, cell);
				g.DrawRectangle(new XPen(XColors.Black, 0.5), cell);
				DrawText(g, row[i].Item1, font, right - 3, y + height / 2 + font[0].Size * 0.35);
				right -= w;
			}
		}

		/// <summary>
		/// قلم های یک اندازه: [0] برای رقم ها و لاتین، [1] برای حروف عربی و فارسی. قلم عربی کامل در فایل
		/// می آید، چون زیرمجموعه ای که PDFsharp 6.2.4 می سازد بدنه حروف مرکب (مثل ش و ی تنها) را جا می اندازد.
		/// </summary>
		private static XFont[] Faces(double size, XFontStyleEx style)
		{
			return new[] { new XFont("Latin", size, style), new XFont("Arabic", size, style, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.EmbedCompleteFontFile)) };
		}

		/// <summary>
		/// بخش های یک خط دیداری، هر یک با قلمی که حروفش را دارد
		/// </summary>
		private static IEnumerable<Tuple<string, XFont>> Runs(string text, XFont[] fonts)
		{
			foreach (Match m in Regex.Matches(text, "[\u0600-\u06FF\uFB50-\uFEFC]+|[^\u0600-\u06FF\uFB50-\uFEFC]+"))
				yield return Tuple.Create(m.Value, fonts[Regex.IsMatch(m.Value, "^[\u0600-\u06FF\uFB50-\uFEFC]") ? 1 : 0]);
		}

		private static double Measure(XGraphics g, string text, XFont[] fonts)
		{
			return Runs(text, fonts).Sum(run => g.MeasureString(run.Item1, run.Item2).Width);
		}

		/// <summary>
		/// خط دیداری text که لبه راستش right و خط پایه اش baseline است
		/// </summary>
		private static void DrawText(XGraphics g, string text, XFont[] fonts, double right, double baseline)
		{
			double x = right - Measure(g, text, fonts);
			foreach (Tuple<string, XFont> run in Runs(text, fonts))
			{
				g.DrawString(run.Item1, run.Item2, XBrushes.Black, x, baseline, XStringFormats.BaseLineLeft);
				x += g.MeasureString(run.Item1, run.Item2).Width;
			}
		}

		private static PdfPage NewPage(PdfDocument document, bool landscape)
		{
			PdfPage page = document.AddPage();
			page.Size = landscape ? PageSize.A5 : PageSize.A4;
			page.Orientation = landscape ? PageOrientation.Landscape : PageOrientation.Portrait;
			return page;
		}

		private static string PageText(string html)
		{
			return WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")).Trim();
		}

		// حروف عربی و فارسی و شکل تنهای هر یک در Presentation Forms؛ پس از آن شکل پایانی، و برای
		// حروف دوطرفه شکل آغازی و میانی می آید
		private const string Letters = "ءآأؤإئابةتثجحخدذرزسشصضطظعغفقكلمنهوىيپچژکگی";
		private const string DualJoining = "ئبتثجحخسشصضطظعغفقكلمنهيپچکگیـ";
		private static readonly int[] Isolated = {
			0xFE80, 0xFE81, 0xFE83, 0xFE85, 0xFE87, 0xFE89, 0xFE8D, 0xFE8F, 0xFE93, 0xFE95, 0xFE99, 0xFE9D, 0xFEA1, 0xFEA5,
			0xFEA9, 0xFEAB, 0xFEAD, 0xFEAF, 0xFEB1, 0xFEB5, 0xFEB9, 0xFEBD, 0xFEC1, 0xFEC5, 0xFEC9, 0xFECD, 0xFED1, 0xFED5,
			0xFED9, 0xFEDD, 0xFEE1, 0xFEE5, 0xFEE9, 0xFEED, 0xFEEF, 0xFEF1, 0xFB56, 0xFB7A, 0xFB8A, 0xFB8E, 0xFB92, 0xFBFC };

		/// <summary>
		/// متن راست به چپ به ترتیب دیداری و با حروف پیوسته، چون PDFsharp هر نویسه را جدا و از چپ به
		/// راست می چیند. رقم ها و متن لاتین (با نشانه های میانشان، مثل 1,250,000 یا 1402/05/12) به همان
		/// ترتیب می مانند.
		/// </summary>
		private static string Visual(string text)
		{
			StringBuilder shaped = new StringBuilder();
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				int k = Letters.IndexOf(c);
				if (k < 0)
				{
					if (c != '\u200C')
						shaped.Append(c);
					continue;
				}
				bool before = i > 0 && DualJoining.IndexOf(text[i - 1]) >= 0;
				int alef = c == 'ل' && i + 1 < text.Length ? "آأإا".IndexOf(text[i + 1]) : -1;
				if (alef >= 0)
				{
					shaped.Append((char)(0xFEF5 + 2 * alef + (before ? 1 : 0)));
					i++;
					continue;
				}
				bool dual = DualJoining.IndexOf(c) >= 0;
				bool after = dual && i + 1 < text.Length && (Letters.IndexOf(text[i + 1]) > 0 || text[i + 1] == 'ـ');
				shaped.Append((char)(Isolated[k] + (k == 0 ? 0 : dual ? (before ? (after ? 3 : 1) : (after ? 2 : 0)) : (before ? 1 : 0))));
			}
			string s = shaped.ToString();
			if (!Regex.IsMatch(s, "[\u0600-\u06FF\uFB50-\uFEFC]"))
				return s;
			Match[] runs = Regex.Matches(s, "[0-9A-Za-z\u06F0-\u06F9\u0660-\u0669](?:[^\u0600-\u065F\u066A-\u06EF\u06FA-\u06FF\uFB50-\uFEFC]*[0-9A-Za-z\u06F0-\u06F9\u0660-\u0669])?").Cast<Match>().ToArray();
			StringBuilder visual = new StringBuilder();
			int run = runs.Length - 1;
			for (int i = s.Length - 1; i >= 0; i--)
			{
				if (run >= 0 && i == runs[run].Index + runs[run].Length - 1)
				{
					visual.Append(runs[run].Value);
					i = runs[run--].Index;
				}
				else
				{
					int p = "()[]{}<>".IndexOf(s[i]);
					visual.Append(p < 0 ? s[i] : ")(][}{><"[p]);
				}
			}
			return visual.ToString();
		}

		/// <summary>
		/// قلم های PDF: در لینوکس Noto Sans Arabic برای حروف و Noto Sans برای بقیه (بسته fonts-noto-core)،
		/// وگرنه Tahoma که قلم صفحه گزارش است
		/// </summary>
		private class PdfFonts : IFontResolver
		{
			public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
			{
				return new FontResolverInfo(familyName + (bold ? "-Bold" : "-Regular"));
			}

			public byte[] GetFont(string faceName)
			{
				string noto = "/usr/share/fonts/truetype/noto/NotoSans" + faceName.Replace("Latin", "") + ".ttf";
				if (File.Exists(noto))
					return File.ReadAllBytes(noto);
				return File.ReadAllBytes(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), faceName.EndsWith("Bold") ? "tahomabd.ttf" : "tahoma.ttf"));
			}
		}
	}
}
