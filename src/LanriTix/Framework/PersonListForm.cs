/*
 * Lists contact records in a ListView, optionally narrowed to one reseller, and lets staff add,
 * edit, delete, enable or disable them and run spreadsheet imports. The constructor shapes the
 * columns and buttons from AppSettings.CustomerName and AppSettings.CurrentSoftware. Load fills
 * the reseller combo box and calls RefreshList. RefreshList reads qryPerson into both the ListView
 * and the _objects cache. The text search then filters that cache in memory without going back to
 * the database. A Silver BackColor is the only in-memory marker of a disabled record, and the
 * selection handler and the enable/disable toggle both read it.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using System.Collections.Generic;
using LanriTix.Properties;
using System.Drawing;
using ValdaLor.Controls;
using System.Linq;
using ValdaLor;
using AppState;
using Converters;
using Data;
using ExcelImport;
using Schema.Maintenance;
using MessageBoxFa = ValdaLor.Controls.MessageBoxFa;

namespace LanriTix.Framework
{
    /// <summary>
    /// Every row action reads ListViewMain.SelectedItems[0]. MultiSelect is off, so the first
    /// selected item is the whole selection.
    /// </summary>
    public class PersonListForm : LocalForm
    {
        /// <summary>
        /// Holds the reseller records read from qryReseller at load. The same values are also added
        /// to the nmsOrder combo box.
        /// </summary>
        List<PersonRecord> _personTypeList;
        /// <summary>
        /// Holds every row from the last database load, including rows the search hides. The search
        /// filter rebuilds ListViewMain.Items from this list.
        /// </summary>
        List<ListViewItem> _objects;

        private IContainer components;
        private StatusStrip StatusBarMain;
        private ToolStripStatusLabel tslCountTitle;
        private ToolStripStatusLabel tslCount;
        private ToolStrip ToolBarMain;
        private ToolStripButton tsbNewPerson;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDeleteList;
        private ToolStripButton tsbReport;
        private ToolStripButton tsbModifyList;
        private ToolStripButton tsbImport;
        private ToolStripButton tsbAsGroups;
        private ToolStripButton tsbCharacteristic;
        private ListView ListViewMain;
        private ColumnHeader col_ID;
        private ColumnHeader col_Code;
        private ColumnHeader col_Name;
        private ColumnHeader col_Family;
        private ColumnHeader col_Customer;
        private ColumnHeader col_Supplier;
        private ColumnHeader col_Position;
        private ColumnHeader col_Email;
        private ColumnHeader col_PersonID;
        private ColumnHeader col_WebSite;
        private ColumnHeader col_Address;
        private ColumnHeader col_CardCode;
        private ColumnHeader col_Description;
        private ToolStrip ToolBarSearch;
        private ToolStripLabel tslSearch;
        private ToolStripTextBox tstbSpecialSearch;
        private ToolStripButton tsbRefresh;
        private ToolStripLabel tslCount_Warning;
        private ToolStripLabel tslOrder;
        private EasyCompletionToolStripComboBox nmsOrder;
        private ToolStripButton tsbClear;
        private ToolStripButton tsbToolBarVisible;
        private ToolStripButton TsbAutoSizeColumn;

        /// <summary>
        /// Removes columns and sets button visibility by role and software. RefreshList fills rows
        /// in the same column order, so the two must be changed together.
        /// </summary>
        public PersonListForm()
        {
            this._personTypeList = new List<PersonRecord>();
            this._objects = new List<ListViewItem>();
            /// <summary>
            /// درباره:‌ سازنده‌ی شروع‌کننده‌ ‌این‌ فرم است
            /// </summary>
            this.InitializeComponent();
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(this.ToolBarMain);
            }
            // Removes CardCode and Description when the role lacks Operator. After CardCode at
            // index 11 is removed, Description shifts into index 11, so the second call removes
            // it. RefreshList writes those two only under that same test.
            if (!AppSettings.CustomerName.Contains(Constants.ResellerAccessName.Operator))
            {
                this.ListViewMain.Columns.RemoveAt(11);
                this.ListViewMain.Columns.RemoveAt(11);
            }
            // Removes the ID column when the role contains neither Administrator nor Seller.
            // RefreshList writes priPersonID only under that same test.
            if (!AppSettings.CustomerName.Contains(Constants.ResellerAccessName.Administrator) && !AppSettings.CustomerName.Contains(Constants.ResellerAccessName.Seller))
            {
                this.ListViewMain.Columns.RemoveAt(0);
            }

            // This test uses exact equality, unlike the Contains tests above. The Report button is
            // hidden only when the role is exactly Administrator or Seller.
            if (AppSettings.CustomerName == Constants.ResellerAccessName.Administrator || AppSettings.CustomerName == Constants.ResellerAccessName.Seller)
            {
                this.tsbReport.Visible = this.tsbReport.Enabled = false;
            }

            // Only makes the button visible. It is enabled later, when a row whose BackColor is
            // not Silver is selected.
            if (AppSettings.CurrentSoftware == Constants.Softwares.Accounting || AppSettings.CurrentSoftware == Constants.Softwares.AccountingPlus || AppSettings.CurrentSoftware == Constants.Softwares.Loan || AppSettings.CurrentSoftware == Constants.Softwares.AS || AppSettings.CurrentSoftware == Constants.Softwares.Finance)
            {
                this.tsbCharacteristic.Visible = true;
            }
            // Shows the group-import button for the AS edition and retitles the import tooltip.
            if (AppSettings.CurrentSoftware == Constants.Softwares.AS)
            {
                this.tsbAsGroups.Visible = this.tsbAsGroups.Enabled = true;
                this.tsbImport.ToolTipText = Resources.PersonList_PersonListForN_PersonList_F5_;
            }
        }

        /// <summary>
        /// Index 0 of nmsOrder is the "All" entry, and each reseller follows in query order.
        /// RefreshList treats any index above 0 as a reseller filter.
        /// </summary>
        private void frmPersonList_Load(object sender, System.EventArgs e)
        {
            this.nmsOrder.Items.Add(Resources.PersonList_PersonListForN_All);

            Utils.OpenConnection();
            OleDbDataReader read = new OleDbCommand("select * from qryReseller", Database.MainConnection).ExecuteReader();
            while (read.Read())
            {
                // All fields of the struct are assigned before it is used, so it needs no
                // constructor call.
                PersonRecord pt;
                pt.Id = (int)read["priPTypeID"];
                pt.Name = read["stpName"].ToString();
                this._personTypeList.Add(pt);
                nmsOrder.Items.Add(pt);
            }
            read.Close();
            Database.MainConnection.Close();
            // Selects "All", then loads the full list.
            this.nmsOrder.SelectedIndex = 0;
            this.RefreshList();
        }

        /// <summary>
        /// درباره:‌ اطلاعات را خوانده و در لیست بار می‌کند
        /// </summary>
        private void RefreshList()
        {
            // The list stays hidden while it is rebuilt and is shown again once the count and
            // buttons are set.
            this.ListViewMain.Visible = false;
            this.ListViewMain.Items.Clear();
            this._objects.Clear();

            string Condition = "";  // this one most set for sended by any condition
            // For a reseller, keeps only rows with intPersonCondition=2 and that priPTypeID. If
            // the cast fails, the condition stays empty and every row loads.
            if (this.nmsOrder.SelectedIndex > 0)
            {
                try
                {
                    PersonRecord pt = (PersonRecord)this.nmsOrder.SelectedItem;
                    Condition = " where (intPersonCondition=2) and priPTypeID=" + pt.Id.ToString();
                }
                catch {}
            }

            Utils.OpenConnection();
            OleDbDataReader read = new OleDbCommand("select * from qryPerson" + Condition + " order by stpFamily,stpName", Database.MainConnection).ExecuteReader();
            while (read.Read())
            {
                int Index = 0;
                // The array is sized to the current column count and filled in column order. For
                // example, with ID removed and the Operator columns kept, it has 12 slots: Code
                // through Address, then CardCode and Description.
                string[] arrtmp = new string[this.ListViewMain.Columns.Count];
                if (AppSettings.CustomerName.Contains(Constants.ResellerAccessName.Administrator) || AppSettings.CustomerName.Contains(Constants.ResellerAccessName.Seller))
                {
                    arrtmp[Index++] = read["priPersonID"].ToString();
                }
                arrtmp[Index++] = read["stpCode"].ToString();
                arrtmp[Index++] = read["stpName"].ToString();
                arrtmp[Index++] = read["stpFamily"].ToString();
                arrtmp[Index++] = read["bitIsCustomer"].ToString();
                arrtmp[Index++] = read["bitIsSupplier"].ToString();
                arrtmp[Index++] = read["stpPosition"].ToString();
                arrtmp[Index++] = read["stpEmail"].ToString();
                arrtmp[Index++] = read["stpPersonID"].ToString();
                arrtmp[Index++] = read["stpWebSite"].ToString();
                arrtmp[Index++] = read["stpAddress"].ToString();
                if (AppSettings.CustomerName.Contains(Constants.ResellerAccessName.Operator))
                {
                    arrtmp[Index++] = read["stpCardCode"].ToString();
                    arrtmp[Index++] = read["stpDescription"].ToString();
                }
                // The flag is not shown as a column. A disabled row is painted Silver, and other
                // handlers read that color as its state.
                bool IsEnabled = (bool)read["bitIsEnabled"];

                ListViewItem lv = new ListViewItem(arrtmp);
                // The Tag keeps priPersonID as a boxed int, which edit, delete and toggle read
                // back.
                lv.Tag = (int)read["priPersonID"];
                if (!IsEnabled)
                {
                    lv.BackColor = Color.Silver;
                }
                this._objects.Add(lv);
                this.ListViewMain.Items.Add(lv);
            }
            read.Close();
            Database.MainConnection.Close();

            tslCount.Text = this.ListViewMain.Items.Count.ToString();
            // Rebuilding the items drops the selection, so the row-action buttons are reset to
            // disabled.
            this.tsbDeleteList.Enabled = this.tsbEdit.Enabled = this.tsbReport.Enabled = this.tsbModifyList.Enabled = this.tsbCharacteristic.Enabled = false;
            this.ListViewMain.Visible = true;
            // A SearchCount of 0 means no limit. For example, with SearchCount 500 and 800 loaded
            // rows, typing no longer filters live, and the Search button and "!!" label appear.
            if (Utils.DisplayData.SearchCount > 0 && this._objects.Count > Utils.DisplayData.SearchCount)
            {
                this.tsbRefresh.Visible = this.tslCount_Warning.Visible = true;
            }
            else
            {
                this.tsbRefresh.Visible = this.tslCount_Warning.Visible = false;
            }
            // Reapplies a search still in the box to the freshly loaded rows.
            if (!string.IsNullOrEmpty(tstbSpecialSearch.Text))
            {
                this.tslSpecialSearch_SearchCondition_CheckedChanged();
            }
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.ListViewMain);
            }
        }

        private void ListViewMain_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.ListViewMain.SelectedItems.Count > 0)
            {
                this.tsbDeleteList.Enabled = this.tsbEdit.Enabled = this.tsbReport.Enabled = this.tsbModifyList.Enabled = true;
                // Characteristic is enabled only for rows not marked disabled. The other four
                // buttons are enabled for any selection.
                if (this.ListViewMain.SelectedItems[0].BackColor != Color.Silver)
                {
                    this.tsbCharacteristic.Enabled = true;
                }
            }
            else
            {
                this.tsbDeleteList.Enabled = this.tsbEdit.Enabled = this.tsbReport.Enabled = this.tsbModifyList.Enabled = this.tsbCharacteristic.Enabled = false;
            }
        }

        /// <summary>
        /// One comparer is created on the first header click and then only told the new column.
        /// This keeps any per-column state it holds between clicks.
        /// </summary>
        private void ListViewMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.ListViewMain.ListViewItemSorter == null)
            {
                this.ListViewMain.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)this.ListViewMain.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.ListViewMain.Sort();
        }

        private void tsbNewPerson_Click(object sender, EventArgs e)
        {
            // Id 0 opens the add form for a new record. The list reloads only when the dialog
            // returns OK.
            if (new PersonAddForm(0, -1).ShowDialog() == DialogResult.OK)
            {
                this.RefreshList();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (new PersonAddForm(Convert.ToInt32(this.ListViewMain.SelectedItems[0].Tag), -1).ShowDialog() == DialogResult.OK)
            {
                this.RefreshList();
            }
        }

        private void tsbDeleteList_Click(object sender, EventArgs e)
        {
            int Id = (int)this.ListViewMain.SelectedItems[0].Tag;
            // When SchemaUpgrader.IsCodeValid returns false, nothing is deleted and no prompt
            // appears.
            if (!SchemaUpgrader.IsCodeValid(Id))
            {
                return;
            }
            if (MessageBoxFa.Show(Resources.ARUSURC_, Resources.Warning, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // The person's row and its tblSetting rows are deleted in every edition.
                Database.ExecuteCommand("delete from tblPersons where priPersonID=" + Id);
                Database.ExecuteCommand("delete from tblSetting where priPersonID=" + Id);
                Database.MainConnection.Close();
                this.RefreshList();
            }
        }

        /// <summary>
        /// Runs on every TextChanged of the search box. Above the SearchCount limit it does
        /// nothing, so filtering waits for the Search button.
        /// </summary>
        private void TsmSearchAllAny_CheckedChanged(object sender, EventArgs e)
        {
            if (Utils.DisplayData.SearchCount > 0 && this._objects.Count > Utils.DisplayData.SearchCount)
            {
                return;
            }
            this.tslSpecialSearch_SearchCondition_CheckedChanged();
        }

        private void tsbClear_Click(object sender, EventArgs e)
        {
            // Clearing the text already fires TextChanged and filters the cache. RefreshList then
            // reloads from the database.
            this.tstbSpecialSearch.Text = "";
            this.RefreshList();
        }

        private void tsbImport_Click(object sender, EventArgs e)
        {
            // The extended import is used only when the role contains Operator and the edition is
            // not AS. In every case the list reloads afterwards, whatever the import did.
            if (AppSettings.CustomerName.Contains(Constants.ResellerAccessName.Operator) && AppSettings.CurrentSoftware != Constants.Softwares.AS)
            {
                ExcelImportForms.ShowExtendedImport();
            }
            else
            {
                ExcelImportForms.ShowPrimaryImport();
            }
            this.RefreshList();
        }

        private void frmPersonList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees these keys before the focused control. F5 clears
            // the search and reloads, like Show all.
            if (e.KeyCode == Keys.F5)
            {
                this.tstbSpecialSearch.Text = "";
                this.RefreshList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                this.tsbNewPerson_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                this.tsbImport_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.Y && AppSettings.CurrentSoftware == Constants.Softwares.AS)
            {
                this.TsbAsGroups_Click(sender, e);
            }
            // These shortcuts go only to handlers that read SelectedItems[0], so they run only
            // when a row is selected.
            if (this.ListViewMain.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    this.tsbEdit_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    this.tsbDeleteList_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    this.tsbReport_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.R)
                {
                    this.tsbCharacteristic_Click(sender, e);
                }
            }
        }

        private void tsbModifyList_Click(object sender, EventArgs e)
        {
            // The value is the person id taken from the Tag, not a list position.
            int Index = (int)this.ListViewMain.SelectedItems[0].Tag;
            if (Index == 1)
            {
                // The record with id 1 cannot be toggled when the role contains Administrator or
                // when the software is Guard.
                if (AppSettings.CustomerName.Contains(Constants.ResellerAccessName.Administrator) || AppSettings.CurrentSoftware == Constants.Softwares.Guard)
                {
                    MessageBoxFa.Show(Resources.CanNotModify, Resources.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }
            // The row color is flipped in place rather than reloaded. The same item object sits in
            // _objects, so the color survives later filtering.
            if (this.ListViewMain.SelectedItems[0].BackColor == Color.Silver)
            {
                this.ListViewMain.SelectedItems[0].BackColor = Color.White;
            }
            else
            {
                this.ListViewMain.SelectedItems[0].BackColor = Color.Silver;
            }
            Utils.OpenConnection();
            // The database flips bitIsEnabled itself, so the row color and the stored flag agree
            // only while both changes succeed.
            Database.ExecuteCommand("update tblPersons set bitIsEnabled=(not bitIsEnabled) where priPersonID=" + Index);
            Database.MainConnection.Close();
            // Clearing the selection raises SelectedIndexChanged, which disables the row buttons
            // again.
            this.ListViewMain.SelectedItems.Clear();
        }

        private void tsbReport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the list while the filter runs, then shows it. This is the only way to filter when
        /// the SearchCount limit is exceeded.
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            this.ListViewMain.Visible = false;
            this.tslSpecialSearch_SearchCondition_CheckedChanged();
            this.ListViewMain.Visible = true;
        }

        /// <summary>
        /// Clears the list before re-adding cached items. A ListViewItem can belong to only one
        /// ListView's Items collection at a time.
        /// </summary>
        private void tslSpecialSearch_SearchCondition_CheckedChanged()
        {
            this.ListViewMain.Items.Clear();
            // Normalize is applied to both the query and each cell, so both sides are compared in
            // the same form. An empty result restores every cached row.
            string SearchText = DateFormatter.Normalize(this.tstbSpecialSearch.Text);
            if (string.IsNullOrEmpty(SearchText))
            {
                this.ListViewMain.Items.AddRange(this._objects.ToArray());
            }
            else
            {
                foreach (ListViewItem l in this._objects)
                {
                    // A row matches when any visible cell contains the query as an ordinal,
                    // case-sensitive substring. For example, "ab" matches a cell "cabin", and the
                    // loop stops at the first matching cell.
                    for (int i = 0; i < l.SubItems.Count; i++)
                    {
                        if (DateFormatter.Normalize(l.SubItems[i].Text).Contains(SearchText))
                        {
                            this.ListViewMain.Items.Add(l);
                            break;
                        }
                    }
                }
            }
            this.tslCount.Text = this.ListViewMain.Items.Count.ToString();
            this.tsbDeleteList.Enabled = this.tsbEdit.Enabled = this.tsbReport.Enabled = this.tsbModifyList.Enabled = this.tsbCharacteristic.Enabled = false;
        }

        private void tsbToolBarVisible_Click(object sender, EventArgs e)
        {
            // Hides or shows the main toolbar and swaps this button's image to match.
            if (this.ToolBarMain.Visible)
            {
                this.ToolBarMain.Visible = false;
                this.tsbToolBarVisible.Image = Resources.GetBitmap034();
            }
            else
            {
                this.ToolBarMain.Visible = true;
                this.tsbToolBarVisible.Image = Resources.GetBitmap102();
            }
        }

        /// <summary>
        /// Auto-sizes the columns on demand. RefreshList does this by itself unless
        /// DisplayData.AutoSizeList is 2.
        /// </summary>
        private void TsbAutoSizeColumn_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.ListViewMain);
        }

        private void tsbCharacteristic_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same extended import as tsbImport_Click, then reloads the list.
        /// </summary>
        private void TsbAsGroups_Click(object sender, EventArgs e)
        {
            ExcelImportForms.ShowExtendedImport();
            this.RefreshList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order added here sets the indexes the constructor removes and the order
        /// RefreshList fills. A double click on the list runs the edit handler, and the search
        /// box's TextChanged runs the live filter.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PersonListForm));
            this.StatusBarMain = new StatusStrip();
            this.tslCountTitle = new ToolStripStatusLabel();
            this.tslCount = new ToolStripStatusLabel();
            this.ToolBarMain = new ToolStrip();
            this.tsbNewPerson = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDeleteList = new ToolStripButton();
            this.tsbReport = new ToolStripButton();
            this.tsbModifyList = new ToolStripButton();
            this.tsbImport = new ToolStripButton();
            this.tsbAsGroups = new ToolStripButton();
            this.tsbCharacteristic = new ToolStripButton();
            this.ListViewMain = new ListView();
            this.col_ID = new ColumnHeader();
            this.col_Code = new ColumnHeader();
            this.col_Name = new ColumnHeader();
            this.col_Family = new ColumnHeader();
            this.col_Customer = new ColumnHeader();
            this.col_Supplier = new ColumnHeader();
            this.col_Position = new ColumnHeader();
            this.col_Email = new ColumnHeader();
            this.col_PersonID = new ColumnHeader();
            this.col_WebSite = new ColumnHeader();
            this.col_Address = new ColumnHeader();
            this.col_CardCode = new ColumnHeader();
            this.col_Description = new ColumnHeader();
            this.ToolBarSearch = new ToolStrip();
            this.tslSearch = new ToolStripLabel();
            this.tstbSpecialSearch = new ToolStripTextBox();
            this.tsbRefresh = new ToolStripButton();
            this.tslCount_Warning = new ToolStripLabel();
            this.tslOrder = new ToolStripLabel();
            this.nmsOrder = new EasyCompletionToolStripComboBox();
            this.tsbClear = new ToolStripButton();
            this.tsbToolBarVisible = new ToolStripButton();
            this.TsbAutoSizeColumn = new ToolStripButton();
            this.StatusBarMain.SuspendLayout();
            this.ToolBarMain.SuspendLayout();
            this.ToolBarSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusBarMain
            // 
            this.StatusBarMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.StatusBarMain.Items.AddRange(new ToolStripItem[] { this.tslCountTitle, this.tslCount });
            this.StatusBarMain.Location = new Point(0, 357);
            this.StatusBarMain.Name = "StatusBarMain";
            this.StatusBarMain.Size = new Size(1216, 22);
            this.StatusBarMain.TabIndex = 0;
            this.StatusBarMain.Text = "StatusBarMain";
            // 
            // tslCountTitle
            // 
            this.tslCountTitle.Name = "tslCountTitle";
            this.tslCountTitle.Size = new Size(77, 17);
            this.tslCountTitle.Text = "Count:";
            // 
            // tslCount
            // 
            this.tslCount.Name = "tslCount";
            this.tslCount.Size = new Size(0, 17);
            // 
            // ToolBarMain
            // 
            this.ToolBarMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ToolBarMain.Items.AddRange(new ToolStripItem[] { this.tsbNewPerson, this.tsbEdit, this.tsbDeleteList, this.tsbReport, this.tsbModifyList, this.tsbImport, this.tsbAsGroups, this.tsbCharacteristic });
            this.ToolBarMain.Location = new Point(0, 0);
            this.ToolBarMain.Name = "ToolBarMain";
            this.ToolBarMain.Size = new Size(1216, 69);
            this.ToolBarMain.TabIndex = 1;
            this.ToolBarMain.Text = "ToolBarMain";
            // 
            // tsbNewPerson
            // 
            this.tsbNewPerson.Image = Resources.GetBitmap049();
            this.tsbNewPerson.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbNewPerson.ImageTransparentColor = Color.Magenta;
            this.tsbNewPerson.Name = "tsbNewPerson";
            this.tsbNewPerson.Size = new Size(52, 66);
            this.tsbNewPerson.Text = "New";
            this.tsbNewPerson.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbNewPerson.ToolTipText = "New (Ctrl+N)";
            this.tsbNewPerson.Click += new EventHandler(this.tsbNewPerson_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Enabled = false;
            this.tsbEdit.Image = Resources.GetBitmap053();
            this.tsbEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbEdit.ImageTransparentColor = Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new Size(52, 66);
            this.tsbEdit.Text = "Edit";
            this.tsbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbEdit.ToolTipText = "Edit (Ctrl+E)";
            this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);
            // 
            // tsbDeleteList
            // 
            this.tsbDeleteList.Enabled = false;
            this.tsbDeleteList.Image = Resources.GetBitmapDelete();
            this.tsbDeleteList.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbDeleteList.ImageTransparentColor = Color.Magenta;
            this.tsbDeleteList.Name = "tsbDeleteList";
            this.tsbDeleteList.Size = new Size(52, 66);
            this.tsbDeleteList.Text = "Delete";
            this.tsbDeleteList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbDeleteList.ToolTipText = "Delete (Ctrl+D)";
            this.tsbDeleteList.Click += new EventHandler(this.tsbDeleteList_Click);
            // 
            // tsbReport
            // 
            this.tsbReport.Enabled = false;
            this.tsbReport.Image = Resources.GetBitmap056();
            this.tsbReport.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbReport.ImageTransparentColor = Color.Magenta;
            this.tsbReport.Name = "tsbReport";
            this.tsbReport.Size = new Size(52, 66);
            this.tsbReport.Text = "Report";
            this.tsbReport.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbReport.ToolTipText = "Report (Ctrl+P)";
            this.tsbReport.Click += new EventHandler(this.tsbReport_Click);
            // 
            // tsbModifyList
            // 
            this.tsbModifyList.Enabled = false;
            this.tsbModifyList.Image = Resources.GetBitmapModify();
            this.tsbModifyList.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbModifyList.ImageTransparentColor = Color.Magenta;
            this.tsbModifyList.Name = "tsbModifyList";
            this.tsbModifyList.Size = new Size(82, 66);
            this.tsbModifyList.Text = "Enable/Disable";
            this.tsbModifyList.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbModifyList.ToolTipText = "Enable/Disable";
            this.tsbModifyList.Click += new EventHandler(this.tsbModifyList_Click);
            // 
            // tsbImport
            // 
            this.tsbImport.Image = Resources.GetBitmap054();
            this.tsbImport.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbImport.ImageTransparentColor = Color.Magenta;
            this.tsbImport.Name = "tsbImport";
            this.tsbImport.Size = new Size(77, 66);
            this.tsbImport.Text = "Import";
            this.tsbImport.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbImport.ToolTipText = "Import (Ctrl+X)";
            this.tsbImport.Click += new EventHandler(this.tsbImport_Click);
            // 
            // tsbAsGroups
            // 
            this.tsbAsGroups.Enabled = false;
            this.tsbAsGroups.Image = Resources.GetBitmap054();
            this.tsbAsGroups.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbAsGroups.ImageTransparentColor = Color.Magenta;
            this.tsbAsGroups.Name = "tsbAsGroups";
            this.tsbAsGroups.Size = new Size(77, 66);
            this.tsbAsGroups.Text = "Import";
            this.tsbAsGroups.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbAsGroups.ToolTipText = "Import groups (Ctrl+Y)";
            this.tsbAsGroups.Visible = false;
            this.tsbAsGroups.Click += new EventHandler(this.TsbAsGroups_Click);
            // 
            // tsbCharacteristic
            // 
            this.tsbCharacteristic.Enabled = false;
            this.tsbCharacteristic.Image = Resources.GetBitmap056();
            this.tsbCharacteristic.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbCharacteristic.ImageTransparentColor = Color.Magenta;
            this.tsbCharacteristic.Name = "tsbCharacteristic";
            this.tsbCharacteristic.Size = new Size(112, 66);
            this.tsbCharacteristic.Text = "Characteristic";
            this.tsbCharacteristic.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbCharacteristic.ToolTipText = "Characteristic (Ctrl+R)";
            this.tsbCharacteristic.Visible = false;
            this.tsbCharacteristic.Click += new EventHandler(this.tsbCharacteristic_Click);
            // 
            // ListViewMain
            // 
            this.ListViewMain.Columns.AddRange(new ColumnHeader[] { this.col_ID, this.col_Code, this.col_Name, this.col_Family, this.col_Customer, this.col_Supplier, this.col_Position, this.col_Email, this.col_PersonID, this.col_WebSite, this.col_Address, this.col_CardCode, this.col_Description });
            this.ListViewMain.Dock = DockStyle.Fill;
            this.ListViewMain.FullRowSelect = true;
            this.ListViewMain.GridLines = true;
            this.ListViewMain.HideSelection = false;
            this.ListViewMain.Location = new Point(0, 94);
            this.ListViewMain.MultiSelect = false;
            this.ListViewMain.Name = "ListViewMain";
            this.ListViewMain.RightToLeftLayout = true;
            this.ListViewMain.Size = new Size(1216, 263);
            this.ListViewMain.TabIndex = 2;
            this.ListViewMain.UseCompatibleStateImageBehavior = false;
            this.ListViewMain.View = View.Details;
            this.ListViewMain.ColumnClick += new ColumnClickEventHandler(this.ListViewMain_ColumnClick);
            this.ListViewMain.SelectedIndexChanged += new EventHandler(this.ListViewMain_SelectedIndexChanged);
            this.ListViewMain.DoubleClick += new EventHandler(this.tsbEdit_Click);
            // 
            // col_ID
            // 
            this.col_ID.Text = "ID";
            this.col_ID.Width = 70;
            // 
            // col_Code
            // 
            this.col_Code.Text = "Code";
            this.col_Code.Width = 90;
            // 
            // col_Name
            // 
            this.col_Name.Text = "Name";
            this.col_Name.Width = 70;
            // 
            // col_Family
            // 
            this.col_Family.Text = "Family";
            this.col_Family.Width = 120;
            // 
            // col_Customer
            // 
            this.col_Customer.Text = "Customer";
            this.col_Customer.Width = 120;
            // 
            // col_Supplier
            // 
            this.col_Supplier.Text = "Supplier";
            this.col_Supplier.Width = 100;
            // 
            // col_Position
            // 
            this.col_Position.Text = "Position";
            this.col_Position.Width = 100;
            // 
            // col_Email
            // 
            this.col_Email.Text = "Email";
            this.col_Email.Width = 100;
            // 
            // col_PersonID
            // 
            this.col_PersonID.Text = "National ID";
            this.col_PersonID.Width = 120;
            // 
            // col_WebSite
            // 
            this.col_WebSite.Text = "Web site";
            this.col_WebSite.Width = 150;
            // 
            // col_Address
            // 
            this.col_Address.Text = "Address";
            // 
            // col_CardCode
            // 
            this.col_CardCode.Text = "Card code";
            this.col_CardCode.Width = 75;
            // 
            // col_Description
            // 
            this.col_Description.Text = "Description";
            this.col_Description.Width = 70;
            // 
            // ToolBarSearch
            // 
            this.ToolBarSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ToolBarSearch.Items.AddRange(new ToolStripItem[] { this.tslSearch, this.tstbSpecialSearch, this.tsbRefresh, this.tslCount_Warning, this.tslOrder, this.nmsOrder, this.tsbClear, this.tsbToolBarVisible, this.TsbAutoSizeColumn });
            this.ToolBarSearch.Location = new Point(0, 69);
            this.ToolBarSearch.Name = "ToolBarSearch";
            this.ToolBarSearch.Size = new Size(1216, 25);
            this.ToolBarSearch.TabIndex = 4;
            this.ToolBarSearch.Text = "ToolBarSearch";
            // 
            // tslSearch
            // 
            this.tslSearch.Name = "tslSearch";
            this.tslSearch.Size = new Size(49, 22);
            this.tslSearch.Text = "Search:";
            // 
            // tstbSpecialSearch
            // 
            this.tstbSpecialSearch.AccessibleName = "Search";
            this.tstbSpecialSearch.BorderStyle = BorderStyle.FixedSingle;
            this.tstbSpecialSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tstbSpecialSearch.Name = "tstbSpecialSearch";
            this.tstbSpecialSearch.Size = new Size(100, 25);
            this.tstbSpecialSearch.TextChanged += new EventHandler(this.TsmSearchAllAny_CheckedChanged);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = Resources.GetBitmap093();
            this.tsbRefresh.ImageTransparentColor = Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new Size(65, 22);
            this.tsbRefresh.Text = "Search";
            this.tsbRefresh.Visible = false;
            this.tsbRefresh.Click += new EventHandler(this.tsbRefresh_Click);
            // 
            // tslCount_Warning
            // 
            this.tslCount_Warning.Name = "tslCount_Warning";
            this.tslCount_Warning.Size = new Size(20, 22);
            this.tslCount_Warning.Text = "!!";
            this.tslCount_Warning.Visible = false;
            // 
            // tslOrder
            // 
            this.tslOrder.Name = "tslOrder";
            this.tslOrder.Size = new Size(71, 22);
            this.tslOrder.Text = "Reseller:";
            // 
            // nmsOrder
            // 
            this.nmsOrder.AccessibleName = "Reseller";
            this.nmsOrder.FlatStyle = FlatStyle.Standard;
            this.nmsOrder.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.nmsOrder.HighlightMatches = false;
            this.nmsOrder.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.nmsOrder.Name = "nmsOrder";
            this.nmsOrder.Size = new Size(121, 25);
            // 
            // tsbClear
            // 
            this.tsbClear.Image = Resources.GetBitmapClear();
            this.tsbClear.ImageTransparentColor = Color.Magenta;
            this.tsbClear.Name = "tsbClear";
            this.tsbClear.Size = new Size(91, 22);
            this.tsbClear.Text = "Show all";
            this.tsbClear.ToolTipText = "Show all (F5)";
            this.tsbClear.Click += new EventHandler(this.tsbClear_Click);
            // 
            // tsbToolBarVisible
            // 
            this.tsbToolBarVisible.Alignment = ToolStripItemAlignment.Right;
            this.tsbToolBarVisible.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbToolBarVisible.Image = Resources.GetBitmap102();
            this.tsbToolBarVisible.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbToolBarVisible.ImageTransparentColor = Color.Magenta;
            this.tsbToolBarVisible.Name = "tsbToolBarVisible";
            this.tsbToolBarVisible.Size = new Size(23, 22);
            this.tsbToolBarVisible.Click += new EventHandler(this.tsbToolBarVisible_Click);
            // 
            // TsbAutoSizeColumn
            // 
            this.TsbAutoSizeColumn.Alignment = ToolStripItemAlignment.Right;
            this.TsbAutoSizeColumn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.TsbAutoSizeColumn.Image = Resources.GetBitmap090();
            this.TsbAutoSizeColumn.ImageScaling = ToolStripItemImageScaling.None;
            this.TsbAutoSizeColumn.ImageTransparentColor = Color.Magenta;
            this.TsbAutoSizeColumn.Name = "TsbAutoSizeColumn";
            this.TsbAutoSizeColumn.Size = new Size(23, 22);
            this.TsbAutoSizeColumn.Text = "Auto size columns";
            this.TsbAutoSizeColumn.Click += new EventHandler(this.TsbAutoSizeColumn_Click);
            // 
            // PersonListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1216, 379);
            this.Controls.Add(this.ListViewMain);
            this.Controls.Add(this.ToolBarSearch);
            this.Controls.Add(this.ToolBarMain);
            this.Controls.Add(this.StatusBarMain);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "frmPersonList";
            this.Text = "اشخاص";
            this.Load += new EventHandler(this.frmPersonList_Load);
            this.KeyDown += new KeyEventHandler(this.frmPersonList_KeyDown);
            this.StatusBarMain.ResumeLayout(false);
            this.StatusBarMain.PerformLayout();
            this.ToolBarMain.ResumeLayout(false);
            this.ToolBarMain.PerformLayout();
            this.ToolBarSearch.ResumeLayout(false);
            this.ToolBarSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A reseller entry from qryReseller. ToString returns Name, so the combo box shows the
        /// name while SelectedItem unboxes back to the record with its Id.
        /// </summary>
        private struct PersonRecord
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return this.Name;
            }
        }
    }
}
