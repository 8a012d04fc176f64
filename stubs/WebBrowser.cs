// Stand-in for the Internet Explorer WebBrowser control, whose Mono version drops every page it
// is given. It keeps the page (DocumentText reads back what was set), shows the page's text, and
// sends the print calls the report windows make to the print preview: a printer is a device.
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
	public class WebBrowser : Control
	{
		private string documentText = "";
		private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes };
		private string[] lines = new string[0];
		private int nextLine;

		public WebBrowser()
		{
			Controls.Add(view);
		}

		public string DocumentText
		{
			get { return documentText; }
			set
			{
				documentText = value ?? "";
				string text = Regex.Replace(documentText, @"<(head|style|script)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
				text = Regex.Replace(text, @"</t[dh]>", "\t", RegexOptions.IgnoreCase);
				text = Regex.Replace(text, @"</tr>|<br\s*/?>|</h\d>|</p>|</div>", "\n", RegexOptions.IgnoreCase);
				text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
				lines = Regex.Split(text.Trim(), @"\s*\n\s*");
				view.Text = string.Join(Environment.NewLine, lines);
			}
		}

		public override void Refresh()
		{
			DocumentText = documentText;
			base.Refresh();
		}

		private PrintDocument MakeDocument()
		{
			PrintDocument document = new PrintDocument();
			document.BeginPrint += (s, e) => nextLine = 0;
			document.PrintPage += (s, e) =>
			{
				float y = e.MarginBounds.Top;
				StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
				while (nextLine < lines.Length && y + Font.Height <= e.MarginBounds.Bottom)
				{
					e.Graphics.DrawString(lines[nextLine++].Replace("\t", "   "), Font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, Font.Height), format);
					y += Font.Height;
				}
				e.HasMorePages = nextLine < lines.Length;
			};
			return document;
		}

		public void ShowPrintPreviewDialog()
		{
			using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = MakeDocument() })
				dialog.ShowDialog();
		}

		public void ShowPrintDialog()
		{
			ShowPrintPreviewDialog();
		}

		public void ShowPageSetupDialog()
		{
			using (PageSetupDialog dialog = new PageSetupDialog { Document = MakeDocument() })
				dialog.ShowDialog();
		}
	}
}
