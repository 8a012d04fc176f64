using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AppState;

namespace LanriTix.About
{
	/// <summary>
	/// درباره نمونه‌افزار: the about window with the maker's web address, which opens in the
	/// browser.
	/// </summary>
	public class ValdaLorForm : AboutForm
	{
		private LinkLabel lnkSite;

		public ValdaLorForm()
		{
			this.lnkSite = new LinkLabel();
			this.lnkSite.Location = new Point(12, 95);
			this.lnkSite.Name = "lnkSite";
			this.lnkSite.Size = new Size(296, 20);
			this.lnkSite.Text = AppSettings.ProductTitle;
			this.lnkSite.LinkClicked += (s, e) => Process.Start(AppSettings.ProductTitle);
			this.Controls.Add(this.lnkSite);
			this.Name = "ValdaLorForm";
			this.Text = "درباره نمونه‌افزار";
		}
	}
}
