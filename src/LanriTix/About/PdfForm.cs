using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AppState;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace LanriTix.About
{
	/// <summary>
	/// The help files: lists the PDF files of a folder beside the program (Learn\Forms or
	/// Learn\Reports) and opens the chosen one with the system's viewer.
	/// </summary>
	public class PdfForm : LocalForm
	{
		private string folder;
		private ListBox lstFiles;
		private Label lblEmpty;
		private Button btnOpen;

		public PdfForm(string folder, string title)
		{
			this.folder = AppSettings.AppDirectory + "\\" + folder;
			InitializeComponent();
			ControlTools.SetFormFont(this);
			Text = title;
		}

		private void PdfForm_Load(object sender, EventArgs e)
		{
			if (Directory.Exists(folder))
				foreach (string file in Directory.GetFiles(folder, "*.pdf"))
					lstFiles.Items.Add(Path.GetFileNameWithoutExtension(file));
			lblEmpty.Visible = lstFiles.Items.Count == 0;
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			if (lstFiles.SelectedItem != null)
				Process.Start(folder + "\\" + lstFiles.SelectedItem + ".pdf");
		}

		private void InitializeComponent()
		{
			this.lstFiles = new ListBox();
			this.lblEmpty = new Label();
			this.btnOpen = new Button();
			this.SuspendLayout();
			this.lstFiles.Location = new Point(12, 12);
			this.lstFiles.Name = "lstFiles";
			this.lstFiles.Size = new Size(336, 225);
			this.lstFiles.Sorted = true;
			this.lstFiles.DoubleClick += new EventHandler(this.btnOpen_Click);
			this.lblEmpty.BackColor = SystemColors.Window;
			this.lblEmpty.Location = new Point(30, 100);
			this.lblEmpty.Name = "lblEmpty";
			this.lblEmpty.Size = new Size(300, 20);
			this.lblEmpty.Text = "فایل راهنمایی در این پوشه نیست.";
			this.lblEmpty.TextAlign = ContentAlignment.MiddleCenter;
			this.btnOpen.Location = new Point(12, 245);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new Size(75, 28);
			this.btnOpen.Text = "باز کردن";
			this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
			this.ClientSize = new Size(360, 285);
			this.Controls.AddRange(new Control[] { this.lblEmpty, this.lstFiles, this.btnOpen });
			this.Name = "PdfForm";
			this.Load += new EventHandler(this.PdfForm_Load);
			this.ResumeLayout(false);
		}
	}
}
