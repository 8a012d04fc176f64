/*
 * Edits one row of FinancialCompanies, or adds one when id is -1. For an existing id the
 * constructor reads the row into the boxes. The OK button requires an account number, then inserts
 * with the next id or updates by ID and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Data;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.Framework
{
	/// <summary>
	/// افزودن (id = -1) یا ویرایش یک حساب بانکی در جدول FinancialCompanies
	/// </summary>
	public class BankAddForm : LocalForm
	{
		private readonly int id;

		public BankAddForm(int id)
		{
			this.id = id;
			InitializeComponent();
			ControlTools.SetFormFont(this);
			// Reading runs after InitializeComponent because it fills the boxes; an id with no row
			// leaves every box empty.
			if (id != -1)
			{
				ReadAccount();
			}
		}

		private void ReadAccount()
		{
			Utils.OpenConnection();
			OleDbCommand cmd = new OleDbCommand("SELECT * FROM FinancialCompanies WHERE ID = @ID", Database.MainConnection);
			// OleDb binds parameters by order, so the one added value fills the single marker.
			cmd.Parameters.AddWithValue("@ID", id);
			OleDbDataReader dr = cmd.ExecuteReader();
			if (dr.Read())
			{
				txtName.Text = dr["CompanyName"].ToString();
				txtAccountNo.Text = dr["AccountNo"].ToString();
				txtBranch.Text = dr["Branch"].ToString();
				txtOpeningBalance.Text = dr["OpeningBalance"].ToString();
				txtDescription.Text = dr["Description"].ToString();
			}
			dr.Close();
			Database.MainConnection.Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// شماره حساب خالی پذیرفته نمی شود
			if (txtAccountNo.Text.Trim() == "")
			{
				MessageBoxFa.Show("شماره حساب را وارد کنید.", Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				txtAccountNo.Focus();
				return;
			}
			// The same field list serves insert and update; for a new row ID is sent as -1.
			List<DBQueryField> fields = new List<DBQueryField> {
				new DBQueryField("ID", id, DBDataType.Integer),
				new DBQueryField("CompanyName", txtName.Text.Trim(), DBDataType.String),
				new DBQueryField("AccountNo", txtAccountNo.Text.Trim(), DBDataType.String),
				new DBQueryField("Branch", txtBranch.Text.Trim(), DBDataType.String),
				new DBQueryField("OpeningBalance", txtOpeningBalance.GetValue(), DBDataType.Double),
				new DBQueryField("Description", txtDescription.Text, DBDataType.String) };
			if (id == -1)
			{
				Database.InsertWithNextId(fields, "FinancialCompanies");
			}
			else
			{
				Database.UpdateRecord(fields, "FinancialCompanies");
			}
			// Setting DialogResult closes the modal window and tells the caller the save
			// succeeded.
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			txtName = new TextBox();
			txtAccountNo = new TextBox();
			txtBranch = new TextBox();
			txtOpeningBalance = new NumericTextBox();
			txtDescription = new TextBox();
			btnOK = new Button();
			btnCancel = new Button();
			SuspendLayout();
			string[] captions = { "نام بانک :", "شماره حساب :", "شعبه :", "موجودی اول دوره :", "توضیحات :" };
			Control[] boxes = { txtName, txtAccountNo, txtBranch, txtOpeningBalance, txtDescription };
			for (int i = 0; i < boxes.Length; i++)
			{
				Controls.Add(new Label { AutoSize = true, Location = new Point(12, 15 + i * 30), Text = captions[i] });
				boxes[i].Location = new Point(160, 12 + i * 30);
				boxes[i].Size = new Size(220, 21);
				boxes[i].TabIndex = i;
				Controls.Add(boxes[i]);
			}
			txtName.Name = "txtName";
			txtAccountNo.Name = "txtAccountNo";
			txtAccountNo.RightToLeft = RightToLeft.No;
			txtBranch.Name = "txtBranch";
			txtOpeningBalance.Name = "txtOpeningBalance";
			txtOpeningBalance.AcceptNegative = true;
			txtOpeningBalance.RightToLeft = RightToLeft.No;
			txtDescription.Name = "txtDescription";
			txtDescription.Multiline = true;
			txtDescription.Size = new Size(220, 60);
			//
			//btnOK
			//
			btnOK.Location = new Point(224, 200);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(75, 25);
			btnOK.TabIndex = 5;
			btnOK.Text = "تایید";
			btnOK.Click += new EventHandler(btnOK_Click);
			//
			//btnCancel
			//
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(305, 200);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 25);
			btnCancel.TabIndex = 6;
			btnCancel.Text = "انصراف";
			//
			//BankAddForm
			//
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			ClientSize = new Size(392, 237);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "BankAddForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "حساب بانکی";
			ResumeLayout(false);
			PerformLayout();
		}

		private TextBox txtName;
		private TextBox txtAccountNo;
		private TextBox txtBranch;
		private NumericTextBox txtOpeningBalance;
		private TextBox txtDescription;
		private Button btnOK;
		private Button btnCancel;
	}
}
