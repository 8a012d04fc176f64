// Stand-in for the Internet Explorer WebBrowser control, whose Mono version drops every page it
// is given. It keeps the page (DocumentText reads back what was set), shows the page's text, and
// sends the print calls the report windows make to the print preview, whose pages the printer
// stand-in (FilePrinter) draws: a printer is a device.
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
		/// <summary>The next line to print.</summary>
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

		private readonly PaperSize paper = new PaperSize("A4", 827, 1169);

		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			Rectangle area = Rectangle.Inflate(e.PageBounds, -50, -50);
			float y = area.Top;
			StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
			while (nextLine < lines.Length && y + Font.Height <= area.Bottom)
			{
				e.Graphics.DrawString(lines[nextLine++].Replace("\t", "   "), Font, Brushes.Black, new RectangleF(area.Left, y, area.Width, Font.Height), format);
				y += Font.Height;
			}
		}

		/// <summary>
		/// The print preview: the pages drawn by the printer stand-in, one under another.
		/// </summary>
		public void ShowPrintPreviewDialog()
		{
			using (Form preview = new Form { Text = "پیش نمایش چاپ", Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen })
			{
				FlowLayoutPanel pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
				nextLine = 0;
				do
					pages.Controls.Add(new PictureBox { Image = FilePrinter.Draw(PrintPage, paper), SizeMode = PictureBoxSizeMode.AutoSize });
				while (nextLine < lines.Length);
				preview.Controls.Add(pages);
				preview.ShowDialog();
			}
		}

		public void ShowPrintDialog()
		{
			ShowPrintPreviewDialog();
		}

		public void ShowPageSetupDialog()
		{
			using (PageSetupDialog dialog = new PageSetupDialog { PageSettings = new PageSettings() })
				dialog.ShowDialog();
		}
	}
}
