namespace LanriTix.Tools {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using ValdaLor.Classes;
	using ValdaLor.Code;
	using ValdaLor.Controls;
	using ValdaLor.Forms;
	using LanriTix.Properties;
	using LanriTix.Report;
	
	public partial class TellListForm : LocalForm {
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TellListForm));
			this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
			this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStrip_Basic = new System.Windows.Forms.ToolStrip();
			this.TellAdd = new System.Windows.Forms.ToolStripButton();
			this.TellEdit = new System.Windows.Forms.ToolStripButton();
			this.TellDelete = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator_ExcelStart = new System.Windows.Forms.ToolStripSeparator();
			this.TSBtnExcelImport = new System.Windows.Forms.ToolStripButton();
			this.TSBtnExcelExport = new System.Windows.Forms.ToolStripButton();
			this.LVTell = new System.Windows.Forms.ListView();
			this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.ToolStrip_Search = new System.Windows.Forms.ToolStrip();
			this.ToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.TSTBSearch = new System.Windows.Forms.ToolStripTextBox();
			this.TSBtnReport = new System.Windows.Forms.ToolStripButton();
			this.ToolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.ToolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			this.ComboBox_User = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
			this.ToolStripSeparator_ExcelEnd = new System.Windows.Forms.ToolStripSeparator();
			this.TSBtnSearch = new System.Windows.Forms.ToolStripButton();
			this.TSBtnHideStrip = new System.Windows.Forms.ToolStripButton();
			this.TSBtnAutoSizeList = new System.Windows.Forms.ToolStripButton();
			this.StatusStrip1.SuspendLayout();
			this.ToolStrip_Basic.SuspendLayout();
			this.ToolStrip_Search.SuspendLayout();
			this.SuspendLayout();
			// 
			// StatusStrip1
			// 
			this.StatusStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.ToolStripStatusLabel1,
									this.ToolStripStatusLabel2});
			this.StatusStrip1.Location = new System.Drawing.Point(0, 357);
			this.StatusStrip1.Name = "StatusStrip1";
			this.StatusStrip1.Size = new System.Drawing.Size(780, 22);
			this.StatusStrip1.TabIndex = 0;
			this.StatusStrip1.Text = "StatusStrip1";
			// 
			// ToolStripStatusLabel1
			// 
			this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			this.ToolStripStatusLabel1.Size = new System.Drawing.Size(77, 17);
			this.ToolStripStatusLabel1.Text = "Кількість :";
			// 
			// ToolStripStatusLabel2
			// 
			this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
			this.ToolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
			// 
			// ToolStrip_Basic
			// 
			this.ToolStrip_Basic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToolStrip_Basic.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.ToolStrip_Basic.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.TellAdd,
									this.TellEdit,
									this.TellDelete,
									this.ToolStripSeparator_ExcelStart,
									this.TSBtnExcelImport,
									this.TSBtnExcelExport});
			this.ToolStrip_Basic.Location = new System.Drawing.Point(0, 0);
			this.ToolStrip_Basic.Name = "ToolStrip_Basic";
			this.ToolStrip_Basic.Size = new System.Drawing.Size(780, 69);
			this.ToolStrip_Basic.TabIndex = 1;
			this.ToolStrip_Basic.Text = "ToolStrip_Basic";
			// 
			// TellAdd
			// 
			this.TellAdd.Image = global::LanriTix.Properties.Resources.GetBitmap049();
			this.TellAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TellAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TellAdd.Name = "TellAdd";
			this.TellAdd.Size = new System.Drawing.Size(52, 66);
			this.TellAdd.Text = "اضافة";
			this.TellAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.TellAdd.ToolTipText = "Shift + Ctrl + N";
			this.TellAdd.Click += new System.EventHandler(this.TellAdd_Click);
			// 
			// TellEdit
			// 
			this.TellEdit.Enabled = false;
			this.TellEdit.Image = global::LanriTix.Properties.Resources.GetBitmap053();
			this.TellEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TellEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TellEdit.Name = "TellEdit";
			this.TellEdit.Size = new System.Drawing.Size(52, 66);
			this.TellEdit.Text = "تعديل";
			this.TellEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.TellEdit.ToolTipText = "Shift + Ctrl + E";
			this.TellEdit.Click += new System.EventHandler(this.TellEdit_Click);
			// 
			// TellDelete
			// 
			this.TellDelete.Enabled = false;
			this.TellDelete.Image = global::LanriTix.Properties.Resources.GetDeleteBitmap();
			this.TellDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TellDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TellDelete.Name = "TellDelete";
			this.TellDelete.Size = new System.Drawing.Size(52, 66);
			this.TellDelete.Text = "حذف";
			this.TellDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.TellDelete.ToolTipText = "Shift + Ctrl + D";
			this.TellDelete.Click += new System.EventHandler(this.TellDelete_Click);
			// 
			// ToolStripSeparator_ExcelStart
			// 
			this.ToolStripSeparator_ExcelStart.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.ToolStripSeparator_ExcelStart.Name = "ToolStripSeparator_ExcelStart";
			this.ToolStripSeparator_ExcelStart.Size = new System.Drawing.Size(6, 69);
			// 
			// TSBtnExcelImport
			// 
			this.TSBtnExcelImport.Image = global::LanriTix.Properties.Resources.GetBitmap056();
			this.TSBtnExcelImport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBtnExcelImport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBtnExcelImport.Name = "TSBtnExcelImport";
			this.TSBtnExcelImport.Size = new System.Drawing.Size(52, 66);
			this.TSBtnExcelImport.Text = "استيراد";
			this.TSBtnExcelImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.TSBtnExcelImport.ToolTipText = "Shift + Ctrl + X";
			this.TSBtnExcelImport.Click += new System.EventHandler(this.TSBtnExcelImport_Click);
			// 
			// TSBtnExcelExport
			// 
			this.TSBtnExcelExport.Image = global::LanriTix.Properties.Resources.GetBitmap054();
			this.TSBtnExcelExport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBtnExcelExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBtnExcelExport.Name = "TSBtnExcelExport";
			this.TSBtnExcelExport.Size = new System.Drawing.Size(77, 66);
			this.TSBtnExcelExport.Text = "طباعة EXCEL";
			this.TSBtnExcelExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.TSBtnExcelExport.ToolTipText = "Shift + Ctrl + C";
			this.TSBtnExcelExport.Click += new System.EventHandler(this.TSBtnExcelExport_Click);
			// 
			// LVTell
			// 
			this.LVTell.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.ColumnHeader1,
				this.ColumnHeader3,
				this.ColumnHeader4,
				this.ColumnHeader5,
				this.ColumnHeader6,
				this.ColumnHeader7});
			this.LVTell.Dock = DockStyle.Fill;
			this.LVTell.FullRowSelect = true;
			this.LVTell.GridLines = true;
			this.LVTell.HideSelection = false;
			this.LVTell.Location = new System.Drawing.Point(0, 94);
			this.LVTell.Name = "LVTell";
			this.LVTell.RightToLeftLayout = true;
			this.LVTell.Size = new System.Drawing.Size(780, 263);
			this.LVTell.TabIndex = 2;
			this.LVTell.UseCompatibleStateImageBehavior = false;
			this.LVTell.View = System.Windows.Forms.View.Details;
			this.LVTell.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LVTell_ColumnClick);
			this.LVTell.SelectedIndexChanged += new System.EventHandler(this.LVTell_SelectedIndexChanged);
			this.LVTell.DoubleClick += new System.EventHandler(this.TellEdit_Click);
			// 
			// ColumnHeader1
			// 
			this.ColumnHeader1.Text = "التاريخ";
			this.ColumnHeader1.Width = 80;
			// 
			// ColumnHeader3
			// 
			this.ColumnHeader3.Text = "العملة";
			this.ColumnHeader3.Width = 131;
			// 
			// ColumnHeader4
			// 
			this.ColumnHeader4.Text = "الديلر";
			this.ColumnHeader4.Width = 113;
			// 
			// ColumnHeader5
			// 
			this.ColumnHeader5.Text = "الاسم";
			this.ColumnHeader5.Width = 109;
			// 
			// ColumnHeader6
			// 
			this.ColumnHeader6.Text = "العائدية";
			this.ColumnHeader6.Width = 108;
			// 
			// ColumnHeader7
			// 
			this.ColumnHeader7.Text = "الحساب";
			this.ColumnHeader7.Width = 112;
			// 
			// ToolStrip_Search
			// 
			this.ToolStrip_Search.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToolStrip_Search.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.ToolStripLabel2,
									this.TSTBSearch,
									this.TSBtnReport,
									this.ToolStripLabel3,
									this.ToolStripLabel4,
									this.ComboBox_User,
									this.ToolStripSeparator_ExcelEnd,
									this.TSBtnSearch,
									this.TSBtnHideStrip,
									this.TSBtnAutoSizeList});
			this.ToolStrip_Search.Location = new System.Drawing.Point(0, 69);
			this.ToolStrip_Search.Name = "ToolStrip_Search";
			this.ToolStrip_Search.Size = new System.Drawing.Size(780, 25);
			this.ToolStrip_Search.TabIndex = 4;
			this.ToolStrip_Search.Text = "ToolStrip_Search";
			// 
			// ToolStripLabel2
			// 
			this.ToolStripLabel2.Name = "ToolStripLabel2";
			this.ToolStripLabel2.Size = new System.Drawing.Size(49, 22);
			this.ToolStripLabel2.Text = "بحث :";
			// 
			// TSTBSearch
			// 
			this.TSTBSearch.AccessibleName = "ToolStripButton2";
			this.TSTBSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TSTBSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TSTBSearch.Name = "TSTBSearch";
			this.TSTBSearch.Size = new System.Drawing.Size(150, 25);
			this.TSTBSearch.TextChanged += new System.EventHandler(this.TSBtnSearch_Click);
			// 
			// TSBtnReport
			// 
			this.TSBtnReport.Image = global::LanriTix.Properties.Resources.GetBitmap093();
			this.TSBtnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBtnReport.Name = "TSBtnReport";
			this.TSBtnReport.Size = new System.Drawing.Size(65, 22);
			this.TSBtnReport.Text = "گزارش";
			this.TSBtnReport.Click += new System.EventHandler(this.TSBtnReport_Click);
			// 
			// ToolStripLabel3
			// 
			this.ToolStripLabel3.Name = "ToolStripLabel3";
			this.ToolStripLabel3.Size = new System.Drawing.Size(20, 22);
			this.ToolStripLabel3.Text = "ن";
			this.ToolStripLabel3.Visible = false;
			// 
			// ToolStripLabel4
			// 
			this.ToolStripLabel4.Name = "ToolStripLabel4";
			this.ToolStripLabel4.Size = new System.Drawing.Size(71, 22);
			this.ToolStripLabel4.Text = "حسب الحساب :";
			// 
			// ComboBox_User
			// 
			this.ComboBox_User.AccessibleName = "ToolStripLabel4";
			this.ComboBox_User.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.ComboBox_User.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ComboBox_User.HighlightMatches = false;
			this.ComboBox_User.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.ComboBox_User.Name = "ComboBox_User";
			this.ComboBox_User.Size = new System.Drawing.Size(150, 25);
			this.ComboBox_User.SelectedIndexChanged += new System.EventHandler(this.ComboBox_User_SelectedIndexChanged);
			// 
			// ToolStripSeparator_ExcelEnd
			// 
			this.ToolStripSeparator_ExcelEnd.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.ToolStripSeparator_ExcelEnd.Name = "ToolStripSeparator_ExcelEnd";
			this.ToolStripSeparator_ExcelEnd.Size = new System.Drawing.Size(6, 25);
			// 
			// TSBtnSearch
			// 
			this.TSBtnSearch.Image = global::LanriTix.Properties.Resources.GetSearchBitmap();
			this.TSBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBtnSearch.Name = "TSBtnSearch";
			this.TSBtnSearch.Size = new System.Drawing.Size(91, 22);
			this.TSBtnSearch.Text = "بحث";
			this.TSBtnSearch.ToolTipText = "ايضا .. كتابة مباشرة";
			this.TSBtnSearch.Click += new System.EventHandler(this.TSBtnSearch_Click);
			// 
			// TSBtnHideStrip
			// 
			this.TSBtnHideStrip.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.TSBtnHideStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBtnHideStrip.Image = global::LanriTix.Properties.Resources.GetBitmap102();
			this.TSBtnHideStrip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBtnHideStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBtnHideStrip.Name = "TSBtnHideStrip";
			this.TSBtnHideStrip.Size = new System.Drawing.Size(23, 22);
			this.TSBtnHideStrip.Click += new System.EventHandler(this.TSBtnHideStrip_Click);
			// 
			// TSBtnAutoSizeList
			// 
			this.TSBtnAutoSizeList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.TSBtnAutoSizeList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBtnAutoSizeList.Image = global::LanriTix.Properties.Resources.GetBitmap090();
			this.TSBtnAutoSizeList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBtnAutoSizeList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBtnAutoSizeList.Name = "TSBtnAutoSizeList";
			this.TSBtnAutoSizeList.Size = new System.Drawing.Size(23, 22);
			this.TSBtnAutoSizeList.Text = "ضبط عرض الجدول";
			this.TSBtnAutoSizeList.Click += new System.EventHandler(this.TSBtnAutoSizeList_Click);
			// 
			// TellListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(780, 379);
			this.Controls.Add(this.LVTell);
			this.Controls.Add(this.ToolStrip_Search);
			this.Controls.Add(this.ToolStrip_Basic);
			this.Controls.Add(this.StatusStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "TellListForm";
			this.Text = "استعلام اوراق بهادار";
			this.Load += new System.EventHandler(this.TellListForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TellListForm_KeyDown);
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			this.ToolStrip_Basic.ResumeLayout(false);
			this.ToolStrip_Basic.PerformLayout();
			this.ToolStrip_Search.ResumeLayout(false);
			this.ToolStrip_Search.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
