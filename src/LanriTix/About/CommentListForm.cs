using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using AppState;
using EasyWS.ir.valdalor.product;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.About
{
	/// <summary>
	/// ملاحظات مالی: the comments kept on the vendor's web service. Lists them, searches their
	/// text, adds a comment and replies to the chosen one, through the product proxy (whose
	/// operation names are plain). The service sends rows of "ID|ParentID|Date|Customer|Body".
	/// </summary>
	public class CommentListForm : LocalForm
	{
		private readonly WebService service = new WebService();
		private readonly string customer = Security.LicenseGuard.GetUCode();
		private readonly string product = AppSettings.CurrentSoftware.ToString();

		private TextBox txtSearch;
		private Button btnSearch;
		private ListView lstComments;
		private TextBox txtComment;
		private Button btnAdd;
		private Button btnReply;

		public CommentListForm()
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);
		}

		private string GetRows()
		{
			string text = txtSearch.Text.Trim();
			return text == "" ? service.GetComments("", product, "0") : service.GetCommentsSearch("", product, text);
		}

		private void FillList(object sender, EventArgs e)
		{
			string rows;
			try
			{
				rows = GetRows();
			}
			catch
			{
				MessageBoxFa.Show("ارتباط با سرور ملاحظات برقرار نشد.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			lstComments.Items.Clear();
			foreach (string row in rows.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] fields = row.Split(new[] { '|' }, 5);
				ListViewItem item = lstComments.Items.Add(fields[0]);
				item.SubItems.Add(fields[1]);
				item.SubItems.Add(Converters.DateFormatter.ToPersianDateTime(DateTime.Parse(fields[2], CultureInfo.InvariantCulture)));
				item.SubItems.Add(fields[4]);
			}
		}

		private void Send(Func<bool> send)
		{
			if (txtComment.Text.Trim() == "")
			{
				MessageBoxFa.Show("متن ملاحظه را بنویسید.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			bool sent = false;
			try
			{
				sent = send();
			}
			catch { }
			if (!sent)
			{
				MessageBoxFa.Show("ملاحظه به سرور فرستاده نشد.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			txtComment.Text = "";
			txtSearch.Text = "";
			FillList(null, null);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			Send(() => service.AddComment("", customer, product, txtComment.Text.Trim()));
		}

		private void btnReply_Click(object sender, EventArgs e)
		{
			if (lstComments.SelectedItems.Count == 0)
			{
				MessageBoxFa.Show("ملاحظه ای را برای پاسخ برگزینید.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			string parent = lstComments.SelectedItems[0].Text;
			Send(() => service.SendComment("", customer, product, parent, Assembly.GetExecutingAssembly().GetName().Version.ToString(), txtComment.Text.Trim()));
		}

		private void InitializeComponent()
		{
			this.txtSearch = new TextBox();
			this.btnSearch = new Button();
			this.lstComments = new ListView();
			this.txtComment = new TextBox();
			this.btnAdd = new Button();
			this.btnReply = new Button();
			this.SuspendLayout();
			this.txtSearch.Location = new Point(12, 12);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new Size(400, 20);
			this.btnSearch.Location = new Point(420, 9);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(90, 26);
			this.btnSearch.Text = "جستجو";
			this.btnSearch.Click += new EventHandler(this.FillList);
			this.lstComments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lstComments.Columns.Add("شماره", 60);
			this.lstComments.Columns.Add("پاسخ به", 60);
			this.lstComments.Columns.Add("تاریخ", 120);
			this.lstComments.Columns.Add("متن", 250);
			this.lstComments.FullRowSelect = true;
			this.lstComments.HideSelection = false;
			this.lstComments.Location = new Point(12, 42);
			this.lstComments.MultiSelect = false;
			this.lstComments.Name = "lstComments";
			this.lstComments.Size = new Size(498, 250);
			this.lstComments.View = View.Details;
			this.txtComment.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.txtComment.Location = new Point(12, 300);
			this.txtComment.Multiline = true;
			this.txtComment.Name = "txtComment";
			this.txtComment.Size = new Size(498, 60);
			this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnAdd.Location = new Point(12, 368);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(90, 28);
			this.btnAdd.Text = "ثبت ملاحظه";
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.btnReply.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnReply.Location = new Point(110, 368);
			this.btnReply.Name = "btnReply";
			this.btnReply.Size = new Size(90, 28);
			this.btnReply.Text = "پاسخ";
			this.btnReply.Click += new EventHandler(this.btnReply_Click);
			this.AcceptButton = this.btnSearch;
			this.ClientSize = new Size(522, 408);
			this.Controls.AddRange(new Control[] { this.txtSearch, this.btnSearch, this.lstComments, this.txtComment, this.btnAdd, this.btnReply });
			this.Name = "CommentListForm";
			this.Text = "ملاحظات مالی";
			this.Load += new EventHandler(this.FillList);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
