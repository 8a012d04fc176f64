// Stand-in for the printer, a device this machine does not have. Under Mono, PrintDocument.Print and
// the print preview (PrintPreviewDialog/PrintPreviewControl) run only through an installed CUPS
// printer; without one they throw InvalidPrinterException. Here a window's page handler draws the
// page on a bitmap of the paper's size at 100 dpi (one pixel per hundredth of an inch, the unit of
// a printer's page): the print windows show that bitmap as their preview, and printing writes it as
// a PNG file to the Printed folder beside the program.
using System.Drawing.Imaging;
using System.IO;

namespace System.Drawing.Printing
{
	public static class FilePrinter
	{
		public static Bitmap Draw(PrintPageEventHandler page, PaperSize paper)
		{
			Bitmap image = new Bitmap(paper.Width, paper.Height);
			image.SetResolution(100, 100);
			using (Graphics g = Graphics.FromImage(image))
			{
				g.Clear(Color.White);
				Rectangle bounds = new Rectangle(0, 0, paper.Width, paper.Height);
				page(null, new PrintPageEventArgs(g, bounds, bounds, null));
			}
			return image;
		}

		/// <summary>
		/// Prints the page to Printed/name-time.png and returns that file's path.
		/// </summary>
		public static string Print(PrintPageEventHandler page, PaperSize paper, string name)
		{
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printed");
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, name + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".png");
			using (Bitmap image = Draw(page, paper))
				image.Save(file, ImageFormat.Png);
			return file;
		}
	}
}
