/*
 * Loads bank account rows from the main database into a list view and keeps every loaded item in
 * allItems, so the search box can filter without querying again. FileLoad builds an
 * edition-specific query, fills the list, totals the balances into sum and resets the buttons that
 * need a selection. SearchAllBanks then rebuilds the visible list and its total from allItems. The
 * toolbar buttons, keyboard shortcuts and double-click all act on the single selected item's Tag
 * id, run a database command and call FileLoad again. The form reloads on load, on every
 * activation and after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppState;
using Converters;
using Data;
using LanriTix.Help;
using LanriTix.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Licensing;

namespace LanriTix.Framework
{
    public class BankListForm : LocalForm
    {
        #region "Constructors"
        /// <summary>
        /// Sets up the layout by edition before any data loads, so the column set fixed here
        /// decides how many cells FileLoad fills per row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public BankListForm()
        {
            allItems = new List<ListViewItem>();
            InitializeComponent();
            ControlTools.SetFormFont(this);
            // A ToolbarImageSize of 1 switches the main toolbar images through
            // ControlTools.SetToolStripImage; any other value keeps the designer images.
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(toolBar);
            }
            if (AppSettings.CurrentSoftware == Constants.Softwares.Bourse)
            {
                Text = StringLookup.RbmHx0PjplI(511368);
                helpButton.Visible = false;
                // Index 3 is investmentColumn, so Bourse lists have seven columns, and FileLoad
                // skips the investment cell for Bourse to keep the remaining cells aligned.
                listOfBanks.Columns.RemoveAt(3);
            }
            if (AppSettings.CurrentSoftware == Constants.Softwares.Check | AppSettings.CurrentSoftware == Constants.Softwares.Bourse)
            {
                purchaseButton.Visible = false;
            }

            Utils.EditListViewCurrency(ref listOfBanks);
        }
        #endregion
        #region "Methods"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void Form_Load(object sender, EventArgs e)
        {
            // The star must be the first image in imageList, because FileLoad marks favourites
            // with ImageIndex 0; Load runs only once, so it is added only once.
            imageList.Images.Add(StringLookup.RbmHx0PjplI(404664), LanriTix.Properties.Resources.Star);
            FileLoad();
        }
        /// <summary>
        /// Rebuilds both allItems and the visible list from the database, resets sum and then
        /// reapplies any search text, so SearchAllBanks always works on fresh data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void FileLoad()
        {
            listOfBanks.Items.Clear();
            allItems.Clear();
            Utils.OpenConnection();
            string xstr = StringLookup.RbmHx0PjplI(511394);
            if (AppSettings.CurrentSoftware != Constants.Softwares.Finance & AppSettings.CurrentSoftware != Constants.Softwares.Loan)
            {
                xstr = xstr + StringLookup.RbmHx0PjplI(512668);
            }
            if (AppSettings.CurrentSoftware != Constants.Softwares.Check)
            {
                xstr = xstr + StringLookup.RbmHx0PjplI(513680);
            }
            if (AppSettings.CurrentSoftware == Constants.Softwares.Loan | AppSettings.CurrentSoftware == Constants.Softwares.AS)
            {
                xstr = xstr + StringLookup.RbmHx0PjplI(468928);
            }
            if (AppSettings.CurrentSoftware == Constants.Softwares.AS)
            {
                xstr = xstr + StringLookup.RbmHx0PjplI(469782);
            }
            xstr = xstr + StringLookup.RbmHx0PjplI(515380);
            if (AppSettings.CurrentSoftware == Constants.Softwares.Bourse)
            {
                xstr = StringLookup.RbmHx0PjplI(515830);
            }
            sum = 0.0;

            // The reader and connection are closed only after the loop, so an exception while
            // reading leaves them open.
            var _with1 = new System.Data.OleDb.OleDbCommand(xstr, Database.MainConnection);
            System.Data.OleDb.OleDbDataReader dr = _with1.ExecuteReader();
            while (dr.Read())
            {
                // In Bourse, rows whose key column (the same value stored in Tag) equals the
                // lookup value are left out of both the list and the total.
                if (AppSettings.CurrentSoftware != Constants.Softwares.Bourse || !(dr[StringLookup.RbmHx0PjplI(119210)].ToString() == StringLookup.RbmHx0PjplI(2364)))
                {
                    // double.Parse throws on a non-numeric value, so every row must carry numeric
                    // investment and balance fields.
                    double tinv = double.Parse(dr[StringLookup.RbmHx0PjplI(470602)].ToString());
                    double bal = double.Parse(dr[StringLookup.RbmHx0PjplI(89948)].ToString());
                    // Cell 0 stays null for the icon column, so filling starts at 1; with eight
                    // columns cells 1 to 7 are filled, and in Bourse cells 1 to 6 are filled
                    // because the investment cell is skipped.
                    int j = 1;
                    string[] str = new string[listOfBanks.Columns.Count];
                    str[j++] = dr[StringLookup.RbmHx0PjplI(175218)].ToString();
                    str[j++] = Utils.ToNumberString(bal, true);
                    if (AppSettings.CurrentSoftware != Constants.Softwares.Bourse)
                    {
                        str[j++] = Utils.ToNumberString(tinv, true);
                    }
                    str[j++] = dr[StringLookup.RbmHx0PjplI(464634)].ToString();
                    str[j++] = dr[StringLookup.RbmHx0PjplI(464650)].ToString();
                    str[j++] = dr[StringLookup.RbmHx0PjplI(464670)].ToString();
                    // Line breaks are replaced so a multi-line description still shows on one list
                    // row.
                    str[j++] = dr[StringLookup.RbmHx0PjplI(464692)].ToString().Replace(Environment.NewLine, StringLookup.RbmHx0PjplI(3556));
                    var item = new ListViewItem(str);
                    // Tag carries the record id that the edit, delete, favourite and payment
                    // handlers cast back to int.
                    item.Tag = (int)dr[StringLookup.RbmHx0PjplI(119210)];
                    if (dr[StringLookup.RbmHx0PjplI(518300)].ToString() == StringLookup.RbmHx0PjplI(2364))
                    {
                        item.ImageIndex = 0;
                    }
                    // An inactive row gets a silver background, and
                    // ListOfBanks_SelectedIndexChanged reads that colour to keep purchaseButton
                    // disabled.
                    if (!(bool)dr[StringLookup.RbmHx0PjplI(518326)])
                    {
                        item.BackColor = Color.Silver;
                    }
                    allItems.Add(item);
                    listOfBanks.Items.Add(item);
                    // sum covers every loaded row and is reused by SearchAllBanks as the total
                    // when the search text is empty.
                    sum += bal;
                }

            }
            dr.Close();
            Database.MainConnection.Close();
            sumLabel.Text = StringLookup.RbmHx0PjplI(518350) + Utils.ToNumberString(sum, true) + StringLookup.RbmHx0PjplI(3556) + CurrencyLabel.Currency;
            countLabel.Text = listOfBanks.Items.Count.ToString();

            // Reloading clears the selection, so the buttons that act on SelectedItems[0] are
            // disabled until a row is selected again.
            deleteButton.Enabled = editButton.Enabled = favoritesButton.Enabled = (purchaseButton.Enabled = showPaymentButton.Enabled = false);
            if (!string.IsNullOrEmpty(searchTextBox.Text))
            {
                SearchAllBanks();
            }
            // An AutoSizeList value of 2 leaves column widths as they are; any other value resizes
            // them after every load.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(listOfBanks);
            }

        }
        /// <summary>
        /// MultiSelect is off, so at most one item is selected and only SelectedItems[0] matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void ListOfBanks_SelectedIndexChanged(object sender, EventArgs e)
        {
            var _with2 = listOfBanks;
            if (_with2.SelectedItems.Count > 0)
            {
                favoritesButton.Enabled = showPaymentButton.Enabled = editButton.Enabled = deleteButton.Enabled = true;
                if (_with2.SelectedItems[0].BackColor != Color.Silver)
                {
                    purchaseButton.Enabled = true;
                }
            }
            else
            {
                favoritesButton.Enabled = purchaseButton.Enabled = showPaymentButton.Enabled = (editButton.Enabled = deleteButton.Enabled = false);
            }
        }
        /// <summary>
        /// One comparer is kept on the list; later clicks call UpdateComparer with the new column
        /// index instead of replacing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void ListOfBanks_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (listOfBanks.ListViewItemSorter == null)
            {
                listOfBanks.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)listOfBanks.ListViewItemSorter).UpdateComparer(e.Column);
            }
            listOfBanks.Sort();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void newButton_Click(object sender, EventArgs e)
        {
            // Passing -1 instead of a Tag id opens BankAddForm for a new account; the list reloads
            // only when the dialog returns OK.
            if (new BankAddForm(-1).ShowDialog() == DialogResult.OK)
            {
                FileLoad();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void editButton_Click(object sender, EventArgs e)
        {
            // Also wired to the list's DoubleClick event.
            if (new BankAddForm((int)listOfBanks.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
            {
                FileLoad();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void deleteButton_Click(object sender, EventArgs e)
        {
            int m = (int)listOfBanks.SelectedItems[0].Tag;
            // Returns without asking or deleting when AccessGuard.CanUseFeature rejects the
            // selected id.
            if (!AccessGuard.CanUseFeature( m))
            {
                return;
            }
            if (ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(420388), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                var _with3 = new System.Data.OleDb.OleDbCommand(StringLookup.RbmHx0PjplI(518384) + m.ToString(), Database.MainConnection);
                _with3.ExecuteNonQuery();
                Database.MainConnection.Close();
                FileLoad();
            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            SearchAllBanks();
        }
        /// <summary>
        /// Shows the items from allItems whose text matches, compares the search text and each cell
        /// after both pass through DateFormatter.Normalize, and recomputes the total from the
        /// shown rows only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void SearchAllBanks()
        {
            double t1 = 0.0;
            double t2 = 0.0;
            listOfBanks.Items.Clear();
            string k = DateFormatter.Normalize(searchTextBox.Text);
            if (string.IsNullOrEmpty(k))
            {
                listOfBanks.Items.AddRange(allItems.ToArray());
                t1 = sum;
            }
            else
            {
                // The break after a match adds an item only once, even when several of its cells
                // match.
                foreach (ListViewItem item in allItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (DateFormatter.Normalize(item.SubItems[i].Text).Contains(k))
                        {
                            listOfBanks.Items.Add(item);
                            // SubItems[2] is the balance cell. For example, matches whose balances
                            // parse as 100 and 50 give a total of 150, and a third match whose
                            // text parses as 30 only after the marker string is removed is
                            // subtracted, giving 120.
                            if (double.TryParse(item.SubItems[2].Text, out t2))
                            {
                                t1 += t2;
                            }
                            else if (item.SubItems[2].Text.Contains(StringLookup.RbmHx0PjplI(59056)) && double.TryParse(item.SubItems[2].Text.Replace(StringLookup.RbmHx0PjplI(59056), ""), out t2))
                            {
                                t1 -= t2;
                            }
                            break;
                        }
                    }
                }
            }
            sumLabel.Text = StringLookup.RbmHx0PjplI(518350) + Utils.ToNumberString(t1, true) + StringLookup.RbmHx0PjplI(3556) + CurrencyLabel.Currency;
            countLabel.Text = listOfBanks.Items.Count.ToString();
            deleteButton.Enabled = editButton.Enabled = favoritesButton.Enabled = (purchaseButton.Enabled = showPaymentButton.Enabled = false);

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void reloadButton_Click(object sender, EventArgs e)
        {
            FileLoad();
            // Clearing the box after FileLoad fires TextChanged, so SearchAllBanks then shows all
            // items with the full sum.
            searchTextBox.Text = "";
        }
        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work even while the search box has
        /// focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void ConstructionForm_KeyDown(object sender, KeyEventArgs e)
        {
			if (e.KeyCode == Keys.F5)
			{
				// Clearing the search first makes FileLoad skip its search step and show every
				// row.
				searchTextBox.Text = "";
				FileLoad();
			}
			else if (e.Control && e.KeyCode == Keys.N)
			{
                newButton_Click(sender, e);
            }


            // Only Ctrl+N and F5 work without a selection; the shortcuts below call handlers that
            // read SelectedItems[0].
            if (listOfBanks.SelectedItems.Count <= 0)
            {
                return;
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                editButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.D)
            {
                deleteButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                favoritesButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.M)
            {
                showPaymentButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.R)
            {
                purchaseButton_Click(sender, e);
            }

        }
        /// <summary>
        /// Reloads on every activation, so changes made in dialogs or other windows show up when
        /// this form regains focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void Form_Activated(object sender, EventArgs e)
        {
            FileLoad();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void helpButton_Click(object sender, EventArgs e)
        {
            new BankHelpForm().ShowDialog();
        }
		/// <summary>
		/// Runs two commands, the second with the selected id appended, on the same open connection
		/// and then reloads.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void showPaymentButton_Click(object sender, EventArgs e)
        {
			int m = (int)listOfBanks.SelectedItems[0].Tag;
			Utils.OpenConnection();
            Database.ExecuteCommand(StringLookup.RbmHx0PjplI(166002));
            Database.ExecuteCommand(StringLookup.RbmHx0PjplI(518460) + m.ToString());
            Database.MainConnection.Close();
			FileLoad();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void favoritesButton_Click(object sender, EventArgs e)
        {
            int m = (int)listOfBanks.SelectedItems[0].Tag;
            // Id 0, and in Bourse also id 1, are refused with a message before any command runs.
            if (m == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(518566), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
				return;
            }
            else if (AppSettings.CurrentSoftware == Constants.Softwares.Bourse && m == 1)
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(518566), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            Utils.OpenConnection();
            Database.ExecuteCommand(StringLookup.RbmHx0PjplI(518688) + m.ToString());

            Database.MainConnection.Close();
            // The reload redraws the star icons from the row data.
            FileLoad();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // Hides or shows the main toolbar and swaps the toggle icon to match the new state.
            if (toolBar.Visible)
            {
                toolBar.Visible = false;
                toggleToolBarButton.Image = LanriTix.Properties.Resources.GetBitmap034();
            }
            else
            {
                toolBar.Visible = true;
                toggleToolBarButton.Image = LanriTix.Properties.Resources.GetBitmap102();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            // Resizes the columns on demand, whatever the AutoSizeList setting is.
            ControlTools.ListAutoSizeColumns(listOfBanks);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void purchaseButton_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region "Variables"
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] protected override void Dispose(bool disposing)
        {
            // components owns imageList, so disposing it releases the images, the star included.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Registers the Load, Activated and KeyDown handlers and sets KeyPreview; the edit,
        /// delete, favourite, payment and purchase buttons start disabled until a row is selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var _with5 = this;
            var resources = new ComponentResourceManager(typeof(BankListForm));
            statusBar = new StatusStrip();
            countCaptionLabel = new ToolStripStatusLabel();
            countLabel = new ToolStripStatusLabel();
            separatorLabel = new ToolStripStatusLabel();
            sumLabel = new ToolStripStatusLabel();
            toolBar = new ToolStrip();
            newButton = new ToolStripButton();
            editButton = new ToolStripButton();
            deleteButton = new ToolStripButton();
            favoritesButton = new ToolStripButton();
            showPaymentButton = new ToolStripButton();
            purchaseButton = new ToolStripButton();
            listOfBanks = new ListView();
            iconColumn = new ColumnHeader();
            nameColumn = new ColumnHeader();
            balanceColumn = new ColumnHeader();
            investmentColumn = new ColumnHeader();
            detailColumn1 = new ColumnHeader();
            detailColumn2 = new ColumnHeader();
            detailColumn3 = new ColumnHeader();
            descriptionColumn = new ColumnHeader();
            imageList = new ImageList(this.components);
            toolBar2 = new ToolStrip();
            searchLabel = new ToolStripLabel();
            searchTextBox = new ToolStripTextBox();
            reloadButton = new ToolStripButton();
            toggleToolBarButton = new ToolStripButton();
            autoSizeButton = new ToolStripButton();
            helpButton = new ToolStripButton();
            _with5.statusBar.SuspendLayout();
            _with5.toolBar.SuspendLayout();
            _with5.toolBar2.SuspendLayout();
            _with5.SuspendLayout();
            //
            //statusBar
            //
            _with5.statusBar.Font = new Font(StringLookup.RbmHx0PjplI(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _with5.statusBar.Items.AddRange(new ToolStripItem[] {
				countCaptionLabel,
				countLabel,
				separatorLabel,
				sumLabel
			});
            _with5.statusBar.Location = new Point(4, 357);
            _with5.statusBar.Name = StringLookup.RbmHx0PjplI(19588);
            _with5.statusBar.Size = new Size(1098, 22);
            _with5.statusBar.TabIndex = 0;
            _with5.statusBar.Text = StringLookup.RbmHx0PjplI(19588);
            //
            //countCaptionLabel
            //
            countCaptionLabel.Name = StringLookup.RbmHx0PjplI(19616);
            countCaptionLabel.Size = new Size(77, 17);
            countCaptionLabel.Text = StringLookup.RbmHx0PjplI(420568);
            //
            //countLabel
            //
            countLabel.Name = StringLookup.RbmHx0PjplI(19754);
            countLabel.Size = new Size(0, 17);
            //
            //separatorLabel
            //
            separatorLabel.Name = StringLookup.RbmHx0PjplI(410344);
            separatorLabel.Size = new Size(12, 17);
            separatorLabel.Text = StringLookup.RbmHx0PjplI(64084);
            //
            //sumLabel
            //
            sumLabel.Name = StringLookup.RbmHx0PjplI(518820);
            sumLabel.Size = new Size(52, 17);
            sumLabel.Text = StringLookup.RbmHx0PjplI(518836);
            //
            //toolBar
            //
            _with5.toolBar.Font = new Font(StringLookup.RbmHx0PjplI(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _with5.toolBar.ImageScalingSize = new Size(48, 48);
            _with5.toolBar.Items.AddRange(new ToolStripItem[] {
				newButton,
				editButton,
				deleteButton,
				favoritesButton,
				showPaymentButton,
				purchaseButton
			});
            _with5.toolBar.Location = new Point(4, 0);
            _with5.toolBar.Name = StringLookup.RbmHx0PjplI(410460);
            _with5.toolBar.Size = new Size(1098, 69);
            _with5.toolBar.TabIndex = 1;
            _with5.toolBar.Text = StringLookup.RbmHx0PjplI(410460);
            //
            //newButton
            //
            newButton.Image = LanriTix.Properties.Resources.GetBitmap049();
            newButton.ImageScaling = ToolStripItemImageScaling.None;
            newButton.ImageTransparentColor = Color.Magenta;
            newButton.Name = StringLookup.RbmHx0PjplI(420596);
            newButton.Size = new Size(52, 66);
            newButton.Text = StringLookup.RbmHx0PjplI(420636);
            newButton.TextImageRelation = TextImageRelation.ImageAboveText;
            newButton.ToolTipText = StringLookup.RbmHx0PjplI(420648);
            newButton.Click += new EventHandler(newButton_Click);
            //
            //editButton
            //
            editButton.Enabled = false;
            editButton.Image = LanriTix.Properties.Resources.GetBitmap053();
            editButton.ImageScaling = ToolStripItemImageScaling.None;
            editButton.ImageTransparentColor = Color.Magenta;
            editButton.Name = StringLookup.RbmHx0PjplI(420678);
            editButton.Size = new Size(52, 66);
            editButton.Text = StringLookup.RbmHx0PjplI(420720);
            editButton.TextImageRelation = TextImageRelation.ImageAboveText;
            editButton.ToolTipText = StringLookup.RbmHx0PjplI(420736);
            editButton.Click += new EventHandler(editButton_Click);
            //
            //deleteButton
            //
            deleteButton.Enabled = false;
            deleteButton.Image = LanriTix.Properties.Resources.GetBitmapDelete();
            deleteButton.ImageScaling = ToolStripItemImageScaling.None;
            deleteButton.ImageTransparentColor = Color.Magenta;
            deleteButton.Name = StringLookup.RbmHx0PjplI(420770);
            deleteButton.Size = new Size(52, 66);
            deleteButton.Text = StringLookup.RbmHx0PjplI(420816);
            deleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
            deleteButton.ToolTipText = StringLookup.RbmHx0PjplI(420826);
            deleteButton.Click += new EventHandler(deleteButton_Click);
            //
            //favoritesButton
            //
            favoritesButton.Enabled = false;
            favoritesButton.Image = LanriTix.Properties.Resources.GetBitmapFavorite();
            favoritesButton.ImageScaling = ToolStripItemImageScaling.None;
            favoritesButton.ImageTransparentColor = Color.Magenta;
            favoritesButton.Name = StringLookup.RbmHx0PjplI(423912);
            favoritesButton.Size = new Size(82, 66);
            favoritesButton.Text = StringLookup.RbmHx0PjplI(518854);
            favoritesButton.TextImageRelation = TextImageRelation.ImageAboveText;
            favoritesButton.ToolTipText = StringLookup.RbmHx0PjplI(423980);
            favoritesButton.Click += new EventHandler(favoritesButton_Click);
            //
            //showPaymentButton
            //
            showPaymentButton.Enabled = false;
            showPaymentButton.Image = LanriTix.Properties.Resources.GetBitmap061();
            showPaymentButton.ImageScaling = ToolStripItemImageScaling.None;
            showPaymentButton.ImageTransparentColor = Color.Magenta;
            showPaymentButton.Name = StringLookup.RbmHx0PjplI(518884);
            showPaymentButton.Size = new Size(101, 66);
            showPaymentButton.Text = StringLookup.RbmHx0PjplI(518932);
            showPaymentButton.TextImageRelation = TextImageRelation.ImageAboveText;
            showPaymentButton.ToolTipText = StringLookup.RbmHx0PjplI(518960);
            showPaymentButton.Click += new EventHandler(showPaymentButton_Click);
            //
            //purchaseButton
            //
            purchaseButton.Enabled = false;
            purchaseButton.Image = LanriTix.Properties.Resources.GetBitmap056();
            purchaseButton.ImageScaling = ToolStripItemImageScaling.None;
            purchaseButton.ImageTransparentColor = Color.Magenta;
            purchaseButton.Name = StringLookup.RbmHx0PjplI(424512);
            purchaseButton.Size = new Size(60, 66);
            purchaseButton.Text = StringLookup.RbmHx0PjplI(519006);
            purchaseButton.TextImageRelation = TextImageRelation.ImageAboveText;
            purchaseButton.ToolTipText = StringLookup.RbmHx0PjplI(519028);
            purchaseButton.Click += new EventHandler(purchaseButton_Click);
            //
            //listOfBanks
            //
            listOfBanks.Columns.AddRange(new ColumnHeader[] {
				iconColumn,
				nameColumn,
				balanceColumn,
				investmentColumn,
				detailColumn1,
				detailColumn2,
				detailColumn3,
				descriptionColumn
			});
            listOfBanks.Dock = DockStyle.Fill;
            listOfBanks.FullRowSelect = true;
            listOfBanks.GridLines = true;
            listOfBanks.HideSelection = false;
            listOfBanks.Location = new Point(4, 94);
            listOfBanks.MultiSelect = false;
            listOfBanks.Name = StringLookup.RbmHx0PjplI(420854);
            listOfBanks.RightToLeftLayout = true;
            listOfBanks.Size = new Size(1098, 263);
            listOfBanks.SmallImageList = imageList;
            listOfBanks.TabIndex = 2;
            listOfBanks.UseCompatibleStateImageBehavior = false;
            listOfBanks.View = View.Details;
            listOfBanks.ColumnClick += new ColumnClickEventHandler(ListOfBanks_ColumnClick);
            listOfBanks.SelectedIndexChanged += new EventHandler(ListOfBanks_SelectedIndexChanged);
            listOfBanks.DoubleClick += new EventHandler(editButton_Click);
            //
            //iconColumn
            //
            iconColumn.Text = "";
            iconColumn.Width = 24;
            //
            //nameColumn
            //
            nameColumn.Text = StringLookup.RbmHx0PjplI(372736);
            nameColumn.Width = 135;
            //
            //balanceColumn
            //
            balanceColumn.Text = StringLookup.RbmHx0PjplI(470754);
            balanceColumn.Width = 141;
            //
            //investmentColumn
            //
            investmentColumn.Text = StringLookup.RbmHx0PjplI(470712);
            investmentColumn.Width = 153;
            //
            //detailColumn1
            //
            detailColumn1.Text = StringLookup.RbmHx0PjplI(180418);
            detailColumn1.Width = 144;
            //
            //detailColumn2
            //
            detailColumn2.Text = StringLookup.RbmHx0PjplI(180442);
            detailColumn2.Width = 140;
            //
            //detailColumn3
            //
            detailColumn3.Text = StringLookup.RbmHx0PjplI(180486);
            detailColumn3.Width = 167;
            //
            //descriptionColumn
            //
            descriptionColumn.Text = StringLookup.RbmHx0PjplI(180508);
            descriptionColumn.Width = 181;
            //
            //imageList
            //
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);
            imageList.TransparentColor = Color.Transparent;
            //
            //toolBar2
            //
            _with5.toolBar2.Font = new Font(StringLookup.RbmHx0PjplI(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            _with5.toolBar2.Items.AddRange(new ToolStripItem[] {
				searchLabel,
				searchTextBox,
				reloadButton,
				toggleToolBarButton,
				autoSizeButton,
				helpButton
			});
            _with5.toolBar2.Location = new Point(4, 69);
            _with5.toolBar2.Name = StringLookup.RbmHx0PjplI(420894);
            _with5.toolBar2.Size = new Size(1098, 25);
            _with5.toolBar2.TabIndex = 4;
            _with5.toolBar2.Text = StringLookup.RbmHx0PjplI(420894);
            //
            //searchLabel
            //
            searchLabel.Font = new Font(StringLookup.RbmHx0PjplI(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            searchLabel.Name = StringLookup.RbmHx0PjplI(420918);
            searchLabel.Size = new Size(49, 22);
            searchLabel.Text = StringLookup.RbmHx0PjplI(63898);
            //
            //searchTextBox
            //
            searchTextBox.BorderStyle = BorderStyle.FixedSingle;
            searchTextBox.Font = new Font(StringLookup.RbmHx0PjplI(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            searchTextBox.Name = StringLookup.RbmHx0PjplI(424658);
            searchTextBox.Size = new Size(100, 25);
            searchTextBox.TextChanged += new EventHandler(searchTextBox_TextChanged);
            //
            //reloadButton
            //
            reloadButton.Image = LanriTix.Properties.Resources.GetBitmapReload();
            reloadButton.ImageTransparentColor = Color.Magenta;
            reloadButton.Name = StringLookup.RbmHx0PjplI(410544);
            reloadButton.Size = new Size(91, 22);
            reloadButton.Text = StringLookup.RbmHx0PjplI(420990);
            reloadButton.ToolTipText = StringLookup.RbmHx0PjplI(425172);
            reloadButton.Click += new EventHandler(reloadButton_Click);
            //
            //toggleToolBarButton
            //
            toggleToolBarButton.Alignment = ToolStripItemAlignment.Right;
            toggleToolBarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toggleToolBarButton.Image = LanriTix.Properties.Resources.GetBitmap102();
            toggleToolBarButton.ImageScaling = ToolStripItemImageScaling.None;
            toggleToolBarButton.ImageTransparentColor = Color.Magenta;
            toggleToolBarButton.Name = StringLookup.RbmHx0PjplI(415936);
            toggleToolBarButton.Size = new Size(23, 22);
            toggleToolBarButton.Click += new EventHandler(ToolStripButton1_Click);
            //
            //autoSizeButton
            //
            autoSizeButton.Alignment = ToolStripItemAlignment.Right;
            autoSizeButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            autoSizeButton.Image = LanriTix.Properties.Resources.GetBitmap090();
            autoSizeButton.ImageScaling = ToolStripItemImageScaling.None;
            autoSizeButton.ImageTransparentColor = Color.Magenta;
            autoSizeButton.Name = StringLookup.RbmHx0PjplI(421018);
            autoSizeButton.Size = new Size(23, 22);
            autoSizeButton.Text = StringLookup.RbmHx0PjplI(421068);
            autoSizeButton.Click += new EventHandler(ToolStripButton2_Click);
            //
            //helpButton
            //
            helpButton.Alignment = ToolStripItemAlignment.Right;
            helpButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            helpButton.Image = LanriTix.Properties.Resources.GetBitmap065();
            helpButton.ImageScaling = ToolStripItemImageScaling.None;
            helpButton.ImageTransparentColor = Color.Magenta;
            helpButton.Name = StringLookup.RbmHx0PjplI(519100);
            helpButton.Size = new Size(23, 22);
            helpButton.Text = StringLookup.RbmHx0PjplI(519142);
            helpButton.Click += new EventHandler(helpButton_Click);
            //
            //BankListForm
            //
            AutoScaleDimensions = new SizeF(6.0F, 13.0F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1106, 379);
            Controls.Add(this.listOfBanks);
            Controls.Add(this.toolBar2);
            Controls.Add(this.toolBar);
            Controls.Add(this.statusBar);
            Icon = (Icon)resources.GetObject(StringLookup.RbmHx0PjplI(21248));
            KeyPreview = true;
            Name = StringLookup.RbmHx0PjplI(409250);
            Padding = new Padding(4, 0, 4, 0);
            Text = StringLookup.RbmHx0PjplI(410590);
            _with5.Activated += new EventHandler(Form_Activated);
            _with5.Load += new EventHandler(Form_Load);
            _with5.KeyDown += new KeyEventHandler(ConstructionForm_KeyDown);
            _with5.statusBar.ResumeLayout(false);
            _with5.statusBar.PerformLayout();
            _with5.toolBar.ResumeLayout(false);
            _with5.toolBar.PerformLayout();
            _with5.toolBar2.ResumeLayout(false);
            _with5.toolBar2.PerformLayout();
            _with5.ResumeLayout(false);
            _with5.PerformLayout();
        }

        /// <summary>
        /// Holds every item from the last FileLoad; the visible list shows the same ListViewItem
        /// instances or a filtered subset of them.
        /// </summary>
        private List<ListViewItem> allItems;
        /// <summary>
        /// Total balance of all rows from the last FileLoad, independent of the search filter.
        /// </summary>
        private double sum;

        private IContainer components;
        internal StatusStrip statusBar;
        internal ToolStrip toolBar;
        internal ToolStripButton newButton;
        internal ToolStripButton editButton;
        internal ToolStripButton deleteButton;
        internal ListView listOfBanks;
        internal ColumnHeader iconColumn;
        internal ColumnHeader nameColumn;
        internal ToolStripStatusLabel countCaptionLabel;
        internal ToolStripStatusLabel countLabel;
        internal ToolStrip toolBar2;
        internal ToolStripLabel searchLabel;
        internal ToolStripTextBox searchTextBox;
        internal ToolStripButton reloadButton;
        internal ColumnHeader balanceColumn;
        internal ColumnHeader investmentColumn;
        internal ColumnHeader detailColumn1;
        internal ColumnHeader detailColumn2;
        internal ColumnHeader detailColumn3;
        internal ToolStripStatusLabel separatorLabel;
        internal ToolStripStatusLabel sumLabel;
        internal ToolStripButton helpButton;
        internal ToolStripButton showPaymentButton;
        internal ColumnHeader descriptionColumn;
        internal ImageList imageList;
        internal ToolStripButton favoritesButton;
        internal ToolStripButton autoSizeButton;
        internal ToolStripButton toggleToolBarButton;
        internal ToolStripButton purchaseButton;
    }
}
