/*
 * Edits the cheque-print settings stored in SettingCheck. On load it reads Pattern1 and Param1
 * from the first row and splits both on '#'. The two offsets go into numX and numY, and the first
 * three pattern parts go into the font buttons' text. Each font button seeds the font dialog from
 * its own text and writes the chosen font back as an invariant string. Save copies the three texts
 * into the kept pattern array, rejoins it, and runs an UPDATE with no WHERE, which writes every
 * row. The form then closes with OK.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Data;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace LanriTix.Setting
{
	/// <summary>
	/// تنظیمات چاپ چک که CheckPrintForm می خواند: جابجایی افقی و عمودی همه نوشته ها در چاپ
	/// (SettingCheck.Param1 به شکل X#Y، به صدم اینچ) و سه فونت ارقام، متن و تاریخ (سه بخش اول Pattern1).
	/// بخش های دیگر Pattern1 همان که بود می ماند.
	/// </summary>
	public class PrintSettingForm : LocalForm
	{
		/// <summary>
		/// Keeps every '#'-separated part of Pattern1 from load, so that save writes the parts
		/// after the first three back unchanged. This means save depends on load having run first.
		/// </summary>
		private string[] pattern;

		public PrintSettingForm()
		{
			InitializeComponent();
		}

		private void PrintSettingForm_Load(object sender, EventArgs e)
		{
			Utils.OpenConnection();
			OleDbDataReader dr = new OleDbCommand("SELECT Pattern1, Param1 FROM SettingCheck", Database.MainConnection).ExecuteReader();
			dr.Read();
			pattern = dr["Pattern1"].ToString().Split('#');
			string[] loc = dr["Param1"].ToString().Split('#');
			dr.Close();
			Database.MainConnection.Close();
			// Param1 "12#-7" gives 12 and -7. A value outside -500..500 makes the Value setter
			// throw.
			numX.Value = (decimal)float.Parse(loc[0]);
			numY.Value = (decimal)float.Parse(loc[1]);
			btnDigitsFont.Text = pattern[0];
			btnTextFont.Text = pattern[1];
			btnDateFont.Text = pattern[2];
		}

		private void btnFont_Click(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			dlgFont.Font = Fonts.FontSerializer.ConvertFont(button.Text);
			if (dlgFont.ShowDialog() == DialogResult.OK)
				button.Text = new FontConverter().ConvertToInvariantString(dlgFont.Font);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			pattern[0] = btnDigitsFont.Text;
			pattern[1] = btnTextFont.Text;
			pattern[2] = btnDateFont.Text;
			Utils.OpenConnection();
			OleDbCommand command = new OleDbCommand("UPDATE SettingCheck SET Pattern1=?, Param1=?", Database.MainConnection);
			command.Parameters.AddWithValue("@Pattern1", string.Join("#", pattern));
			// CheckPrintForm.ReadDB reads the offsets with float.Parse in the current culture.
			command.Parameters.AddWithValue("@Param1", numX.Value.ToString() + "#" + numY.Value.ToString());
			command.ExecuteNonQuery();
			Database.MainConnection.Close();
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.lblX = new Label();
			this.numX = new NumericUpDown();
			this.lblY = new Label();
			this.numY = new NumericUpDown();
			this.lblDigitsFont = new Label();
			this.btnDigitsFont = new Button();
			this.lblTextFont = new Label();
			this.btnTextFont = new Button();
			this.lblDateFont = new Label();
			this.btnDateFont = new Button();
			this.btnSave = new Button();
			this.btnCancel = new Button();
			this.dlgFont = new FontDialog();
			((System.ComponentModel.ISupportInitialize)(this.numX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numY)).BeginInit();
			this.SuspendLayout();
			// 
			// lblX, numX
			// 
			this.lblX.AutoSize = true;
			this.lblX.Location = new Point(12, 15);
			this.lblX.Text = "جابجایی افقی (صدم اینچ):";
			this.numX.Location = new Point(180, 12);
			this.numX.Minimum = -500;
			this.numX.Maximum = 500;
			this.numX.Name = "numX";
			this.numX.RightToLeft = RightToLeft.No;
			this.numX.Size = new Size(80, 21);
			// 
			// lblY, numY
			// 
			this.lblY.AutoSize = true;
			this.lblY.Location = new Point(12, 44);
			this.lblY.Text = "جابجایی عمودی (صدم اینچ):";
			this.numY.Location = new Point(180, 41);
			this.numY.Minimum = -500;
			this.numY.Maximum = 500;
			this.numY.Name = "numY";
			this.numY.RightToLeft = RightToLeft.No;
			this.numY.Size = new Size(80, 21);
			// 
			// fonts
			// 
			this.lblDigitsFont.AutoSize = true;
			this.lblDigitsFont.Location = new Point(12, 75);
			this.lblDigitsFont.Text = "فونت ارقام:";
			this.btnDigitsFont.Location = new Point(180, 70);
			this.btnDigitsFont.Name = "btnDigitsFont";
			this.btnDigitsFont.Size = new Size(200, 25);
			this.btnDigitsFont.Click += new EventHandler(this.btnFont_Click);
			this.lblTextFont.AutoSize = true;
			this.lblTextFont.Location = new Point(12, 106);
			this.lblTextFont.Text = "فونت متن:";
			this.btnTextFont.Location = new Point(180, 101);
			this.btnTextFont.Name = "btnTextFont";
			this.btnTextFont.Size = new Size(200, 25);
			this.btnTextFont.Click += new EventHandler(this.btnFont_Click);
			this.lblDateFont.AutoSize = true;
			this.lblDateFont.Location = new Point(12, 137);
			this.lblDateFont.Text = "فونت تاریخ:";
			this.btnDateFont.Location = new Point(180, 132);
			this.btnDateFont.Name = "btnDateFont";
			this.btnDateFont.Size = new Size(200, 25);
			this.btnDateFont.Click += new EventHandler(this.btnFont_Click);
			// 
			// btnSave, btnCancel
			// 
			this.btnSave.Location = new Point(214, 172);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(80, 25);
			this.btnSave.Text = "ذخیره";
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(300, 172);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 25);
			this.btnCancel.Text = "انصراف";
			// 
			// PrintSettingForm
			// 
			this.AcceptButton = this.btnSave;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(392, 209);
			this.Controls.AddRange(new Control[] { this.lblX, this.numX, this.lblY, this.numY, this.lblDigitsFont, this.btnDigitsFont, this.lblTextFont, this.btnTextFont, this.lblDateFont, this.btnDateFont, this.btnSave, this.btnCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrintSettingForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "تنظیمات چاپ چک";
			this.Load += new EventHandler(this.PrintSettingForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.numX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numY)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Label lblX;
		private NumericUpDown numX;
		private Label lblY;
		private NumericUpDown numY;
		private Label lblDigitsFont;
		private Button btnDigitsFont;
		private Label lblTextFont;
		private Button btnTextFont;
		private Label lblDateFont;
		private Button btnDateFont;
		private Button btnSave;
		private Button btnCancel;
		private FontDialog dlgFont;
	}
}
