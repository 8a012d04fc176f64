using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Data;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace LanriTix.About
{
	/// <summary>
	/// سابقه محصول: the program's version and what the data file records of the program
	/// (ProgStatus: its name, the version it was last opened with, the install date).
	/// </summary>
	public class HistoryForm : LocalForm
	{
		private ListView lstHistory;

		public HistoryForm()
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);
		}

		private void HistoryForm_Load(object sender, EventArgs e)
		{
			lstHistory.Items.Add("نسخه برنامه").SubItems.Add(Assembly.GetExecutingAssembly().GetName().Version.ToString());
			// MainForm opens this window while it holds the connection open.
			bool opened = Guard.OpenConnection();
			OleDbDataReader dr = new OleDbCommand("SELECT ProgID, ProgStatus, InstallDate FROM ProgStatus ORDER BY ProgID", Database.MainConnection).ExecuteReader();
			while (dr.Read())
			{
				int id = (int)dr["ProgID"];
				if (id == 14 && dr["InstallDate"] != DBNull.Value)
					lstHistory.Items.Add("تاریخ نصب").SubItems.Add(Converters.DateFormatter.ToPersianDate((DateTime)dr["InstallDate"]));
				else if (id == 16)
					lstHistory.Items.Add("نسخه بانک اطلاعاتی").SubItems.Add(dr["ProgStatus"].ToString());
				else if (id == 17)
					lstHistory.Items.Add("نام محصول").SubItems.Add(dr["ProgStatus"].ToString());
			}
			dr.Close();
			Guard.CloseConnection(opened);
		}

		private void InitializeComponent()
		{
			this.lstHistory = new ListView();
			this.SuspendLayout();
			this.lstHistory.Columns.Add("عنوان", 150);
			this.lstHistory.Columns.Add("مقدار", 220);
			this.lstHistory.Dock = DockStyle.Fill;
			this.lstHistory.FullRowSelect = true;
			this.lstHistory.Name = "lstHistory";
			this.lstHistory.View = View.Details;
			this.ClientSize = new Size(400, 200);
			this.Controls.Add(this.lstHistory);
			this.Name = "HistoryForm";
			this.Text = "سابقه محصول";
			this.Load += new EventHandler(this.HistoryForm_Load);
			this.ResumeLayout(false);
		}
	}
}
