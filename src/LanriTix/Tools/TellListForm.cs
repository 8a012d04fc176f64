/*
 * Loads rows from the main database into the LVTell details list and lets the user filter them by
 * an entry in ComboBox_User and by free text. The user can add or edit a record through
 * TellAddForm, delete the selected records, import from Excel or export the list. On load the
 * combo box is filled once, and tellEntries is built alongside it so that a combo index maps to a
 * Title. TellList then reruns the main query, caches every row in allItems and shows them.
 * SearchList filters only from that cache, while every add, edit, delete and import ends by
 * calling TellList to reload it. Each ListViewItem keeps its record id in Tag, which the edit and
 * delete handlers read back.
 */
using Data;
namespace LanriTix.Tools
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using LanriTix;
    using LanriTix.Report;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    public partial class TellListForm : LocalForm
    {
        /// <summary>
        /// Parallel to ComboBox_User.Items: index n in both comes from the same reader row, so
        /// TellList can turn the selected index into a Title. Both must keep the same length and
        /// order.
        /// </summary>
        private List<TellEntry> tellEntries;

        /// <summary>
        /// Every row from the last TellList query, shown or not under the current search text.
        /// SearchList rebuilds LVTell only from this list, without querying again.
        /// </summary>
        private List<ListViewItem> allItems;

        /// <summary>
        /// Disposed by Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        private StatusStrip StatusStrip1;

        private ToolStrip ToolStrip_Basic;

        private ToolStripButton TellAdd;

        private ToolStripButton TellEdit;

        private ToolStripButton TellDelete;

        private ListView LVTell;

        private ColumnHeader ColumnHeader3;

        private ColumnHeader ColumnHeader1;

        private ColumnHeader ColumnHeader4;

        private ToolStripStatusLabel ToolStripStatusLabel1;

        private ColumnHeader ColumnHeader5;

        private ColumnHeader ColumnHeader6;

        private ColumnHeader ColumnHeader7;

        private ToolStripStatusLabel ToolStripStatusLabel2;

        private ToolStrip ToolStrip_Search;

        private ToolStripLabel ToolStripLabel2;

        private ToolStripTextBox TSTBSearch;

        private ToolStripButton TSBtnSearch;

        private ToolStripButton TSBtnAutoSizeList;

        private ToolStripLabel ToolStripLabel3;

        private EasyCompletionToolStripComboBox ComboBox_User;

        private ToolStripButton TSBtnExcelImport;

        private ToolStripButton TSBtnExcelExport;

        private ToolStripLabel ToolStripLabel4;

        private ToolStripSeparator ToolStripSeparator_ExcelStart;

        private ToolStripSeparator ToolStripSeparator_ExcelEnd;

        private ToolStripButton TSBtnReport;

        private ToolStripButton TSBtnHideStrip;

        public TellListForm()
        {
            this.tellEntries = new List<TellEntry>();
            this.allItems = new List<ListViewItem>();
            this.InitializeComponent();
            // Runs after InitializeComponent so the shared font replaces the fonts the designer
            // set.
            ControlTools.SetFormFont(this);
            // The basic toolbar's images are swapped only when this setting equals 1; for any
            // other value the designer images stay.
            if (Utils.DisplayData.ToolbarImageSize == (byte)1)
            {
                ControlTools.SetToolStripImage(this.ToolStrip_Basic);
            }
            // LVTell is passed by ref, so the helper can work on or replace the field itself.
            Utils.EditListViewCurrency(ref this.LVTell);
        }

        /// <summary>
        /// The combo box and tellEntries are filled only here, once per form load, and are not
        /// cleared or refilled later in this class.
        /// </summary>
        private void TellListForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand(StringLookup.GetString(425948), Database.MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                // default(TellEntry) leaves Title null until it is assigned on the next line.
                TellEntry tellEntry = default(TellEntry);
                tellEntry.Title = oleDbDataReader[StringLookup.GetString(426072)].ToString();
                this.tellEntries.Add(tellEntry);
                // Reads the same column as Title, so the combo text at each index matches
                // tellEntries at that index.
                this.ComboBox_User.Items.Add(oleDbDataReader[StringLookup.GetString(426072)].ToString());
            }
            oleDbDataReader.Close();
            Database.MainConnection.Close();
            // TellList runs only after the combo is filled. While no entry is selected, it adds no
            // filter to the query.
            this.TellList();
        }

        /// <summary>
        /// Reloads from the database: it rebuilds allItems and LVTell, updates the count label, and
        /// reapplies the search text and column sizing.
        /// </summary>
        private void TellList()
        {
            // The list is hidden while it is emptied and refilled, and shown again after all rows
            // are added.
            this.LVTell.Visible = false;
            this.LVTell.Items.Clear();
            this.allItems.Clear();
            // str stays empty when nothing is selected, so the query is only its two fixed parts.
            // With index 2 selected, tellEntries[2].Title is placed between two lookup strings in
            // the command text.
            string str = "";
            if (this.ComboBox_User.SelectedIndex != -1)
            {
                str = StringLookup.GetString(427676) + this.tellEntries[this.ComboBox_User.SelectedIndex].Title + StringLookup.GetString(64090);
            }
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand(StringLookup.GetString(427722) + str + StringLookup.GetString(427772), Database.MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                // The first six result columns fill the six list columns in order, so the query
                // must return them first, followed by the id column read below.
                string[] items = new string[6];
                for (int i = 0; i < 6; i++)
                {
                    items[i] = oleDbDataReader[i].ToString();
                }
                // The id column must hold a boxed Int32, or the cast throws; the edit and delete
                // handlers cast Tag back to int.
                ListViewItem listViewItem = new ListViewItem(items)
                {
                    Tag = (int)oleDbDataReader[StringLookup.GetString(427478)]
                };
                this.allItems.Add(listViewItem);
            }
            oleDbDataReader.Close();
            Database.MainConnection.Close();
            foreach (ListViewItem item in this.allItems)
            {
                this.LVTell.Items.Add(item);
            }
            this.ToolStripStatusLabel2.Text = this.LVTell.Items.Count.ToString();
            // Items.Clear removed any selection, so edit and delete start disabled until
            // LVTell_SelectedIndexChanged enables them.
            this.TellDelete.Enabled = (this.TellEdit.Enabled = false);
            this.LVTell.Visible = true;
            // Shown only when SearchCount is positive and the row count is above it, which is the
            // same test that makes typing in the search box do nothing. With SearchCount 500 and
            // 620 rows the label shows; with SearchCount 0 it never does.
            if (Utils.DisplayData.SearchCount > 0 && this.allItems.Count > Utils.DisplayData.SearchCount)
            {
                this.ToolStripLabel3.Visible = true;
            }
            else
            {
                this.ToolStripLabel3.Visible = false;
            }
            // Reapplies the current search text, so the filter survives a reload after an add,
            // edit, delete or import.
            if (!string.IsNullOrEmpty(this.TSTBSearch.Text))
            {
                this.SearchList();
            }
            // An AutoSizeList value of 2 skips automatic column sizing here;
            // TSBtnAutoSizeList_Click still sizes the columns on demand.
            if (Utils.DisplayData.AutoSizeList != (byte)2)
            {
                ControlTools.ListAutoSizeColumns(this.LVTell);
            }
        }

        /// <summary>
        /// Edit and delete are enabled together whenever at least one row is selected, and both are
        /// disabled otherwise.
        /// </summary>
        private void LVTell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.LVTell.SelectedItems.Count > 0)
            {
                this.TellDelete.Enabled = (this.TellEdit.Enabled = true);
                return;
            }
            this.TellDelete.Enabled = (this.TellEdit.Enabled = false);
        }

        /// <summary>
        /// The first click creates one comparer for the list; later clicks hand the new column to
        /// that same comparer through UpdateComparer before sorting.
        /// </summary>
        private void LVTell_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.LVTell.ListViewItemSorter == null)
            {
                this.LVTell.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)this.LVTell.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.LVTell.Sort();
        }

        /// <summary>
        /// Passes 0 where edit passes a record id. The list reloads only when the dialog returns
        /// OK.
        /// </summary>
        private void TellAdd_Click(object sender, EventArgs e)
        {
            if (new TellAddForm(0).ShowDialog() == DialogResult.OK)
            {
                this.TellList();
            }
        }

        /// <summary>
        /// Also wired to LVTell.DoubleClick. Only the first selected row is edited, and its Tag
        /// must hold the int id.
        /// </summary>
        private void TellEdit_Click(object sender, EventArgs e)
        {
            if (new TellAddForm((int)this.LVTell.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
            {
                this.TellList();
            }
        }

        /// <summary>
        /// Asks once for confirmation, then deletes every selected row, one command each, with the
        /// id appended to the command text. The connection is opened once for the whole loop and
        /// closed before the reload.
        /// </summary>
        private void TellDelete_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show(StringLookup.GetString(420388), StringLookup.GetString(15754), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                for (int i = 0; i < this.LVTell.SelectedItems.Count; i++)
                {
                    int num = (int)this.LVTell.SelectedItems[i].Tag;
                    Database.ExecuteCommand(StringLookup.GetString(427818) + num.ToString());
                }
                Database.MainConnection.Close();
                this.TellList();
            }
        }

        /// <summary>
        /// Also handles TSTBSearch.TextChanged. When the sender is the text box and the row count
        /// is above a positive SearchCount, typing does not filter and only the button runs
        /// SearchList. For example, with SearchCount 500 and 620 rows, only a click filters.
        /// </summary>
        private void TSBtnSearch_Click(object sender, EventArgs e)
        {
            if (sender == this.TSTBSearch && Utils.DisplayData.SearchCount > 0 && this.allItems.Count > Utils.DisplayData.SearchCount)
            {
                return;
            }
            this.SearchList();
        }

        /// <summary>
        /// Each change of selected entry requeries the database with that entry's Title as the
        /// filter.
        /// </summary>
        private void ComboBox_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.TellList();
        }

        private void TSBtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged first, and TellList then sees an empty search
            // box and does not refilter.
            this.TSTBSearch.Text = "";
            this.TellList();
        }

        /// <summary>
        /// The report form opens without blocking, as a child of this form's MDI parent.
        /// </summary>
        private void TSBtnReport_Click(object sender, EventArgs e)
        {
            new TellReportForm
            {
                MdiParent = this.ParentForm
            }.Show();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a child control has focus.
        /// Shift is not tested, so Ctrl+N and Shift+Ctrl+N both match.
        /// </summary>
        private void TellListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.TSTBSearch.Text = "";
                this.TellList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                this.TellAdd_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.R)
            {
                this.TSBtnReport_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                this.TSBtnExcelImport_Click(sender, e);
            }
            // The edit and delete shortcuts are checked only when a row is selected, which keeps
            // SelectedItems[0] valid in TellEdit_Click. The return stops a single keypress from
            // triggering both actions.
            if (this.LVTell.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    this.TellEdit_Click(sender, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.D)
                {
                    this.TellDelete_Click(sender, e);
                }
            }
        }

        private void TSBtnExcelImport_Click(object sender, EventArgs e)
        {
            this.ImportFromExcel();
        }

        /// <summary>
        /// Builds the six-column layout for the import wizard and passes ImportTell as the callback
        /// that writes the rows. The list is reloaded after the wizard closes, whatever the
        /// wizard's result.
        /// </summary>
        private void ImportFromExcel()
        {
            // A two-row table of six columns; the last cell of the second row is left empty.
            string[,] strArray = new string[,]
            {
                {
                    StringLookup.GetString(180260),
                    StringLookup.GetString(10986),
                    StringLookup.GetString(10926),
                    StringLookup.GetString(180354),
                    StringLookup.GetString(180394),
                    StringLookup.GetString(180508)
                },
                {
                    StringLookup.GetString(427894),
                    StringLookup.GetString(427908),
                    StringLookup.GetString(180800),
                    StringLookup.GetString(180776),
                    StringLookup.GetString(180826),
                    ""
                }
            };
            ExcelData excelData = new ExcelData(strArray, new Func<List<ExcelRow>, bool, bool>(ImportTell));
            // The first two fields differ from the other four in their second and third arguments.
            // Field order fixes the positions that ImportTell reads from Values[0] to Values[5].
            ExcelField excelField = new ExcelField(StringLookup.GetString(180260), false, StringLookup.GetString(181412), null, ExcelDataType.String, "");
            ExcelField excelField2 = new ExcelField(StringLookup.GetString(10986), false, StringLookup.GetString(181412), null, ExcelDataType.String, "");
            ExcelField excelField3 = new ExcelField(StringLookup.GetString(10926), true, "", null, ExcelDataType.String, "");
            ExcelField excelField4 = new ExcelField(StringLookup.GetString(180354), true, "", null, ExcelDataType.String, "");
            ExcelField excelField5 = new ExcelField(StringLookup.GetString(180394), true, "", null, ExcelDataType.String, "");
            ExcelField excelField6 = new ExcelField(StringLookup.GetString(180508), true, "", null, ExcelDataType.String, "");
            excelData.Fields.Add(excelField);
            excelData.Fields.Add(excelField2);
            excelData.Fields.Add(excelField3);
            excelData.Fields.Add(excelField4);
            excelData.Fields.Add(excelField5);
            excelData.Fields.Add(excelField6);
            new ExcelImportWizardForm(excelData).ShowDialog();
            this.TellList();
        }

        /// <summary>
        /// Inserts rows whose Values[1] finds no record and updates matching rows only when
        /// OverrideExists is set. Each valid row gets an AddResult, and the method always returns
        /// true.
        /// </summary>
        private static bool ImportTell(List<ExcelRow> rows, bool OverrideExists)
        {
            Utils.OpenConnection();
            int num;
            int num2 = 0;
            OleDbCommand oleDbCommand = new OleDbCommand(StringLookup.GetString(426260), Database.MainConnection);
            try
            {
                // If the scalar query throws, or its result is not an int, num2 stays 0. New ids
                // count up from this value: a result of 40 gives three new rows 41, 42 and 43.
                num2 = (int)oleDbCommand.ExecuteScalar();
            }
            catch (Exception)
            {
            }
            for (int i = 0; i < rows.Count; i++)
            {
                // Rows that are not valid are skipped, and their AddResult is left unchanged.
                if (rows[i].IsValid)
                {
                    num = 0;
                    try
                    {
                        oleDbCommand = new OleDbCommand(StringLookup.GetString(427932), Database.MainConnection);
                        oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(426874), (string)rows[i].Values[1]);
                        OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                        if (oleDbDataReader.HasRows)
                        {
                            oleDbDataReader.Read();
                            num = (int)oleDbDataReader[StringLookup.GetString(427478)];
                        }
                        oleDbDataReader.Close();
                        // An id of 0 means no match was found, so a record whose stored id is 0
                        // would be inserted again.
                        if (num == 0)
                        {
                            num2++;
                            // OleDb binds parameters by position, so the order of AddWithValue
                            // calls must follow the placeholders in the command text. Here the id
                            // comes first, then Values 1 to 4, then 0 and 5.
                            oleDbCommand = new OleDbCommand(StringLookup.GetString(428046), Database.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(426856), num2);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(426874), (string)rows[i].Values[1]);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(428638), (string)rows[i].Values[2]);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(426920), (string)rows[i].Values[3]);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(426946), (string)rows[i].Values[4]);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(426966), (string)rows[i].Values[0]);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(370396), (string)rows[i].Values[5]);
                            oleDbCommand.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Insert;
                        }
                        else if (OverrideExists)
                        {
                            // The same values are bound in the same order as the insert, except
                            // that the found id comes last.
                            oleDbCommand = new OleDbCommand(StringLookup.GetString(428658), Database.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(426874), (string)rows[i].Values[1]);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(428638), (string)rows[i].Values[2]);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(426920), (string)rows[i].Values[3]);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(426946), (string)rows[i].Values[4]);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(426966), (string)rows[i].Values[0]);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(370396), (string)rows[i].Values[5]);
                            oleDbCommand.Parameters.AddWithValue(StringLookup.GetString(426856), num);
                            oleDbCommand.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception, including a cast of a non-string value, marks only this
                        // row as failed with a fixed description, and the loop goes on to the next
                        // row.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringLookup.GetString(191910);
                    }
                }
            }
            Database.MainConnection.Close();
            return true;
        }

        private void TSBtnExcelExport_Click(object sender, EventArgs e)
        {
            // Exports the column headers and only the items LVTell shows now, so a search filter
            // also limits the file.
            SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" };
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog.FileName, this.LVTell.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToList(), this.LVTell.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList());
            }
        }

        /// <summary>
        /// The search text and every cell go through the same Normalize call, then an ordinal
        /// Contains compares them. An empty result after normalizing restores all cached rows.
        /// </summary>
        private void SearchList()
        {
            LVTell.Items.Clear();
            string search = Converters.DateFormatter.Normalize(this.TSTBSearch.Text);
            if (string.IsNullOrEmpty(search)) {
                LVTell.Items.AddRange(allItems.ToArray());
            } else {
                // The break adds a row once even if several cells match. The ListViewItem
                // instances from allItems are reused, so their Tag ids are kept.
                foreach (ListViewItem item in allItems) {
                    for (int i = 0; i < item.SubItems.Count; i++) {
                        if (Converters.DateFormatter.Normalize(item.SubItems[i].Text).Contains(search)) {
                            LVTell.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            ToolStripStatusLabel2.Text = LVTell.Items.Count.ToString();
            // Clearing the items dropped any selection, so edit and delete are disabled to match.
            TellDelete.Enabled = (TellEdit.Enabled = false);
        }

        /// <summary>
        /// Toggles the basic toolbar and swaps this button's icon to show which state it is in.
        /// </summary>
        private void TSBtnHideStrip_Click(object sender, EventArgs e)
        {
            if (ToolStrip_Basic.Visible) {
                ToolStrip_Basic.Visible = false;
                TSBtnHideStrip.Image = global::LanriTix.Properties.Resources.GetBitmap034();
            } else {
                ToolStrip_Basic.Visible = true;
                TSBtnHideStrip.Image = global::LanriTix.Properties.Resources.GetBitmap102();
            }
        }

        private void TSBtnAutoSizeList_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(LVTell);
        }

        /// <summary>
        /// Holds the Title read for each combo entry when the form loads.
        /// </summary>
        private struct TellEntry
        {
            public string Title;
        }
    }
}
