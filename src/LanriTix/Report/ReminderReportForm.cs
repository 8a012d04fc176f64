/*
 * Builds the report of the reminders and monthly reminders (tables Reminder and ReminderMonth)
 * dated in a chosen date range and shows it as an HTML table in an embedded web browser, which
 * the toolbar can print, page-set up or export. On load the form picks defaults for orientation,
 * dates, visible columns, grouping and colouring, then runs ShowPreview once. ShowPreview is the one path that queries the data and refills the
 * shared columnsHeader and rows lists. The Excel export reads those lists, while print and PDF
 * work from the browser's current document, so a preview must run before any export reflects
 * changed settings.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using LanriTix.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanriTix.Report
{
    public class ReminderReportForm : LocalForm
    {
        /// <summary>
        /// Header texts of the checked columns in list order, rebuilt by every ShowPreview and used
        /// as the Excel header row.
        /// </summary>
        List<string> columnsHeader;
        /// <summary>
        /// One array per result record, holding only the checked columns, in the same order as
        /// columnsHeader.
        /// </summary>
        List<string[]> rows;
        /// <summary>
        /// Sort expressions indexed by cmbSortGroup position. Entry k lines up with the k-th group
        /// option, which Load builds from checklist items 1, 2 and 3. They are also the reader
        /// column names used when filling a row.
        /// </summary>
        string[] SqlText = new string[] {"ReminderText","ReminderDate","ReminderType"};

        IContainer components;

        public ReminderReportForm()
        {
            // Must run first, because the font setup and EditCheckedListCurrency both act on
            // controls it creates.
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref checkedListBox2);
            btnSearch.Font = ControlTools.GetSoftwareFont();
        }

        
        void ReminderReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 makes the date-range handler do nothing, so the explicit dates set below are
            // kept.
            cmbDateDesc.SelectedIndex = 0;
            // PaperSize 1 selects the second orientation item and 2 selects the first. Any other
            // value leaves no selection, which ShowPreview treats as landscape because only index
            // 1 means portrait.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cmbPageOrientation.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cmbPageOrientation.SelectedIndex = 0;
            }

            dpFrom.Value = DateTime.Today;
            dpTo.Value = DateTime.Today.AddDays(7);

            // DateLanguage 1 turns off the Persian calendar format on both pickers.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                dpFrom.UsePersianFormat = false;
                dpTo.UsePersianFormat = false;
            }

            // One pass does two jobs. It checks every column, the set btnSelectDefault restores.
            // It also fills cmbSortGroup from every item except 0, giving three entries to match
            // SqlText.
            for (int i = 0; i < checkedListBox2.Items.Count; i++)
            {
                checkedListBox2.SetItemChecked(i, true);
                if (i == 0)
                    continue;
                // The item equal to Resources.mnuReportCheck gets Resources.lblCheck appended, but
                // only in the group list.
                if (checkedListBox2.Items[i].ToString() == Resources.mnuReportCheck)
                {
                    cmbSortGroup.Items.Add(checkedListBox2.Items[i].ToString() + Resources.lblCheck);
                }
                else
                {
                    cmbSortGroup.Items.Add(checkedListBox2.Items[i]);
                }
            }

            // These selections need the items added above; group index 1 maps to
            // "ReminderDate". ShowPreview runs last because it reads all of them; the colouring
            // choice changes nothing in the report.
            cmbTypeColor.SelectedIndex = 1;
            cmbSortGroup.SelectedIndex = 1;
            ShowPreview();
        }

        private void ShowPreview()
        {
            // With nothing checked there would be no columns, so a message is shown and the
            // previous preview and lists stay unchanged.
            if (checkedListBox2.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(Resources.lblSelectAtLeast, Resources.Velravio_Soft,
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            var st = dpFrom.Value;
            var ed = dpTo.Value;
            columnsHeader = new List<string>();
            rows = new List<string[]>();

            bool Landscape = cmbPageOrientation.SelectedIndex != 1;

            var sortGroup = SqlText[cmbSortGroup.SelectedIndex];
            // The fixed title gets a from-phrase and a to-phrase only for bounds that have values,
            // each shown as a Persian date in Persian digits.
            string header = "گزارش یادآورها";
            
            if (st.HasValue)
            {
                header += " از تاریخ " + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(st.Value));
            }
            if (ed.HasValue)
            {
                header += " تا تاریخ " + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(ed.Value));
            }
            
            // CheckedItems keeps list order, so the headers line up with the projection loop
            // below.
            foreach (var item in checkedListBox2.CheckedItems)
            {
                columnsHeader.Add(item.ToString());
            }

            Utils.OpenConnection();
            // The reminders and the monthly reminders, each with its kind. The date column and both
            // bounds go to Utils.GetDateCmd, and rows are ordered by the chosen sort expression.
            var cmd = Utils.GetDateCmd("Select * from (Select ReminderText, ReminderDate, 'یادآوری' as ReminderType from Reminder" +
                " union all Select ReminderMonthText, ReminderMonth, 'یادآوری ماهانه' from ReminderMonth) order by " + sortGroup, "ReminderDate", st, ed);
            var reader = cmd.ExecuteReader();
            int counter = 0;
            while (reader.Read())
            {
                counter++;
                int i = 0;
                // The full row has one slot per checklist item, filled in item order, so position
                // j always belongs to item j.
                string[] row = new string[checkedListBox2.Items.Count];
                row[i++] = counter.ToString();
                row[i++] = reader[SqlText[0]].ToString();
                row[i++] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(reader[SqlText[1]].ToString()));
                row[i++] = reader[SqlText[2]].ToString();
                // Copies only the checked positions, in order. With items 0 and 2 checked, ro is
                // {row[0], row[2]}, matching columnsHeader.
                int y = 0;
                string[] ro = new string[columnsHeader.Count];
                for (int j = 0; j < checkedListBox2.Items.Count; j++)
                {
                    if (checkedListBox2.GetItemChecked(j))
                    {
                        ro[y] = row[j];
                        y++;
                    }
                }
                rows.Add(ro);
            }

            // The reader is closed before the shared connection is closed.
            reader.Close();
            Data.Database.MainConnection.Close();

            // Assigning DocumentText redraws the preview, with the orientation flag and title
            // passed to the table builder.
            webBrowser1.DocumentText =
                Fonts.FontSerializer.BuildReportHtml(header, columnsHeader, rows, null, Landscape, null);

        }
        /// <summary>
        /// The print, preview and setup handlers act on the document the browser currently shows,
        /// which is the last preview.
        /// </summary>
        private void webBrowserExtender1_Print(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        private void webBrowserExtender1_PrintPreview(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void webBrowserExtender1_Setup(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        void btnSearch_Click(object sender, EventArgs e)
        {
            ShowPreview();
        }
        void btnExcel_Click(object sender, EventArgs e)
        {
            // Exports the lists from the last successful preview, not the checklist's current
            // state. An empty browser document or no headers shows an error message instead.
            if (webBrowser1.DocumentText == "" || columnsHeader.Count == 0)
            {
                MessageBoxFa.Show(Resources.Export_Not_Found, Resources.Velravio_Soft,
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog1.FileName, columnsHeader, rows);
            }
        }
        void btnPdf_Click(object sender, EventArgs e)
        {
            // PDF export works from the browser control itself, so it needs a rendered document.
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show(Resources.Export_Not_Found, Resources.Velravio_Soft,
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser1);
        }

        /// <summary>
        /// Toggles the settings pane on the left side of panel1, collapsing and hiding it together,
        /// and swaps btnSetting's icon to match.
        /// </summary>
        void btnControlPanel_Click(object sender, EventArgs e)
        {
            if (panel1.Panel1Collapsed)
            {
                panel1.Panel1Collapsed = false;
                panel1.Panel1.Show();
                btnSetting.Image = Resources.GetBitmap091();
            }
            else
            {
                panel1.Panel1Collapsed = true;
                panel1.Panel1.Hide();
                btnSetting.Image = Resources.GetBitmap068();
            }
        }

        /// <summary>
        /// Index 0 leaves the pickers untouched. For other indices Utils.SetDates computes both
        /// bounds, each starting from today, and they are written back to the pickers.
        /// </summary>
        void cmbDateDesc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDateDesc.SelectedIndex > 0)
            {
                DateTime? a = DateTime.Today, b = DateTime.Today;
                Utils.SetDates(cmbDateDesc.SelectedIndex, ref a, ref b);
                dpFrom.Value = a;
                dpTo.Value = b;
            }
        }
        
        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control: Ctrl+R
        /// refreshes, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports to Excel and Ctrl+T to PDF.
        /// </summary>
        void ReminderReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowPreview();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                btnExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnPdf_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows or hides the date-range toolbar and swaps toolStripButton10's icon.
        /// </summary>
        void btnAdvanced_Click(object sender, EventArgs e)
        {
            if (subtoolStrip.Visible)
            {
                subtoolStrip.Visible = false;
                toolStripButton10.Image = Resources.GetBitmap034();
            }
            else
            {
                subtoolStrip.Visible = true;
                toolStripButton10.Image = Resources.GetBitmap102();
            }
        }

        /// <summary>
        /// Changes only the check marks; the report updates on the next search.
        /// </summary>
        void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox2.Items.Count; i++)
            {
                checkedListBox2.SetItemChecked(i, true);
            }
        }

        void btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox2.Items.Count; i++)
            {
                checkedListBox2.SetItemChecked(i, !checkedListBox2.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Restores the default column set that Load applies: every item.
        /// </summary>
        void btnSelectDefault_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox2.Items.Count; i++)
            {
                checkedListBox2.SetItemChecked(i, true);
            }
        }
		
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
        /// <summary>
        /// Creates and wires every control. The checklist item order set here must match the
        /// row-filling order in ShowPreview and the SqlText mapping.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReminderReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.tulControl = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbPageOrientation = new System.Windows.Forms.ToolStripComboBox();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnControlPanel = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.SplitContainer();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSortGroup = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTypeColor = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnSelectDefault = new System.Windows.Forms.ToolStripButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.subtoolStrip = new System.Windows.Forms.ToolStrip();
            this.btnSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.dpFrom = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.dpTo = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cmbDateDesc = new System.Windows.Forms.ToolStripComboBox();
            this.tulControl.SuspendLayout();
            this.panel1.Panel1.SuspendLayout();
            this.panel1.Panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.subtoolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = global::LanriTix.Properties.Resources.GetBitmap081();
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "تنظیم صفحه";
            this.btnPageSetup.Click += new System.EventHandler(this.webBrowserExtender1_Setup);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = global::LanriTix.Properties.Resources.GetBitmap080();
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "پیش نمایش";
            this.btnPrintPreview.ToolTipText = "Alt+V";
            this.btnPrintPreview.Click += new System.EventHandler(this.webBrowserExtender1_PrintPreview);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::LanriTix.Properties.Resources.GetBitmap079();
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "Alt+P";
            this.btnPrint.Click += new System.EventHandler(this.webBrowserExtender1_Print);
            // 
            // tulControl
            // 
            this.tulControl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tulControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator2,
            this.cmbPageOrientation,
            this.btnExcel,
            this.btnControlPanel,
            this.btnExport,
            this.toolStripButton10});
            this.tulControl.Location = new System.Drawing.Point(0, 0);
            this.tulControl.Name = "tulControl";
            this.tulControl.Size = new System.Drawing.Size(1184, 25);
            this.tulControl.TabIndex = 7;
            this.tulControl.Text = "tulControl";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbPageOrientation
            // 
            this.cmbPageOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageOrientation.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPageOrientation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPageOrientation.Items.AddRange(new object[] {
            "افقی",
            "عمودی"});
            this.cmbPageOrientation.Name = "cmbPageOrientation";
            this.cmbPageOrientation.Size = new System.Drawing.Size(75, 25);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::LanriTix.Properties.Resources.GetBitmap086();
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(60, 22);
            this.btnExcel.Text = "اکسل";
            this.btnExcel.ToolTipText = "Alt+X";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnControlPanel
            // 
            this.btnControlPanel.Image = global::LanriTix.Properties.Resources.GetBitmap044();
            this.btnControlPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnControlPanel.Name = "btnControlPanel";
            this.btnControlPanel.Size = new System.Drawing.Size(102, 22);
            this.btnControlPanel.Text = "کنترل پنل";
            this.btnControlPanel.ToolTipText = "Ctrl+R";
            this.btnControlPanel.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.Image = global::LanriTix.Properties.Resources.GetBitmap074();
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(92, 22);
            this.btnExport.Text = "خروجی Pdf";
            this.btnExport.ToolTipText = "Alt+T";
            this.btnExport.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = global::LanriTix.Properties.Resources.GetBitmap102();
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton10.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            // 
            // panel1.Panel1
            // 
            this.panel1.Panel1.Controls.Add(this.checkedListBox2);
            this.panel1.Panel1.Controls.Add(this.panel2);
            this.panel1.Panel1.Controls.Add(this.btnSearch);
            this.panel1.Panel1.Controls.Add(this.statusStrip1);
            this.panel1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // panel1.Panel2
            // 
            this.panel1.Panel2.Controls.Add(this.webBrowser1);
            this.panel1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(1184, 361);
            this.panel1.SplitterDistance = 200;
            this.panel1.TabIndex = 8;
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Items.AddRange(new object[] {
            "ردیف",
            "متن یادآوری",
            "تاریخ یادآوری",
            "نوع یادآوری"});
            this.checkedListBox2.Location = new System.Drawing.Point(0, 120);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new System.Drawing.Size(200, 219);
            this.checkedListBox2.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbSortGroup);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmbTypeColor);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 60);
            this.panel2.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(112, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "گرو بندی:";
            // 
            // cmbSortGroup
            // 
            this.cmbSortGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSortGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortGroup.FormattingEnabled = true;
            this.cmbSortGroup.Location = new System.Drawing.Point(1, 30);
            this.cmbSortGroup.Name = "cmbSortGroup";
            this.cmbSortGroup.Size = new System.Drawing.Size(105, 21);
            this.cmbSortGroup.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(112, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "رنگ بندی:";
            // 
            // cmbTypeColor
            // 
            this.cmbTypeColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTypeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeColor.FormattingEnabled = true;
            this.cmbTypeColor.Items.AddRange(new object[] {
            "بدون رنگ بندی",
            "رنگ بندی مدارک"});
            this.cmbTypeColor.Location = new System.Drawing.Point(1, 0);
            this.cmbTypeColor.Name = "cmbTypeColor";
            this.cmbTypeColor.Size = new System.Drawing.Size(105, 21);
            this.cmbTypeColor.TabIndex = 15;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSearch.Image = global::LanriTix.Properties.Resources.GetBitmap087();
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(0, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(200, 60);
            this.btnSearch.TabIndex = 23;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.btnDeselectAll,
            this.btnSelectDefault});
            this.statusStrip1.Location = new System.Drawing.Point(0, 339);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = global::LanriTix.Properties.Resources.GetBitmap094();
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnSelectAll.ToolTipText = "انتخاب همه";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll.Image = global::LanriTix.Properties.Resources.GetBitmap033();
            this.btnDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(23, 20);
            this.btnDeselectAll.ToolTipText = "انتخاب برعکس";
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSelectDefault
            // 
            this.btnSelectDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectDefault.Image = global::LanriTix.Properties.Resources.GetBitmap095();
            this.btnSelectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectDefault.Name = "btnSelectDefault";
            this.btnSelectDefault.Size = new System.Drawing.Size(23, 20);
            this.btnSelectDefault.ToolTipText = "وضعیت پیش فرض";
            this.btnSelectDefault.Click += new System.EventHandler(this.btnSelectDefault_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(980, 361);
            this.webBrowser1.TabIndex = 9;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "Defualt";
            this.saveFileDialog1.Filter = "فایل های اکسل (*.xls)|*.xls";
            // 
            // subtoolStrip
            // 
            this.subtoolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subtoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSetting,
            this.toolStripLabel1,
            this.dpFrom,
            this.toolStripLabel5,
            this.dpTo,
            this.toolStripLabel2,
            this.cmbDateDesc});
            this.subtoolStrip.Location = new System.Drawing.Point(0, 25);
            this.subtoolStrip.Name = "subtoolStrip";
            this.subtoolStrip.Size = new System.Drawing.Size(1184, 25);
            this.subtoolStrip.TabIndex = 12;
            this.subtoolStrip.Text = "subtoolStrip";
            // 
            // btnSetting
            // 
            this.btnSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSetting.Image = global::LanriTix.Properties.Resources.GetBitmap091();
            this.btnSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(23, 22);
            this.btnSetting.Click += new System.EventHandler(this.btnControlPanel_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = "از تاریخ";
            // 
            // dpFrom
            // 
            this.dpFrom.AccessibleName = "از تاریخ";
            this.dpFrom.BackColor = System.Drawing.SystemColors.Window;
            this.dpFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dpFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dpFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dpFrom.Name = "dpFrom";
            this.dpFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dpFrom.Size = new System.Drawing.Size(100, 22);
            this.dpFrom.UsePersianFormat = true;
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel5.Text = "تا تاریخ";
            // 
            // dpTo
            // 
            this.dpTo.AccessibleName = "تا تاریخ";
            this.dpTo.BackColor = System.Drawing.SystemColors.Window;
            this.dpTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dpTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dpTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dpTo.Name = "dpTo";
            this.dpTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dpTo.Size = new System.Drawing.Size(100, 22);
            this.dpTo.UsePersianFormat = true;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel2.Text = "محدوده تا:";
            // 
            // cmbDateDesc
            // 
            this.cmbDateDesc.AccessibleName = "";
            this.cmbDateDesc.AutoSize = false;
            this.cmbDateDesc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateDesc.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDateDesc.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbDateDesc.Items.AddRange(new object[] {
            "هر نمایشی",
            "امروز",
            "هفته جاری",
            "ماه جاری",
            "سال جاری",
            "هفته گذشته",
            "ماه گذشته",
            "بدون محدودیت"});
            this.cmbDateDesc.Name = "cmbDateDesc";
            this.cmbDateDesc.Size = new System.Drawing.Size(80, 22);
            this.cmbDateDesc.SelectedIndexChanged += new System.EventHandler(this.cmbDateDesc_SelectedIndexChanged);
            // 
            // ReminderReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 411);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.subtoolStrip);
            this.Controls.Add(this.tulControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ReminderReportForm";
            this.Text = "گزارش یادآورها";
            this.Load += new System.EventHandler(this.ReminderReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReminderReportForm_KeyDown);
            this.tulControl.ResumeLayout(false);
            this.tulControl.PerformLayout();
            this.panel1.Panel1.ResumeLayout(false);
            this.panel1.Panel1.PerformLayout();
            this.panel1.Panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.subtoolStrip.ResumeLayout(false);
            this.subtoolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip tulControl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox cmbPageOrientation;
        private System.Windows.Forms.ToolStripButton btnExcel;
        /// <summary>
        /// Panel1 has a fixed width and holds the settings; Panel2 holds the browser.
        /// </summary>
        private System.Windows.Forms.SplitContainer panel1;
        private System.Windows.Forms.CheckedListBox checkedListBox2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripButton btnControlPanel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton btnSetting;
        private System.Windows.Forms.ToolStrip subtoolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private ValdaLor.ToolStripEasyDateTime dpFrom;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private ValdaLor.ToolStripEasyDateTime dpTo;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cmbDateDesc;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnDeselectAll;
        private System.Windows.Forms.ToolStripButton btnSelectDefault;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSortGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTypeColor;
        private System.Windows.Forms.Button btnSearch;


    }
}
