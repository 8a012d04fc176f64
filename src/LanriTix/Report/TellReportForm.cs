/*
 * Builds a per-doctor summary of day-surgery counts from the IntraOrder and IntradayRT tables and
 * shows it as an HTML table in a WebBrowser. On load the form checks every column, fills the
 * sort-field list from those columns, reads the distinct lead doctors, then calls BuildReport.
 * BuildReport assembles an OleDb query from the chosen field condition, the order choice and an
 * optional doctor parameter. It keeps only the checked columns of each row and stores the headers
 * and rows in fields. Print, preview and PDF work on the browser's document, while Excel export
 * reuses the stored headers and rows, so both depend on BuildReport having run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Data;

namespace LanriTix.Report
{
    public class TellReportForm : ValdaLor.Forms.LocalForm
    {
         /// <summary>
         /// Texts of the checked columns in list order, rebuilt on every BuildReport and reused by
         /// the Excel export; its count also sets the width of each tableRows entry.
         /// </summary>
         private List<string> columnHeaders;
        /// <summary>生成表格的数据源
        /// </summary>
        private List<string[]> tableRows;
       /// <summary>
       /// Holds one lead doctor; only ItemName is filled when the doctor list is read.
       /// </summary>
       private struct ReportRow
        {
            public int ItemId;
            public string ItemName;
        }
        /// <summary>
        /// Extra SQL conditions on IntradayRT, indexed by fieldComboBox.SelectedIndex; the seven
        /// entries line up with the seven sort fields, which are columns 1 to 7 of the column list.
        /// </summary>
        private string[] columnConditions;
        /// <summary>
        /// Doctor names in the same order as the leaderComboBox items, so the selected index picks
        /// the query parameter.
        /// </summary>
        private List<ReportRow> leaderItems;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton pageSetupButton;
        private System.Windows.Forms.ToolStripButton printPreviewButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.CheckedListBox columnsCheckedListBox;
        private System.Windows.Forms.WebBrowser reportBrowser;
        private System.Windows.Forms.ToolStripButton exportExcelButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripButton exportPdfButton;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel leaderLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox leaderComboBox;
        private System.Windows.Forms.ToolStripButton togglePanelButton;
        private System.Windows.Forms.ToolStripButton toggleFilterButton;
        private System.Windows.Forms.StatusStrip columnStatusStrip;
        private System.Windows.Forms.ToolStripButton selectAllButton;
        private System.Windows.Forms.ToolStripButton selectNoneButton;
        private System.Windows.Forms.ToolStripButton defaultColumnsButton;
        private System.Windows.Forms.Panel sortPanel;
        private System.Windows.Forms.Label fieldLabel;
        private System.Windows.Forms.ComboBox fieldComboBox;
        private System.Windows.Forms.Label orderLabel;
        private System.Windows.Forms.ComboBox orderComboBox;
        private System.Windows.Forms.Button queryButton;


        /// <summary>
        /// The array and list are created before InitializeComponent, and the font helpers run
        /// after it because they work on the controls it creates.
        /// </summary>
        public TellReportForm()
        {
            columnConditions =
                new string[]{
"", " and IntradayRT<-7"," and IntradayRT>=-7 and IntradayRT<0"," and  IntradayRT=0"," and  IntradayRT>0 and IntradayRT <=7"," and  IntradayRT>7","" };
            leaderItems =new List<ReportRow>();
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref columnsCheckedListBox);
            queryButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
        }
    
        /// <summary>
        /// PaperSize 1 selects the second paper entry and 2 selects the first; any other value
        /// leaves no selection, which BuildReport treats like the first entry.
        /// </summary>
        private void TellReportForm_Load(object c, EventArgs e)//窗口加载时
        {
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1; 
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }

            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
                // Column 0 holds the row number, so it is checked but not offered as a sort field.
                if (i != 0)
                {
                    fieldComboBox.Items.Add(columnsCheckedListBox.Items[i]);                
                }
            }
            // Both sort boxes get a selection here, so BuildReport never indexes columnConditions
            // with -1.
            orderComboBox.SelectedIndex = 0;
            fieldComboBox.SelectedIndex = 0;

            ValdaLor.Code.Utils.OpenConnection();
            // Only doctors that have an IntradayRT value are listed, in descending name order.
            OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT DISTINCT DoctorLeader FROM IntraOrder WHERE DoctorLeader IS NOT NULL AND IntradayRT IS NOT NULL ORDER BY DoctorLeader DESC", Database.MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                ReportRow temp=new ReportRow();
                temp.ItemName = oleDbDataReader[0].ToString();
                leaderItems.Add(temp);
                leaderComboBox.Items.Add(oleDbDataReader[0].ToString());
            }
            oleDbDataReader.Close();
            Database.MainConnection.Close();

            // The first table is built with every column checked.
            BuildReport();
        }

        /// <summary>
        /// Stops with a message when no column is checked, leaving the previous table and fields
        /// untouched.
        /// </summary>
        private void BuildReport()//生成表格
        {
            if (columnsCheckedListBox.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("请至少选择一个显示列！", "提示 ", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            columnHeaders = new List<string>();
            tableRows = new List<string[]>();
            // Paper index 1 hides row numbers; index 0 or no selection shows them.
            bool showNumber = paperSizeComboBox.SelectedIndex != 1;
            string wheresql1 = "";
            // Any order choice other than the first adds the useweek=1 filter.
            if (orderComboBox.SelectedIndex != 0)
            {
                wheresql1 = " and useweek=1";
            }
            string wheresql2 = "";
            // With no doctor chosen, the query covers all doctors and no parameter is added.
            if (leaderComboBox.SelectedIndex != -1)
            {
                wheresql2 = " and DoctorLeader=?";
            }
            foreach (var a in columnsCheckedListBox.CheckedItems)
            {
                columnHeaders.Add(a.ToString());
            }
            ValdaLor.Code.Utils.OpenConnection();
            // Six sums per DoctorLeader come back in a fixed order that the copy below relies on.
            // For example, field index 1 appends " and IntradayRT<-7" after "where 1=1".
            OleDbCommand oleDbCommand = new OleDbCommand(" SELECT sum(allrt)as ArriveNum,sum(beforeoperationrt)as beforeQualified,sum(beforeoperationrodrt)as beforeNonQualified,sum(operationrt)as operationRortCase,sum(afteroperationrt)as afteroperationrt,sum(afteroperationrortrt)as afteroperationrortrt,DoctorLeader as Medic from intraorder INNER JOIN IntradayRT ON (intraorder.PatNo=IntradayRT.PatNo AND intraorder.RegOPDID=IntradayRT.RegOPDID) where 1=1" + columnConditions[fieldComboBox.SelectedIndex] + wheresql1 + wheresql2 + " GROUP BY DoctorLeader", Database.MainConnection);
            if (leaderComboBox.SelectedIndex != -1)
            {
                // OleDb binds parameters by position, so this value fills the single ? placeholder
                // whatever name is given here.
                oleDbCommand.Parameters.AddWithValue("@DoctorLeader", leaderItems[leaderComboBox.SelectedIndex].ItemName);
            }
            OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
            int i = 0;
            while (oleDbDataReader.Read())
            {
                i++;
                // temp always holds eight positions: 0 the running row number, 1 to 6 the sums, 7
                // the doctor. The column list must therefore have at least eight items.
                var temp = new string[columnsCheckedListBox.Items.Count];
                temp[0] = i.ToString();
                temp[1] = oleDbDataReader[0].ToString();
                temp[2] = oleDbDataReader[1].ToString();
                temp[3] = oleDbDataReader[2].ToString();
                temp[4] = oleDbDataReader[3].ToString();
                temp[5] = oleDbDataReader[4].ToString();
                temp[6] = oleDbDataReader[5].ToString();
                temp[7] = oleDbDataReader[6].ToString();
                // Copies only the checked positions and keeps their list order. With columns 0, 2
                // and 5 checked, a becomes {temp[0], temp[2], temp[5]}, which matches the three
                // headers.
                int j = 0;
                var a = new string[columnHeaders.Count];
                for (int k = 0; k < columnsCheckedListBox.Items.Count; k++)
                {
                    if (columnsCheckedListBox.GetItemChecked(k))
                    {
                        a[j] = temp[k];
                        j++;
                    }
                }
                tableRows.Add(a);
            }
            oleDbDataReader.Close();
            Database.MainConnection.Close();
            // The title, headers and rows go to the HTML builder; the result becomes the browser
            // document that the print and PDF handlers use.
            reportBrowser.DocumentText = Fonts.FontSerializer.BuildReportHtml("日间手术施行情况统计报表", columnHeaders, tableRows, null, showNumber, null);

        }

        private void printButton_Click(object c, EventArgs e)
        {
            reportBrowser.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object c, EventArgs e)
        {
            reportBrowser.ShowPrintPreviewDialog();
        }
        private void pageSetupButton_Click(object c, EventArgs e)
        {
            reportBrowser.ShowPageSetupDialog();
        }

        private void refreshButton_Click(object c, EventArgs e)
        {
            BuildReport();


        }

        /// <summary>
        /// Exports the stored headers and rows, not the browser HTML, so the file reflects the last
        /// completed BuildReport.
        /// </summary>
        private void exportExcelButton_Click(object c, EventArgs e)
        {
            if (reportBrowser.DocumentText == "" || columnHeaders.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("无内容可保存！", "提示 ", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog.FileName, columnHeaders, tableRows);
            }
        }

        private void exportPdfButton_Click(object c, EventArgs e)
        {
            if (reportBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("无内容可保存！", "提示 ", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(reportBrowser);
        }

        /// <summary>
        /// Collapsing and hiding Panel1 gives the report the full width; the icon swaps to show the
        /// current state.
        /// </summary>
        private void togglePanelButton_Click(object c, EventArgs e)
        {
            if (mainSplitContainer.Panel1Collapsed)
            {
                mainSplitContainer.Panel1Collapsed = false;
                mainSplitContainer.Panel1.Show();
                togglePanelButton.Image = LanriTix.Properties.Resources.GetBitmap091();
            }
            else
            {
                mainSplitContainer.Panel1Collapsed = true;
                mainSplitContainer.Panel1.Hide();
                togglePanelButton.Image = LanriTix.Properties.Resources.GetBitmap068();
            }
        }

        /// <summary>
        /// Relies on KeyPreview, set in InitializeComponent, so these shortcuts reach the form
        /// while another control has focus.
        /// </summary>
        private void TellReportForm_KeyDown(object c, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                BuildReport();
                return;
            }//Refresh

            
             if (e.Control && e.KeyCode == Keys.P)
            {
                reportBrowser.ShowPrintDialog();
                return;
            }//Print
            
             if (e.Control && e.KeyCode == Keys.Q)
            {
                reportBrowser.ShowPrintPreviewDialog();
                return;
            }//PrintPreview

           
             if (e.Control && e.KeyCode == Keys.X)
            {
               exportExcelButton_Click(c, e);
                 return;
            }//ExportExcel

            
             if (e.Control && e.KeyCode == Keys.T)
            {
                exportPdfButton_Click(c, e);
            }//ExportPdf

        }

        /// <summary>
        /// Shows or hides the doctor filter strip; hiding it does not clear the chosen doctor, so
        /// that filter still applies.
        /// </summary>
        private void toggleFilterButton_Click(object c, EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = false;
                toggleFilterButton.Image = LanriTix.Properties.Resources.GetBitmap034();
            }
            else
            {
                filterToolStrip.Visible = true;
                toggleFilterButton.Image = LanriTix.Properties.Resources.GetBitmap102();
            }

        }

        /// <summary>
        /// Changes to the checked columns take effect only on the next BuildReport.
        /// </summary>
        private void selectAllButton_Click(object c, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
        }

        private void selectNoneButton_Click(object c, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column, which gives the same result as selectAll.
        /// </summary>
        private void defaultColumnsButton_Click(object c, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// components is disposed only when Dispose is called with disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. paperSizeComboBox gets two entries and
        /// columnsCheckedListBox gets eight, the counts that the load and build code index into.
        /// queryButton shares refreshButton_Click, and the Load and KeyDown handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TellReportForm));
            this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.exportExcelButton = new System.Windows.Forms.ToolStripButton();
            this.exportPdfButton = new System.Windows.Forms.ToolStripButton();
            this.toggleFilterButton = new System.Windows.Forms.ToolStripButton();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.sortPanel = new System.Windows.Forms.Panel();
            this.fieldLabel = new System.Windows.Forms.Label();
            this.fieldComboBox = new System.Windows.Forms.ComboBox();
            this.orderLabel = new System.Windows.Forms.Label();
            this.orderComboBox = new System.Windows.Forms.ComboBox();
            this.queryButton = new System.Windows.Forms.Button();
            this.columnStatusStrip = new System.Windows.Forms.StatusStrip();
            this.selectAllButton = new System.Windows.Forms.ToolStripButton();
            this.selectNoneButton = new System.Windows.Forms.ToolStripButton();
            this.defaultColumnsButton = new System.Windows.Forms.ToolStripButton();
            this.reportBrowser = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
            this.leaderLabel = new System.Windows.Forms.ToolStripLabel();
            this.leaderComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.mainToolStrip.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.sortPanel.SuspendLayout();
            this.columnStatusStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = LanriTix.Properties.Resources.GetBitmap081();
            this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupButton.Text = StringLookup.RbmHx0PjplI(430012);
            this.pageSetupButton.Click += new System.EventHandler(this.pageSetupButton_Click);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Image = LanriTix.Properties.Resources.GetBitmap080();
            this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewButton.Text = StringLookup.RbmHx0PjplI(430040);
            this.printPreviewButton.ToolTipText = StringLookup.RbmHx0PjplI(430062);
            this.printPreviewButton.Click += new System.EventHandler(this.printPreviewButton_Click);
            // 
            // printButton
            // 
            this.printButton.Image = LanriTix.Properties.Resources.GetBitmap079();
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(49, 22);
            this.printButton.Text = StringLookup.RbmHx0PjplI(419216);
            this.printButton.ToolTipText = StringLookup.RbmHx0PjplI(430146);
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font(StringLookup.RbmHx0PjplI(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.printPreviewButton,
            this.pageSetupButton,
            this.toolStripSeparator1,
            this.paperSizeComboBox,
            this.refreshButton,
            this.exportExcelButton,
            this.exportPdfButton,
            this.toggleFilterButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1184, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "mainToolStrip";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // paperSizeComboBox
            // 
            this.paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paperSizeComboBox.Font = new System.Drawing.Font(StringLookup.RbmHx0PjplI(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] {
            StringLookup.RbmHx0PjplI(2304),
            StringLookup.RbmHx0PjplI(3170)});
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // refreshButton
            // 
            this.refreshButton.Image = LanriTix.Properties.Resources.GetBitmap086();
            this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(60, 22);
            this.refreshButton.Text = StringLookup.RbmHx0PjplI(424558);
            this.refreshButton.ToolTipText = StringLookup.RbmHx0PjplI(430214);
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // exportExcelButton
            // 
            this.exportExcelButton.Image = LanriTix.Properties.Resources.GetBitmap044();
            this.exportExcelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportExcelButton.Name = "exportExcelButton";
            this.exportExcelButton.Size = new System.Drawing.Size(102, 22);
            this.exportExcelButton.Text = StringLookup.RbmHx0PjplI(430246);
            this.exportExcelButton.ToolTipText = StringLookup.RbmHx0PjplI(430276);
            this.exportExcelButton.Click += new System.EventHandler(this.exportExcelButton_Click);
            // 
            // exportPdfButton
            // 
            this.exportPdfButton.Image = LanriTix.Properties.Resources.GetBitmap074();
            this.exportPdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportPdfButton.Name = "exportPdfButton";
            this.exportPdfButton.Size = new System.Drawing.Size(92, 22);
            this.exportPdfButton.Text = StringLookup.RbmHx0PjplI(430324);
            this.exportPdfButton.ToolTipText = StringLookup.RbmHx0PjplI(430352);
            this.exportPdfButton.Click += new System.EventHandler(this.exportPdfButton_Click);
            // 
            // toggleFilterButton
            // 
            this.toggleFilterButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleFilterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleFilterButton.Image = LanriTix.Properties.Resources.GetBitmap102();
            this.toggleFilterButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleFilterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleFilterButton.Name = "toggleFilterButton";
            this.toggleFilterButton.Size = new System.Drawing.Size(23, 22);
            this.toggleFilterButton.Click += new System.EventHandler(this.toggleFilterButton_Click);
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 50);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.columnsCheckedListBox);
            this.mainSplitContainer.Panel1.Controls.Add(this.sortPanel);
            this.mainSplitContainer.Panel1.Controls.Add(this.queryButton);
            this.mainSplitContainer.Panel1.Controls.Add(this.columnStatusStrip);
            this.mainSplitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.reportBrowser);
            this.mainSplitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainSplitContainer.Size = new System.Drawing.Size(1184, 361);
            this.mainSplitContainer.SplitterDistance = 200;
            this.mainSplitContainer.TabIndex = 8;
            // 
            // columnsCheckedListBox
            // 
            this.columnsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnsCheckedListBox.FormattingEnabled = true;
            this.columnsCheckedListBox.Items.AddRange(new object[] {
            StringLookup.RbmHx0PjplI(425784),
            StringLookup.RbmHx0PjplI(424608),
            StringLookup.RbmHx0PjplI(10986),
            StringLookup.RbmHx0PjplI(10926),
            StringLookup.RbmHx0PjplI(180354),
            StringLookup.RbmHx0PjplI(429260),
            StringLookup.RbmHx0PjplI(180260),
            StringLookup.RbmHx0PjplI(180508)});
            this.columnsCheckedListBox.Location = new System.Drawing.Point(0, 120);
            this.columnsCheckedListBox.Name = "columnsCheckedListBox";
            this.columnsCheckedListBox.Size = new System.Drawing.Size(200, 219);
            this.columnsCheckedListBox.TabIndex = 10;
            // 
            // sortPanel
            // 
            this.sortPanel.Controls.Add(this.fieldLabel);
            this.sortPanel.Controls.Add(this.fieldComboBox);
            this.sortPanel.Controls.Add(this.orderLabel);
            this.sortPanel.Controls.Add(this.orderComboBox);
            this.sortPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.sortPanel.Location = new System.Drawing.Point(0, 60);
            this.sortPanel.Name = "sortPanel";
            this.sortPanel.Size = new System.Drawing.Size(200, 60);
            this.sortPanel.TabIndex = 24;
            // 
            // fieldLabel
            // 
            this.fieldLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fieldLabel.AutoSize = true;
            this.fieldLabel.Location = new System.Drawing.Point(112, 33);
            this.fieldLabel.Name = "fieldLabel";
            this.fieldLabel.Size = new System.Drawing.Size(52, 13);
            this.fieldLabel.TabIndex = 19;
            this.fieldLabel.Text = StringLookup.RbmHx0PjplI(430466);
            // 
            // fieldComboBox
            // 
            this.fieldComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fieldComboBox.FormattingEnabled = true;
            this.fieldComboBox.Location = new System.Drawing.Point(1, 30);
            this.fieldComboBox.Name = "fieldComboBox";
            this.fieldComboBox.Size = new System.Drawing.Size(105, 21);
            this.fieldComboBox.TabIndex = 18;
            // 
            // orderLabel
            // 
            this.orderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.orderLabel.AutoSize = true;
            this.orderLabel.Location = new System.Drawing.Point(112, 3);
            this.orderLabel.Name = "orderLabel";
            this.orderLabel.Size = new System.Drawing.Size(66, 13);
            this.orderLabel.TabIndex = 17;
            this.orderLabel.Text = StringLookup.RbmHx0PjplI(430504);
            // 
            // orderComboBox
            // 
            this.orderComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.orderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.orderComboBox.FormattingEnabled = true;
            this.orderComboBox.Items.AddRange(new object[] {
            StringLookup.RbmHx0PjplI(430528),
            StringLookup.RbmHx0PjplI(430554)});
            this.orderComboBox.Location = new System.Drawing.Point(1, 0);
            this.orderComboBox.Name = "orderComboBox";
            this.orderComboBox.Size = new System.Drawing.Size(105, 21);
            this.orderComboBox.TabIndex = 15;
            // 
            // queryButton
            // 
            this.queryButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.queryButton.Image = LanriTix.Properties.Resources.GetBitmap087();
            this.queryButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.queryButton.Location = new System.Drawing.Point(0, 0);
            this.queryButton.Name = "queryButton";
            this.queryButton.Size = new System.Drawing.Size(200, 60);
            this.queryButton.TabIndex = 23;
            this.queryButton.Text = StringLookup.RbmHx0PjplI(430618);
            this.queryButton.UseVisualStyleBackColor = true;
            this.queryButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // columnStatusStrip
            // 
            this.columnStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllButton,
            this.selectNoneButton,
            this.defaultColumnsButton});
            this.columnStatusStrip.Location = new System.Drawing.Point(0, 339);
            this.columnStatusStrip.Name = "columnStatusStrip";
            this.columnStatusStrip.Size = new System.Drawing.Size(200, 22);
            this.columnStatusStrip.TabIndex = 19;
            this.columnStatusStrip.Text = "columnStatusStrip";
            // 
            // selectAllButton
            // 
            this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = LanriTix.Properties.Resources.GetBitmap094();
            this.selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(23, 20);
            this.selectAllButton.ToolTipText = StringLookup.RbmHx0PjplI(63830);
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // selectNoneButton
            // 
            this.selectNoneButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectNoneButton.Image = LanriTix.Properties.Resources.GetBitmap033();
            this.selectNoneButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectNoneButton.Name = "selectNoneButton";
            this.selectNoneButton.Size = new System.Drawing.Size(23, 20);
            this.selectNoneButton.ToolTipText = StringLookup.RbmHx0PjplI(430750);
            this.selectNoneButton.Click += new System.EventHandler(this.selectNoneButton_Click);
            // 
            // defaultColumnsButton
            // 
            this.defaultColumnsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.defaultColumnsButton.Image = LanriTix.Properties.Resources.GetBitmap095();
            this.defaultColumnsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.defaultColumnsButton.Name = "defaultColumnsButton";
            this.defaultColumnsButton.Size = new System.Drawing.Size(23, 20);
            this.defaultColumnsButton.ToolTipText = StringLookup.RbmHx0PjplI(430846);
            this.defaultColumnsButton.Click += new System.EventHandler(this.defaultColumnsButton_Click);
            // 
            // reportBrowser
            // 
            this.reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportBrowser.Location = new System.Drawing.Point(0, 0);
            this.reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportBrowser.Name = "reportBrowser";
            this.reportBrowser.Size = new System.Drawing.Size(980, 361);
            this.reportBrowser.TabIndex = 9;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = StringLookup.RbmHx0PjplI(430878);
            this.saveFileDialog.Filter = StringLookup.RbmHx0PjplI(19278);
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font(StringLookup.RbmHx0PjplI(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.togglePanelButton,
            this.leaderLabel,
            this.leaderComboBox});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(1184, 25);
            this.filterToolStrip.TabIndex = 9;
            this.filterToolStrip.Text = "filterToolStrip";
            // 
            // togglePanelButton
            // 
            this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = LanriTix.Properties.Resources.GetBitmap091();
            this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.togglePanelButton.Name = "togglePanelButton";
            this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
            this.togglePanelButton.Click += new System.EventHandler(this.togglePanelButton_Click);
            // 
            // leaderLabel
            // 
            this.leaderLabel.Name = "leaderLabel";
            this.leaderLabel.Size = new System.Drawing.Size(71, 22);
            this.leaderLabel.Text = StringLookup.RbmHx0PjplI(429272);
            // 
            // leaderComboBox
            // 
            this.leaderComboBox.AccessibleName = StringLookup.RbmHx0PjplI(429294);
            this.leaderComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.leaderComboBox.Font = new System.Drawing.Font(StringLookup.RbmHx0PjplI(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.leaderComboBox.HighlightMatches = false;
            this.leaderComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.leaderComboBox.Name = "leaderComboBox";
            this.leaderComboBox.Size = new System.Drawing.Size(150, 25);
            // 
            // TellReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 411);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.RbmHx0PjplI(21248))));
            this.KeyPreview = true;
            this.Name = "TellReportForm";
            this.Text = StringLookup.RbmHx0PjplI(502252);
            this.Load += new System.EventHandler(this.TellReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TellReportForm_KeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel1.PerformLayout();
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.sortPanel.ResumeLayout(false);
            this.sortPanel.PerformLayout();
            this.columnStatusStrip.ResumeLayout(false);
            this.columnStatusStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
