/*
 * Builds the backup report from the log. TableReport reads the filter controls and fetches the
 * log's backup entries for the chosen sort, order, date span and user. It keeps only the checked
 * columns of each row and renders them
 * as an HTML table in the embedded browser. The header list and row arrays it builds stay in
 * fields so the Excel export can reuse them, while printing and PDF export work from the browser's
 * rendered document. The Load handler must run first, because it fills the user and sort pickers
 * whose indexes TableReport maps back into userList and SortColumns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace LanriTix.Report
{
    public partial class BackupReportForm : LocalForm
    {
        /// <summary>
        /// Filled by TableReport and read by ExportExcel. Each array in Items has one entry per
        /// header, in the same order.
        /// </summary>
        List<string> ColumnHeaders;
        List<string[]> Items;
        /// <summary>
        /// Index k in this list sits at index k+1 in cmbUser, because Load inserts a fixed
        /// first entry before the user names.
        /// </summary>
        List<User> userList;
        string[] SortColumns;

        public BackupReportForm()
        {
            InitializeComponent();
            userList = new List<User>();
            // Order matters here. TableReport indexes these sort keys (the log's columns) with
            // cmbSortColumn's selected index, and Load fills that combo with the clbColumns
            // entries after the first. Both therefore hold four entries aligned by position.
            SortColumns = Array.ConvertAll(Log.SortItems, item => item.DBName);
            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref clbColumns);
            ulnkChangeColumns.Font = ControlTools.GetSoftwareFont();
        }

        private void FormListLog_Load(object sender, EventArgs e)
        {
            cmbRangeDate.SelectedIndex = 0;
            // A setting of 1 selects paper entry 1 and a setting of 2 selects entry 0. Any other
            // value leaves no selection, and TableReport then treats the paper as default because
            // only index 1 counts as non-default.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cmbPaperSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cmbPaperSize.SelectedIndex = 0;
            }
            tedDateFrom.Value = DateTime.Today.AddMonths(-1);
            tedDateTo.Value = DateTime.Today;

            // A DateLanguage of 1 switches both date pickers off their Persian display.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                tedDateFrom.UsePersianFormat = false;
                tedDateTo.UsePersianFormat = false;
            }

            cmbSortOrder.SelectedIndex = 1;

            // Every column starts checked. cmbSortColumn receives items 1 to 4, skipping the
            // first, so its index 0 pairs with SortColumns[0].
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                clbColumns.SetItemChecked(i, true);
                if (i != 0)
                {
                    cmbSortColumn.Items.Add(clbColumns.Items[i]);
                }
            }
            cmbSortColumn.SelectedIndex = 0;

            userList = User.GetList();
            // This fixed first entry means no user filter: when it is selected, TableReport passes
            // a null user id.
            cmbUser.Items.Add("همه");
            foreach (User user in userList)
            {
                cmbUser.Items.Add(user.UserName);
            }
            cmbUser.SelectedIndex = 0;
            clbColumns.Dock = DockStyle.Fill;
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // Opens the print dialog for the rendered HTML.
            webBrowser1.ShowPrintDialog();
        }

        private void PrintReport_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void PrintSetup_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        private void ViewReport_Click(object sender, EventArgs e)
        {
            TableReport();
        }

        private void TableReport()
        {
            // With no column checked, every row would be an empty array, so the report stops here.
            if (clbColumns.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("حداقل یک فیلد باید انتخاب شود", MessageL.StrCaption, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            DateTime? accStart = tedDateFrom.Value;
            DateTime? accEnd = tedDateTo.Value;
            ColumnHeaders = new List<string>();
            Items = new List<string[]>();
            bool defaultPaper = !(cmbPaperSize.SelectedIndex == 1);

            string descriptionLongText = "نام جدول : ";
            if (tedDateFrom.Value != null)
            {
                descriptionLongText += " ، تاریخ از " + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(tedDateFrom.Value.Value));
            }
            if (tedDateTo.Value != null)
            {
                descriptionLongText += " تا " + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(tedDateTo.Value.Value));
            }
            int? uid = null;

            // Combo index 3 maps to userList[2]; index 0 leaves uid null.
            if (cmbUser.SelectedIndex >= 1)
            {
                uid = userList[cmbUser.SelectedIndex - 1].ID;
            }

            // The second argument is true only when the first report type is selected. Only the
            // entries of backups and database care are listed.
            List<Log> List = Log.GetList(SortColumns[cmbSortColumn.SelectedIndex], cmbSortOrder.SelectedIndex == 0, accStart, accEnd, uid).FindAll(l => l.Type == Utils.BackupLogType);

            foreach (var item in clbColumns.CheckedItems)
            {
                ColumnHeaders.Add(item.ToString());
            }

            int counter = 0;

            foreach (Log backupLog in List)
            {
                counter++;
                // tempItem holds five values in the same order as the five clbColumns entries, so
                // list position i picks tempItem[i]. For example, with entries 0, 2 and 4 checked,
                // a row becomes { counter, Name, Desc } and lines up with the three headers.
                string[] tempItem = new string[] { counter.ToString(), Converters.DateFormatter.ToPersianDateTime(backupLog.DateAndTime), backupLog.Name, backupLog.UserName, backupLog.Desc };

                int j = 0;
                string[] itemArray = new string[ColumnHeaders.Count];
                for (int i = 0; i < clbColumns.Items.Count; i++)
                {
                    if (clbColumns.GetItemChecked(i))
                    {
                        itemArray[j] = tempItem[i];
                        j++;
                    }
                }
                Items.Add(itemArray);
            }

            webBrowser1.Refresh();
            webBrowser1.DocumentText = Fonts.FontSerializer.BuildReportHtml(descriptionLongText, ColumnHeaders, Items, null, defaultPaper, null);
        }

        private void ExportExcel_Click(object sender, EventArgs e)
        {
            // Excel output is written from the stored header and row lists, not from the HTML.
            if (webBrowser1.DocumentText == "" || ColumnHeaders.Count == 0)
            {
                MessageBoxFa.Show("گزارش در حال حاضر خالی می باشد", MessageL.StrCaption, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog.FileName, ColumnHeaders, Items);
            }
        }

        private void ExportPdf_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("گزارش در حال حاضر خالی می باشد", MessageL.StrCaption, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            // PDF output is taken from the browser control itself, so it reflects whatever HTML is
            // currently shown.
            Utils.ExportPdf(webBrowser1);
        }

        private void cmbRangeDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 keeps manually entered dates, and Load selects it, so opening the form keeps
            // the one-month default. Any other index lets Utils.SetDates overwrite both pickers.
            if (cmbRangeDate.SelectedIndex > 0)
            {
                DateTime? accStart = DateTime.Today;
                DateTime? accEnd = DateTime.Today;
                Utils.SetDates(cmbRangeDate.SelectedIndex, ref accStart, ref accEnd);
                tedDateFrom.Value = accStart;
                tedDateTo.Value = accEnd;
            }
        }

        private void TogglePanel_Click(object sender, EventArgs e)
        {
            // The button image changes together with the panel state, so the toggle shows which
            // state the panel is in.
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                btnTogglePanel.Image = Properties.Resources.GetBitmap091();
                return;
            }
            splitContainer.Panel1Collapsed = true;
            splitContainer.Panel1.Hide();
            btnTogglePanel.Image = Properties.Resources.GetBitmap068();
        }

        private void FormListLog_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these Ctrl shortcuts reach the form even when a
            // child control has focus. Each branch returns after running its action.
            if (e.Control && e.KeyCode == Keys.R)
            {
                TableReport();
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                ExportExcel_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                ExportPdf_Click(sender, e);
                return;
            }
        }

        private void ShowSetting_Click(object sender, EventArgs e)
        {
            // Hides or shows the filter toolbar and swaps the button image to match.
            if (toolStripReport.Visible)
            {
                toolStripReport.Visible = false;
                ShowSetting.Image = Properties.Resources.GetBitmap034();
            }
            else
            {
                toolStripReport.Visible = true;
                ShowSetting.Image = Properties.Resources.GetBitmap102();
            }
        }

        private void ShowAllClb_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                clbColumns.SetItemChecked(i, true);
            }
        }

        private void UnCheckAllClb_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                clbColumns.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column, exactly as ShowAllClb_Click does.
        /// </summary>
        private void HideClb_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                clbColumns.SetItemChecked(i, true);
            }
        }
    }
}
