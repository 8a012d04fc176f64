/*
 * Reads the auto-backup setting from the Backup row of tblConfig into a checkbox, an interval
 * drop-down and a folder box, and writes it back on save. Loading fills the drop-down before
 * selecting the stored index. Saving checks the folder, rebuilds the same '#'-separated string,
 * updates the row and copies the values into DisplayData.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace LanriTix.Backup
{
	/// <summary>
	/// Auto Backup Form
	/// </summary>
	public class AutoBackupForm : ValdaLor.Forms.LocalForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpAutoBackup;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Button btnSaveExit;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.Label lbCopyTo;
		private System.Windows.Forms.FolderBrowserDialog fbdMain;
		private System.Windows.Forms.ComboBox cmbDays;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkBackupAuto;
        
		// Constructor
		public AutoBackupForm()
		{
			InitializeComponent();
		}
		// Methods
		private void AutoBackupForm_Load(Object sender, EventArgs e)
		{
			// Index 0 is this entry and indexes 1 to 30 are the numbered ones, so a stored index
			// of 7 selects the entry built with i = 7.
			cmbDays.Items.Add("طوال");
			for(int i = 1; i < 31; i++)
			{
				cmbDays.Items.Add("كل " + i.ToString() + " يوم");
			}

			ValdaLor.Code.Utils.OpenConnection();

			OleDbDataReader dr = new OleDbCommand("Select [Value] from [tblConfig] where [Name]='Backup'", 
				Data.Database.MainConnection).ExecuteReader();
			dr.Read();
			char[] seprsetr = {'#'};
			// The Backup row holds "enabled#dayIndex#path", the order btnSaveExit_Click writes and
			// DisplayInfo.Read loads at start.
			string[] strLine = dr["Value"].ToString().Split(seprsetr);
			dr.Close();
			Data.Database.MainConnection.Close();
			// A stored true changes Checked from its default, firing chkBackupAuto_CheckedChanged
			// to enable the inputs. A stored false leaves them disabled.
			chkBackupAuto.Checked = bool.Parse(strLine[0]);
			cmbDays.SelectedIndex = int.Parse(strLine[1]);
			txtPath.Text = strLine[2];
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			if (fbdMain.ShowDialog() == DialogResult.OK)
			{
				txtPath.Text = fbdMain.SelectedPath;
				// Adds a trailing separator, so "D:\Backups" becomes "D:\Backups\", while "D:\"
				// stays unchanged.
				if (txtPath.Text[txtPath.Text.Length - 1] != '\\')
				{
					txtPath.Text += "\\";
				}
			}
		}

		private void btnSaveExit_Click(object sender, EventArgs e)
		{
			txtPath.Text = txtPath.Text.Trim();
			// The folder is checked only when automatic backup is on.
			if (chkBackupAuto.Checked && !Directory.Exists(txtPath.Text))
			{
				ValdaLor.Controls.MessageBoxFa.Show("مجلد النسخ الاحتياطي غير موجود", "تنبيه");
				return;
			}
			else
			{
				try
				{
					string strLine = chkBackupAuto.Checked.ToString() + "#";
					strLine = strLine + cmbDays.SelectedIndex.ToString() + "#";
					strLine += txtPath.Text;
					ValdaLor.Code.Utils.OpenConnection();
					// Doubling single quotes keeps a path containing an apostrophe inside the SQL
					// literal.
					Data.Database.ExecuteCommand("Update [tblConfig] Set [Value]='" + strLine.Replace("'", "''") + "' where [Name]='Backup'");
					Data.Database.MainConnection.Close();

					// DisplayData is updated only after the write succeeds. A failure goes to the
					// catch and leaves the form open.
					ValdaLor.Code.Utils.DisplayData.BackupAuto = chkBackupAuto.Checked;
					ValdaLor.Code.Utils.DisplayData.BackupDays = cmbDays.SelectedIndex;
					ValdaLor.Code.Utils.DisplayData.BackupPath = txtPath.Text;
					Close();
				}
				catch
				{
					ValdaLor.Controls.MessageBoxFa.Show("غير قادر على تعديل االيضاحات", "مساعد النسخ الاحتياطي");
				}
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void chkBackupAuto_CheckedChanged(object sender, EventArgs e)
		{
			cmbDays.Enabled = chkBackupAuto.Checked;
			btnBrowse.Enabled = chkBackupAuto.Checked;
			txtPath.Enabled = chkBackupAuto.Checked;
		}
        
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoBackupForm));
			grpAutoBackup = new System.Windows.Forms.GroupBox();
			cmbDays = new System.Windows.Forms.ComboBox();
			label1 = new System.Windows.Forms.Label();
			chkBackupAuto = new System.Windows.Forms.CheckBox();
			txtPath = new System.Windows.Forms.TextBox();
			lbCopyTo = new System.Windows.Forms.Label();
			btnBrowse = new System.Windows.Forms.Button();
			btnSaveExit = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			fbdMain = new System.Windows.Forms.FolderBrowserDialog();
			grpAutoBackup.SuspendLayout();
			SuspendLayout();
			grpAutoBackup.Controls.Add(cmbDays);
			grpAutoBackup.Controls.Add(label1);
			grpAutoBackup.Controls.Add(chkBackupAuto);
			grpAutoBackup.Controls.Add(txtPath);
			grpAutoBackup.Controls.Add(lbCopyTo);
			grpAutoBackup.Controls.Add(btnBrowse);
			grpAutoBackup.Location = new System.Drawing.Point(12, 12);
			grpAutoBackup.Name = "grpAutoBackup";
			grpAutoBackup.Size = new System.Drawing.Size(360, 183);
			grpAutoBackup.TabIndex = 0;
			grpAutoBackup.TabStop = false;
			grpAutoBackup.Text = "النسخ الآمن";
			cmbDays.AccessibleName = "Days";
			cmbDays.DropDownHeight = 300;
			cmbDays.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbDays.Enabled = false;
			cmbDays.FormattingEnabled = true;
			cmbDays.IntegralHeight = false;
			cmbDays.Location = new System.Drawing.Point(18, 67);
			cmbDays.Name = "cmbDays";
			cmbDays.Size = new System.Drawing.Size(196, 21);
			cmbDays.TabIndex = 1;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(220, 70);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(121, 13);
			label1.TabIndex = 16;
			label1.Text = "تكوار العملية خلال";
			chkBackupAuto.AutoSize = true;
			chkBackupAuto.Location = new System.Drawing.Point(172, 35);
			chkBackupAuto.Name = "chkBackupAuto";
			chkBackupAuto.Size = new System.Drawing.Size(166, 17);
			chkBackupAuto.TabIndex = 0;
			chkBackupAuto.Text = "القيام بالنسخ الآمن الالي";
			chkBackupAuto.UseVisualStyleBackColor = true;
			chkBackupAuto.CheckedChanged += new System.EventHandler(chkBackupAuto_CheckedChanged);
			txtPath.AccessibleName = "Page";
			txtPath.Enabled = false;
			txtPath.Location = new System.Drawing.Point(124, 142);
			txtPath.Name = "txtPath";
			txtPath.RightToLeft = RightToLeft.No;
			txtPath.Size = new System.Drawing.Size(214, 21);
			txtPath.TabIndex = 2;
			txtPath.Text = "C:\\";
			lbCopyTo.AutoSize = true;
			lbCopyTo.Location = new System.Drawing.Point(188, 114);
			lbCopyTo.Name = "lbCopyTo";
			lbCopyTo.Size = new System.Drawing.Size(153, 13);
			lbCopyTo.TabIndex = 1;
			lbCopyTo.Text = "مكان حفظ النسخ الاحتياطي";
			btnBrowse.Enabled = false;
			btnBrowse.Location = new System.Drawing.Point(18, 140);
			btnBrowse.Name = "btnBrowse";
			btnBrowse.Size = new System.Drawing.Size(100, 23);
			btnBrowse.TabIndex = 3;
			btnBrowse.Text = "استعراض...";
			btnBrowse.UseVisualStyleBackColor = true;
			btnBrowse.Click += new System.EventHandler(btnBrowse_Click);
			btnSaveExit.Location = new System.Drawing.Point(196, 201);
			btnSaveExit.Name = "btnSaveExit";
			btnSaveExit.Size = new System.Drawing.Size(85, 23);
			btnSaveExit.TabIndex = 1;
			btnSaveExit.Text = "موافق";
			btnSaveExit.UseVisualStyleBackColor = true;
			btnSaveExit.Click += new System.EventHandler(btnSaveExit_Click);
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(287, 201);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(85, 23);
			btnCancel.TabIndex = 2;
			btnCancel.Text = "إلغاء";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			AcceptButton = btnSaveExit;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(384, 237);
			Controls.Add(btnCancel);
			Controls.Add(btnSaveExit);
			Controls.Add(grpAutoBackup);
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(400, 275);
			Name = "frmAutoBackup";
			Text = "الإعدادات";
			Load += new System.EventHandler(AutoBackupForm_Load);
			grpAutoBackup.ResumeLayout(false);
			grpAutoBackup.PerformLayout();
			ResumeLayout(false);
		}
	}
}
