/*
 * Shows a fixed, read-only help text for the bank-account list in a window that fills with one
 * multiline text box. The constructor builds everything; there is no designer method.
 */
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace LanriTix.Help
{
	/// <summary>
	/// راهنمای فهرست حساب های بانکی و کلیدهای میانبر آن
	/// </summary>
	public class BankHelpForm : LocalForm
	{
		public BankHelpForm()
		{
			TextBox txtHelp = new TextBox();
			txtHelp.Dock = DockStyle.Fill;
			txtHelp.Multiline = true;
			txtHelp.Name = "txtHelp";
			txtHelp.ReadOnly = true;
			txtHelp.TabStop = false;
			// The lines are joined with "\r\n" because a multiline TextBox breaks lines only on a
			// carriage return followed by a line feed.
			txtHelp.Text = string.Join("\r\n", new[] {
				"در این فهرست حساب های بانکی و مانده هر حساب دیده می شود.",
				"F5 : بارگذاری دوباره فهرست",
				"Ctrl+N : حساب جدید",
				"Ctrl+E یا دوبار کلیک : ویرایش حساب انتخاب شده",
				"Ctrl+D : حذف حساب انتخاب شده (حسابی که در چک ها یا اسناد آمده است حذف نمی شود)",
				"کادر جستجو : نمایش حساب هایی که متن آن را دارند و جمع مانده آنها" });
			Controls.Add(txtHelp);
			ClientSize = new Size(460, 160);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "BankHelpForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "راهنمای حساب های بانکی";
			ControlTools.SetFormFont(this);
		}
	}
}
