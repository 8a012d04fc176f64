/*
 * Lists every FinancialCompanies row with a balance computed in SQL, shows their total in the
 * status bar, and lets the user add, edit or delete an account. FileLoad rebuilds the whole list
 * on Load and after each add, edit or delete that succeeds. Edit and delete are enabled only while
 * a row is selected. Each item's Tag carries the account ID that those handlers read.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Data;
using LanriTix.Framework;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.Tools
{
	/// <summary>
	/// مدیریت حساب های بانکی: همه حساب ها با مانده هر یک، افزودن، ویرایش و حذف.
	/// مانده = موجودی اول دوره + چک های دریافتی (BuyCheck.CrossCompany) + اسناد واریز به حساب
	/// (BankDoc.DestKol) - چک های پرداختی (CheckFaktor.CFaEntity) - اسناد برداشت از حساب (BankDoc.SourceKol)
	/// </summary>
	public class AllBankListForm : LocalForm
	{
		/// <summary>
		/// Nz turns the NULL sum of an account with no matching rows into 0, so one empty table
		/// does not make the whole Balance NULL. Example: opening 1000, received 500, deposited
		/// 200, paid 300, withdrawn 100 gives 1000+500+200-300-100 = 1300.
		/// </summary>
		private const string BalanceSql = "SELECT f.ID, f.CompanyName, f.AccountNo, f.Branch, f.Description, Nz(f.OpeningBalance, 0)" +
			" + Nz((SELECT Sum(Amount) FROM BuyCheck WHERE CrossCompany = f.ID), 0)" +
			" + Nz((SELECT Sum(Amount) FROM BankDoc WHERE DestKol = f.ID), 0)" +
			" - Nz((SELECT Sum(mablaghfaktor) FROM CheckFaktor WHERE CFaEntity = f.ID), 0)" +
			" - Nz((SELECT Sum(Amount) FROM BankDoc WHERE SourceKol = f.ID), 0) AS Balance" +
			" FROM FinancialCompanies f ORDER BY f.CompanyName, f.AccountNo";

		public AllBankListForm()
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);
			Utils.EditListViewCurrency(ref listOfBanks);
		}

		private void FileLoad()
		{
			listOfBanks.Items.Clear();
			double sum = 0;
			Utils.OpenConnection();
			OleDbDataReader dr = new OleDbCommand(BalanceSql, Database.MainConnection).ExecuteReader();
			while (dr.Read())
			{
				double balance = Convert.ToDouble(dr["Balance"]);
				ListViewItem item = new ListViewItem(new[] { dr["CompanyName"].ToString(), dr["AccountNo"].ToString(), dr["Branch"].ToString(),
					Utils.ToNumberString(balance, true), dr["Description"].ToString().Replace(Environment.NewLine, " - ") });
				// The ID is stored as the Tag, and edit and delete cast it back to int.
				item.Tag = (int)dr["ID"];
				listOfBanks.Items.Add(item);
				sum += balance;
			}
			dr.Close();
			Database.MainConnection.Close();
			sumLabel.Text = Constants.SumAmountColon + Utils.ToNumberString(sum, true) + " " + CurrencyLabel.Currency;
			// Clearing the items drops the selection, so the buttons stay disabled until a row is
			// selected again.
			editButton.Enabled = deleteButton.Enabled = false;
		}

		/// <summary>
		/// حسابی که چک یا سندی نام آن را دارد به کار رفته است
		/// </summary>
		private static bool IsInUse(int id)
		{
			Utils.OpenConnection();
			// OleDb binds parameters by position, not by name, so the same id is added four times,
			// once for each placeholder in order. A count above zero means a cheque or document
			// still names the account.
			OleDbCommand cmd = new OleDbCommand("SELECT (SELECT Count(*) FROM BuyCheck WHERE CrossCompany = @A) + (SELECT Count(*) FROM CheckFaktor WHERE CFaEntity = @B)" +
				" + (SELECT Count(*) FROM BankDoc WHERE SourceKol = @C OR DestKol = @D)", Database.MainConnection);
			cmd.Parameters.AddWithValue("@A", id);
			cmd.Parameters.AddWithValue("@B", id);
			cmd.Parameters.AddWithValue("@C", id);
			cmd.Parameters.AddWithValue("@D", id);
			int count = Convert.ToInt32(cmd.ExecuteScalar());
			Database.MainConnection.Close();
			return count > 0;
		}

		private void newButton_Click(object sender, EventArgs e)
		{
			// BankAddForm receives -1 for a new account. The list is reloaded only when the dialog
			// returns OK.
			if (new BankAddForm(-1).ShowDialog() == DialogResult.OK)
			{
				FileLoad();
			}
		}

		private void editButton_Click(object sender, EventArgs e)
		{
			// This handler also runs on double-click, where nothing may be selected, so it checks
			// the selection itself.
			if (listOfBanks.SelectedItems.Count > 0 && new BankAddForm((int)listOfBanks.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
			{
				FileLoad();
			}
		}

		private void deleteButton_Click(object sender, EventArgs e)
		{
			// This runs only with a selected row, because the button is disabled otherwise. An
			// account still referenced anywhere is refused before the confirmation question is
			// shown.
			int id = (int)listOfBanks.SelectedItems[0].Tag;
			if (IsInUse(id))
			{
				MessageBoxFa.Show("این حساب در چک ها یا اسناد آمده است و حذف نمی شود.", Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			if (MessageBoxFa.Show(Constants.SureDelete, Constants.Information, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
			{
				Database.DeleteRecords("FinancialCompanies", new List<DBQueryField> { new DBQueryField("ID", id, DBDataType.Integer) });
				FileLoad();
			}
		}

		private void listOfBanks_SelectedIndexChanged(object sender, EventArgs e)
		{
			editButton.Enabled = deleteButton.Enabled = listOfBanks.SelectedItems.Count > 0;
		}

		private void InitializeComponent()
		{
			toolBar = new ToolStrip();
			newButton = new ToolStripButton();
			editButton = new ToolStripButton();
			deleteButton = new ToolStripButton();
			listOfBanks = new ListView();
			statusBar = new StatusStrip();
			sumLabel = new ToolStripStatusLabel();
			toolBar.SuspendLayout();
			statusBar.SuspendLayout();
			SuspendLayout();
			//
			//toolBar
			//
			toolBar.ImageScalingSize = new Size(32, 32);
			toolBar.Items.AddRange(new ToolStripItem[] { newButton, editButton, deleteButton });
			toolBar.Name = "toolBar";
			//
			//newButton
			//
			newButton.Image = LanriTix.Properties.Resources.GetBitmap049();
			newButton.Name = "newButton";
			newButton.Text = "حساب جدید";
			newButton.TextImageRelation = TextImageRelation.ImageAboveText;
			newButton.Click += new EventHandler(newButton_Click);
			//
			//editButton
			//
			editButton.Enabled = false;
			editButton.Image = LanriTix.Properties.Resources.GetBitmap053();
			editButton.Name = "editButton";
			editButton.Text = "ویرایش";
			editButton.TextImageRelation = TextImageRelation.ImageAboveText;
			editButton.Click += new EventHandler(editButton_Click);
			//
			//deleteButton
			//
			deleteButton.Enabled = false;
			deleteButton.Image = LanriTix.Properties.Resources.GetBitmapDelete();
			deleteButton.Name = "deleteButton";
			deleteButton.Text = "حذف";
			deleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
			deleteButton.Click += new EventHandler(deleteButton_Click);
			//
			//listOfBanks
			//
			listOfBanks.Columns.Add("نام بانک", 150);
			listOfBanks.Columns.Add("شماره حساب", 130);
			listOfBanks.Columns.Add("شعبه", 110);
			listOfBanks.Columns.Add("مانده (ریال)", 130);
			listOfBanks.Columns.Add("توضیحات", 200);
			listOfBanks.Dock = DockStyle.Fill;
			listOfBanks.FullRowSelect = true;
			listOfBanks.GridLines = true;
			listOfBanks.HideSelection = false;
			listOfBanks.MultiSelect = false;
			listOfBanks.Name = "listOfBanks";
			listOfBanks.RightToLeftLayout = true;
			listOfBanks.View = View.Details;
			listOfBanks.SelectedIndexChanged += new EventHandler(listOfBanks_SelectedIndexChanged);
			listOfBanks.DoubleClick += new EventHandler(editButton_Click);
			//
			//statusBar
			//
			statusBar.Items.Add(sumLabel);
			statusBar.Name = "statusBar";
			sumLabel.Name = "sumLabel";
			//
			//AllBankListForm
			//
			ClientSize = new Size(760, 380);
			Controls.Add(listOfBanks);
			Controls.Add(toolBar);
			Controls.Add(statusBar);
			Name = "AllBankListForm";
			Text = "مدیریت حساب های بانکی";
			Load += (s, e) => FileLoad();
			toolBar.ResumeLayout(false);
			toolBar.PerformLayout();
			statusBar.ResumeLayout(false);
			statusBar.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		private ToolStrip toolBar;
		private ToolStripButton newButton;
		private ToolStripButton editButton;
		private ToolStripButton deleteButton;
		private ListView listOfBanks;
		private StatusStrip statusBar;
		private ToolStripStatusLabel sumLabel;
	}
}
