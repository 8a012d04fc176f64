/*
 * Shows the transfer documents of BankDoc whose Date falls between two pickers. Every loaded
 * row is kept in tempItems and their summed Amount in totalAmount, so searches can refilter and
 * retotal without another query. loadListView is the only step that reads the database: it
 * rebuilds both caches, resets the status labels, disables the selection-bound buttons, then
 * reapplies any search text. Add, edit, delete and print act on the row's Tag, which holds the
 * integer DocID; the data-changing actions reload the list afterwards.
 */
namespace LanriTix.Evidence
{
	using AppState;
	using Data;
	using LanriTix;
	using LanriTix.Financial;
	using LanriTix.Report;
	using ValdaLor;
	using ValdaLor.Classes;
	using ValdaLor.Code;
	using ValdaLor.Controls;
	using ValdaLor.Forms;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	public class TransferListForm : LocalForm
	{
		/// <summary>
		/// Every row from the last load, in query order. searchListView filters from this list, so
		/// it must be refilled whenever rows are reloaded.
		/// </summary>
		private List<ListViewItem> tempItems;

		/// <summary>
		/// Sum of Amount over all loaded rows, not just the filtered ones. It is shown again when
		/// the search text is empty.
		/// </summary>
		private double totalAmount;

		#region Controls

		private IContainer components;

		private ColumnHeader colDate;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel lbCountCaption;

		private ToolStripStatusLabel lbCountValue;

		private ColumnHeader colId;

		private ColumnHeader colSerial;

		private ToolStripTextBox tbSearch;

		private ToolStrip toolStrip1;

		private ToolStripLabel lbSearch;

		private ToolStripButton tsbShowSearch;

		private ColumnHeader colNo;

		private ColumnHeader colAmount;

		private ToolStrip toolStripEx1;

		private ToolStripButton btnAdd;

		private ToolStripButton btnSummary;

		private ToolStripButton btnRemove;

		private ListView lvItems;

		private ToolStripLabel lbSearch1;

		private ToolStripLabel lbSearch2;

		private ColumnHeader colNotes;

		private ToolStripLabel lbDate;

		private ToolStripComboBox cbTimes;

		private ToolStripButton btnPrintA5;

		private ToolStripButton btnPrintThermal;

		private ToolStripEasyDateTime fromDate;

		private ToolStripEasyDateTime toDate;

		private ToolStripStatusLabel lbTotalCaption;

		private ToolStripStatusLabel lbTotalValue;

		private ToolStripButton btnPrintReceipt;

		private ToolStripButton tsbListSearch;

		private ToolStripLabel lbDisplayCount;

		private ToolStripButton tsbShowList;

		private ToolStripButton tsbAutoSize;

		#endregion Controls

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TransferListForm()
		{
			this.tempItems = new List<ListViewItem>();

			InitializeComponent();

			ControlTools.SetFormFont(this);

			// When ToolbarImageSize is 1, ControlTools adjusts the images of the large action
			// toolbar only; the search strip keeps its designer images.
			if (Utils.DisplayData.ToolbarImageSize == 1)
			{
				ControlTools.SetToolStripImage(this.toolStripEx1);
			}

			Utils.EditListViewCurrency(ref this.lvItems);

			if (AppSettings.CurrentSoftware == Constants.Softwares.Check)
			{
				this.btnPrintReceipt.Visible = false;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void TransferForm_Load(object sender, EventArgs e)
		{
			// Index 0 makes cbTimes_SelectedIndexChanged do nothing, so the explicit seven-day
			// range below is what actually sets the dates.
			this.cbTimes.SelectedIndex = 0;

			this.fromDate.Value = DateTime.Today.AddDays(-7);
			this.toDate.Value = DateTime.Today;

			// DateLanguage 1 switches both pickers off Persian display, but the list's Date column
			// is still built with GetPersianDate.
			if (Utils.DisplayData.DateLanguage == 1)
			{
				this.fromDate.UsePersianFormat = false;
				this.toDate.UsePersianFormat = false;
			}

			loadListView();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void loadListView()
		{
			// The list stays hidden while rows are rebuilt, so it is not redrawn once per added
			// item.
			this.lvItems.Visible = false;

			var fDate = this.fromDate.Value;
			var tDate = this.toDate.Value;

			this.lvItems.Items.Clear();

			this.tempItems.Clear();

			this.totalAmount = 0;

			Utils.OpenConnection();

			OleDbDataReader reader = Utils.GetDateCmd("SELECT DocID, DocNo, SourceSub, DestSub, [Date], Amount, Description FROM BankDoc WHERE DocType = " + ((int)DocTypes.Transfer).ToString(),
				"[Date]", fDate, tDate).ExecuteReader();

			while (reader.Read())
			{
				// Holds one string per column. Indices 0 to 5 follow the designer's six-column
				// order: number, source, destination, Date, Amount, Notes.
				string[] sS = new string[this.lvItems.Columns.Count];

				sS[0] = reader["DocNo"].ToString();
				sS[1] = reader["SourceSub"].ToString();
				sS[2] = reader["DestSub"].ToString();
				sS[3] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(reader["Date"].ToString()));
				sS[4] = Utils.ToNumberString(double.Parse(reader["Amount"].ToString()), true);
				// Line breaks in a note are flattened to spaces so each row stays on one line.
				sS[5] = reader["Description"].ToString().Replace(Environment.NewLine, " ");

				// Tag keeps the DocID as an int. Edit, delete and print all cast it back, so the
				// field must read as an int.
				var lvi = new ListViewItem(sS) { Tag = (int)reader["DocID"] };

				this.tempItems.Add(lvi);

				this.lvItems.Items.Add(lvi);

				// The total uses the raw Amount rather than the formatted text in sS[4]; for
				// example, amounts 1500 and 2500 give 4000.
				this.totalAmount += double.Parse(reader["Amount"].ToString());
			}
			reader.Close();

			Database.MainConnection.Close();

			this.lbTotalValue.Text = "مجموع: " + Utils.ToNumberString(this.totalAmount, true) + " " + CurrencyLabel.Currency;

			this.lbCountValue.Text = this.lvItems.Items.Count.ToString();

			// Rebuilding the items leaves nothing selected, so the selection-bound buttons stay
			// off until a row is picked.
			this.btnRemove.Enabled = this.btnSummary.Enabled = 
				this.btnPrintA5.Enabled = this.btnPrintThermal.Enabled = this.btnPrintReceipt.Enabled = false;

			this.lvItems.Visible = true;

			// Above SearchCount rows, typing no longer filters live and the manual search button
			// appears instead. With SearchCount 50 and 120 rows, the button shows and
			// tbSearch_TextChanged returns early; with SearchCount 0 the limit is off.
			if (Utils.DisplayData.SearchCount > 0 && this.tempItems.Count > Utils.DisplayData.SearchCount)
			{
				this.tsbListSearch.Visible = this.lbDisplayCount.Visible = true;
			}
			else
			{
				this.tsbListSearch.Visible = this.lbDisplayCount.Visible = false;
			}

			// Reapplies a pending search so a reload keeps the current filter, and recomputes the
			// total over the matching rows.
			if (!string.IsNullOrEmpty(this.tbSearch.Text))
			{
				searchListView();
			}

			// AutoSizeList 2 leaves column widths unchanged; any other value fits them to their
			// content after each load.
			if (Utils.DisplayData.AutoSizeList != 2)
			{
				ControlTools.ListAutoSizeColumns(this.lvItems);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void searchListView()
		{
			double totalVal = 0;
			
			double amount = 0;

			this.lvItems.Items.Clear();

			// The query and every cell both pass through CharConvert, so they are compared in the
			// same converted form. Contains then does an ordinal match.
			string search = Converters.DateFormatter.Normalize(this.tbSearch.Text);

			// An empty search restores all cached items and reuses totalAmount instead of
			// reparsing amounts.
			if (string.IsNullOrEmpty(search))
			{
				this.lvItems.Items.AddRange(this.tempItems.ToArray());
				totalVal = this.totalAmount;
			}
			else
			{
				foreach (var item in this.tempItems)
				{
					// Any column, the number included, can match. The loop breaks at the first
					// matching column, so a row is listed and counted once; searching 12 against
					// number 12 and a note "1200" adds that row one time.
					for (int i = 0; i < item.SubItems.Count; i++)
					{
						if (Converters.DateFormatter.Normalize(item.SubItems[i].Text).Contains(search))
						{
							this.lvItems.Items.Add(item);

							// The filtered total is rebuilt from the formatted Amount text in
							// column 4. If that text does not parse, the row is still shown but
							// adds nothing to the total.
							if (double.TryParse(item.SubItems[4].Text, out amount))
							{
								totalVal += amount;
							}
							else
							{
								break;
							}

							break;
						}
					}
				}
			}

			this.lbTotalValue.Text = "مجموع: " + Utils.ToNumberString(totalVal, true) + " " + CurrencyLabel.Currency;
			this.lbCountValue.Text = this.lvItems.Items.Count.ToString();

			this.btnRemove.Enabled = this.btnSummary.Enabled = 
				this.btnPrintA5.Enabled = this.btnPrintThermal.Enabled = this.btnPrintReceipt.Enabled = false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			// All five buttons are toggled as a group. Delete handles every selected row, while
			// edit and print use only the first.
			if (this.lvItems.SelectedItems.Count > 0)
			{
				this.btnRemove.Enabled = this.btnSummary.Enabled = 
					this.btnPrintA5.Enabled = this.btnPrintThermal.Enabled = this.btnPrintReceipt.Enabled = true;
			}
			else
			{
				this.btnRemove.Enabled = this.btnSummary.Enabled = 
					this.btnPrintA5.Enabled = this.btnPrintThermal.Enabled = this.btnPrintReceipt.Enabled = false;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void lvItems_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// The comparer is created on the first header click and reused afterwards. Later
			// clicks only pass the new column to UpdateComparer before sorting.
			if (this.lvItems.ListViewItemSorter == null)
			{
				this.lvItems.ListViewItemSorter = new ListViewItemComparer(e.Column);
			}
			else
			{
				((ListViewItemComparer)this.lvItems.ListViewItemSorter).UpdateComparer(e.Column);
			}

			this.lvItems.Sort();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tbSearch_TextChanged(object sender, EventArgs e)
		{
			// While the list is larger than SearchCount, typing only stores text; filtering waits
			// for tsbListSearch_Click.
			if (Utils.DisplayData.SearchCount > 0 && this.tempItems.Count > Utils.DisplayData.SearchCount)
			{
				return;
			}

			searchListView();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void cbTimes_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 keeps the dates already set; other entries get their range from
			// Utils.SetDates. Changing the range does not reload, so the rows change only when
			// loadListView runs again.
			if (this.cbTimes.SelectedIndex > 0)
			{
				DateTime? fDate = DateTime.Today;
				DateTime? tDate = DateTime.Today;

				Utils.SetDates(this.cbTimes.SelectedIndex, ref fDate, ref tDate);

				this.fromDate.Value = fDate;

				this.toDate.Value = tDate;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void refreshBtn_Click(object sender, EventArgs e)
		{
			// Clears the text before loading, as F5 does, so loadListView skips its search step
			// whatever the row count.
			this.tbSearch.Text = "";
			loadListView();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void newBtn_Click(object sender, EventArgs e)
		{
			// Id 0 opens TransferAddForm for a new slip, and only an OK result triggers a reload.
			if (new TransferAddForm(0).ShowDialog() == DialogResult.OK)
			{
				loadListView();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void editBtn_Click(object sender, EventArgs e)
		{
			// Reached from the edit button, Ctrl+E and a double-click on the list; it reads the Id
			// of the first selected row.
			if (new TransferAddForm((int)this.lvItems.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
			{
				loadListView();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void deleteBtn_Click(object sender, EventArgs e)
		{
			if (MessageBoxFa.Show( "حذف موارد انتخاب شده. مطمئنید؟!", 
				"حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();

				// Each selected row is deleted by its Id over one open connection. That connection
				// is closed before loadListView opens it again.
				for (int i = 0; i < this.lvItems.SelectedItems.Count; i++)
				{
					int Id = (int)this.lvItems.SelectedItems[i].Tag;

					Database.ExecuteCommand("Delete From BankDoc Where DocID = " + Id.ToString());
				}

				Database.MainConnection.Close();

				loadListView();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbShowList_Click(object sender, EventArgs e)
		{
			// Shows or hides the large action toolbar and swaps this button's icon to match the
			// new state.
			if (this.toolStripEx1.Visible == false)
			{
				this.toolStripEx1.Visible = true;
				this.tsbShowList.Image = Properties.Resources.GetBitmap102();
			}
			else
			{
				this.toolStripEx1.Visible = false;
				this.tsbShowList.Image = Properties.Resources.GetBitmap034();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbListSearch_Click(object sender, EventArgs e)
		{
			// Runs searchListView with the list hidden, the same way loadListView rebuilds it.
			this.lvItems.Visible = false;

			searchListView();

			this.lvItems.Visible = true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbAutoSize_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(this.lvItems);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void printA5Btn_Click(object sender, EventArgs e)
		{
			// Opens the print dialog on A5 paper for the first selected slip's Id;
			// thermalPrint_Click differs only in passing PrintTypes.Thermal.
			new FinancialPrintForm((int)this.lvItems.SelectedItems[0].Tag, PrintTypes.A5, FinanceTypes.Transfer).ShowDialog();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void thermalPrint_Click(object sender, EventArgs e)
		{
			new FinancialPrintForm((int)this.lvItems.SelectedItems[0].Tag, PrintTypes.Thermal, FinanceTypes.Transfer).ShowDialog();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void TransferListForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set, so these keys reach the form before the focused control. F5
			// clears the search before loading, so loadListView skips its search step. Ctrl+N
			// needs no selection, while the other shortcuts act only when a row is selected,
			// matching the buttons' enabled state.
			if (e.KeyCode == Keys.F5)
			{
				this.tbSearch.Text = "";
				loadListView();
			}
			else if (e.Control && e.KeyCode == Keys.N)
			{
				newBtn_Click(sender, e);
			}

			if (this.lvItems.SelectedItems.Count > 0)
			{
				if (e.Control && e.KeyCode == Keys.E)
				{
					editBtn_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.D)
				{
					deleteBtn_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.P)
				{
					printA5Btn_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.Q)
				{
					thermalPrint_Click(sender, e);
				}
				else if (e.Control && e.KeyCode == Keys.R)
				{
					btnPrintReceipt_Click(sender, e);
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnPrintReceipt_Click(object sender, EventArgs e)
		{
			// The receipt is printed through DocPrintForm as a Transfer document, always on A5.
			new LanriTix.Report.DocPrintForm((int)this.lvItems.SelectedItems[0].Tag, DocTypes.Transfer,  PrintTypes.A5).ShowDialog();
		}

		#region Designer

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this wires the events. A double-click and btnSummary both go to
		/// editBtn_Click, and tsbShowSearch goes to refreshBtn_Click, which reloads from the
		/// database.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferListForm));
			this.lvItems = new System.Windows.Forms.ListView();
			this.colId = new System.Windows.Forms.ColumnHeader();
			this.colSerial = new System.Windows.Forms.ColumnHeader();
			this.colNo = new System.Windows.Forms.ColumnHeader();
			this.colDate = new System.Windows.Forms.ColumnHeader();
			this.colAmount = new System.Windows.Forms.ColumnHeader();
			this.colNotes = new System.Windows.Forms.ColumnHeader();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.lbCountCaption = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbCountValue = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbTotalCaption = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbTotalValue = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbShowList = new System.Windows.Forms.ToolStripButton();
			this.tsbAutoSize = new System.Windows.Forms.ToolStripButton();
			this.lbSearch = new System.Windows.Forms.ToolStripLabel();
			this.tbSearch = new System.Windows.Forms.ToolStripTextBox();
			this.tsbListSearch = new System.Windows.Forms.ToolStripButton();
			this.lbDisplayCount = new System.Windows.Forms.ToolStripLabel();
			this.lbSearch1 = new System.Windows.Forms.ToolStripLabel();
			this.fromDate = new ValdaLor.ToolStripEasyDateTime();
			this.lbSearch2 = new System.Windows.Forms.ToolStripLabel();
			this.toDate = new ValdaLor.ToolStripEasyDateTime();
			this.lbDate = new System.Windows.Forms.ToolStripLabel();
			this.cbTimes = new System.Windows.Forms.ToolStripComboBox();
			this.tsbShowSearch = new System.Windows.Forms.ToolStripButton();
			this.toolStripEx1 = new System.Windows.Forms.ToolStrip();
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnSummary = new System.Windows.Forms.ToolStripButton();
			this.btnRemove = new System.Windows.Forms.ToolStripButton();
			this.btnPrintA5 = new System.Windows.Forms.ToolStripButton();
			this.btnPrintThermal = new System.Windows.Forms.ToolStripButton();
			this.btnPrintReceipt = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.toolStripEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvItems
			// 
			this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colId,
            this.colSerial,
            this.colNo,
            this.colDate,
            this.colAmount,
            this.colNotes});
			this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvItems.FullRowSelect = true;
			this.lvItems.GridLines = true;
			this.lvItems.HideSelection = false;
			this.lvItems.Location = new System.Drawing.Point(0, 94);
			this.lvItems.Name = "lvItems";
			this.lvItems.RightToLeftLayout = true;
			this.lvItems.Size = new System.Drawing.Size(884, 267);
			this.lvItems.TabIndex = 7;
			this.lvItems.UseCompatibleStateImageBehavior = false;
			this.lvItems.View = System.Windows.Forms.View.Details;
			this.lvItems.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvItems_ColumnClick);
			this.lvItems.SelectedIndexChanged += new System.EventHandler(this.lvItems_SelectedIndexChanged);
			this.lvItems.DoubleClick += new System.EventHandler(this.editBtn_Click);
			// 
			// colId
			// 
			this.colId.Text = "شماره سند";
			this.colId.Width = 68;
			// 
			// colSerial
			// 
			this.colSerial.Text = "مبداء انتقال";
			this.colSerial.Width = 117;
			// 
			// colNo
			// 
			this.colNo.Text = "مقصد انتقال";
			this.colNo.Width = 124;
			// 
			// colDate
			// 
			this.colDate.Text = "تاريخ";
			this.colDate.Width = 92;
			// 
			// colAmount
			// 
			this.colAmount.Text = "مبلغ";
			this.colAmount.Width = 142;
			// 
			// colNotes
			// 
			this.colNotes.Text = "توضيحات";
			this.colNotes.Width = 299;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbCountCaption,
            this.lbCountValue,
            this.lbTotalCaption,
            this.lbTotalValue});
			this.statusStrip1.Location = new System.Drawing.Point(0, 361);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(884, 22);
			this.statusStrip1.TabIndex = 5;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// lbCountCaption
			// 
			this.lbCountCaption.Name = "lbCountCaption";
			this.lbCountCaption.Size = new System.Drawing.Size(77, 17);
			this.lbCountCaption.Text = "تعداد رکورد:";
			// 
			// lbCountValue
			// 
			this.lbCountValue.Name = "lbCountValue";
			this.lbCountValue.Size = new System.Drawing.Size(0, 17);
			// 
			// lbTotalCaption
			// 
			this.lbTotalCaption.Name = "lbTotalCaption";
			this.lbTotalCaption.Size = new System.Drawing.Size(12, 17);
			this.lbTotalCaption.Text = "-";
			// 
			// lbTotalValue
			// 
			this.lbTotalValue.Name = "lbTotalValue";
			this.lbTotalValue.Size = new System.Drawing.Size(52, 17);
			this.lbTotalValue.Text = "مجموع: ";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbShowList,
            this.tsbAutoSize,
            this.lbSearch,
            this.tbSearch,
            this.tsbListSearch,
            this.lbDisplayCount,
            this.lbSearch1,
            this.fromDate,
            this.lbSearch2,
            this.toDate,
            this.lbDate,
            this.cbTimes,
            this.tsbShowSearch});
			this.toolStrip1.Location = new System.Drawing.Point(0, 69);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(884, 25);
			this.toolStrip1.TabIndex = 8;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbShowList
			// 
			this.tsbShowList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbShowList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbShowList.Image = global::LanriTix.Properties.Resources.GetBitmap102();
			this.tsbShowList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbShowList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbShowList.Name = "tsbShowList";
			this.tsbShowList.Size = new System.Drawing.Size(23, 22);
			this.tsbShowList.Click += new System.EventHandler(this.tsbShowList_Click);
			// 
			// tsbAutoSize
			// 
			this.tsbAutoSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbAutoSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbAutoSize.Image = global::LanriTix.Properties.Resources.GetBitmap090();
			this.tsbAutoSize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbAutoSize.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAutoSize.Name = "tsbAutoSize";
			this.tsbAutoSize.Size = new System.Drawing.Size(23, 22);
			this.tsbAutoSize.Text = "حالت عادی";
			this.tsbAutoSize.Click += new System.EventHandler(this.tsbAutoSize_Click);
			// 
			// lbSearch
			// 
			this.lbSearch.Name = "lbSearch";
			this.lbSearch.Size = new System.Drawing.Size(49, 22);
			this.lbSearch.Text = "جستجو:";
			// 
			// tbSearch
			// 
			this.tbSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSearch.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.Size = new System.Drawing.Size(100, 25);
			this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
			// 
			// tsbListSearch
			// 
			this.tsbListSearch.Image = global::LanriTix.Properties.Resources.GetBitmap093();
			this.tsbListSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbListSearch.Name = "tsbListSearch";
			this.tsbListSearch.Size = new System.Drawing.Size(65, 22);
			this.tsbListSearch.Text = "جستجو";
			this.tsbListSearch.Visible = false;
			this.tsbListSearch.Click += new System.EventHandler(this.tsbListSearch_Click);
			// 
			// lbDisplayCount
			// 
			this.lbDisplayCount.Name = "lbDisplayCount";
			this.lbDisplayCount.Size = new System.Drawing.Size(20, 22);
			this.lbDisplayCount.Text = "50";
			this.lbDisplayCount.Visible = false;
			// 
			// lbSearch1
			// 
			this.lbSearch1.Name = "lbSearch1";
			this.lbSearch1.Size = new System.Drawing.Size(44, 22);
			this.lbSearch1.Text = "تاریخ";
			// 
			// fromDate
			// 
			this.fromDate.BackColor = System.Drawing.SystemColors.Window;
			this.fromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.fromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.fromDate.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fromDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.fromDate.Name = "fromDate";
			this.fromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fromDate.Size = new System.Drawing.Size(100, 22);
			this.fromDate.UsePersianFormat = true;
			// 
			// lbSearch2
			// 
			this.lbSearch2.Name = "lbSearch2";
			this.lbSearch2.Size = new System.Drawing.Size(44, 22);
			this.lbSearch2.Text = "تاریخ";
			// 
			// toDate
			// 
			this.toDate.BackColor = System.Drawing.SystemColors.Window;
			this.toDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.toDate.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toDate.Name = "toDate";
			this.toDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toDate.Size = new System.Drawing.Size(100, 22);
			this.toDate.UsePersianFormat = true;
			// 
			// lbDate
			// 
			this.lbDate.Name = "lbDate";
			this.lbDate.Size = new System.Drawing.Size(61, 22);
			this.lbDate.Text = "بازه زمانی:";
			// 
			// cbTimes
			// 
			this.cbTimes.AutoSize = false;
			this.cbTimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTimes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbTimes.Font = new System.Drawing.Font("B Mitra", 9F);
			this.cbTimes.Items.AddRange(new object[] {
            "انتخاب کنید",
            "امروز",
            "هفته جاری",
            "ماه جاری",
            "سال جاری",
            "هفته گذشته",
            "ماه گذشته",
            "بدون محدودیت"});
			this.cbTimes.Name = "cbTimes";
			this.cbTimes.Size = new System.Drawing.Size(80, 22);
			this.cbTimes.SelectedIndexChanged += new System.EventHandler(this.cbTimes_SelectedIndexChanged);
			// 
			// tsbShowSearch
			// 
			this.tsbShowSearch.Image = global::LanriTix.Properties.Resources.GetRefreshBitmap();
			this.tsbShowSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbShowSearch.Name = "tsbShowSearch";
			this.tsbShowSearch.Size = new System.Drawing.Size(91, 22);
			this.tsbShowSearch.Text = "جستجو و فیلتر";
			this.tsbShowSearch.ToolTipText = "نمایش/مخفی جستجو و فیلتر";
			this.tsbShowSearch.Click += new System.EventHandler(this.refreshBtn_Click);
			// 
			// toolStripEx1
			// 
			this.toolStripEx1.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripEx1.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.toolStripEx1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnSummary,
            this.btnRemove,
            this.btnPrintA5,
            this.btnPrintThermal,
            this.btnPrintReceipt});
			this.toolStripEx1.Location = new System.Drawing.Point(0, 0);
			this.toolStripEx1.Name = "toolStripEx1";
			this.toolStripEx1.Size = new System.Drawing.Size(884, 69);
			this.toolStripEx1.TabIndex = 6;
			this.toolStripEx1.Text = "toolStripEx1";
			// 
			// btnAdd
			// 
			this.btnAdd.Image = global::LanriTix.Properties.Resources.GetBitmap049();
			this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(52, 66);
			this.btnAdd.Text = "تعریف";
			this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnAdd.ToolTipText = "تعریف سند جدید (Ctrl + N)";
			this.btnAdd.Click += new System.EventHandler(this.newBtn_Click);
			// 
			// btnSummary
			// 
			this.btnSummary.Enabled = false;
			this.btnSummary.Image = global::LanriTix.Properties.Resources.GetBitmap053();
			this.btnSummary.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSummary.Name = "btnSummary";
			this.btnSummary.Size = new System.Drawing.Size(52, 66);
			this.btnSummary.Text = "ویرایش";
			this.btnSummary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnSummary.ToolTipText = "ویرایش سند (کلید های Ctrl + E)";
			this.btnSummary.Click += new System.EventHandler(this.editBtn_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Enabled = false;
			this.btnRemove.Image = global::LanriTix.Properties.Resources.GetDeleteBitmap();
			this.btnRemove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(52, 66);
			this.btnRemove.Text = "حذف";
			this.btnRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnRemove.ToolTipText = "حذف سند (کلید های Ctrl + D)";
			this.btnRemove.Click += new System.EventHandler(this.deleteBtn_Click);
			// 
			// btnPrintA5
			// 
			this.btnPrintA5.Enabled = false;
			this.btnPrintA5.Image = global::LanriTix.Properties.Resources.GetBitmap056();
			this.btnPrintA5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnPrintA5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrintA5.Name = "btnPrintA5";
			this.btnPrintA5.Size = new System.Drawing.Size(52, 66);
			this.btnPrintA5.Text = "چاپ A5";
			this.btnPrintA5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrintA5.ToolTipText = "اجرای چاپ سند (کلید های Ctrl + P)";
			this.btnPrintA5.Click += new System.EventHandler(this.printA5Btn_Click);
			// 
			// btnPrintThermal
			// 
			this.btnPrintThermal.Enabled = false;
			this.btnPrintThermal.Image = global::LanriTix.Properties.Resources.GetBitmap055();
			this.btnPrintThermal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnPrintThermal.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrintThermal.Name = "btnPrintThermal";
			this.btnPrintThermal.Size = new System.Drawing.Size(72, 66);
			this.btnPrintThermal.Text = "چاپ ترمال";
			this.btnPrintThermal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrintThermal.ToolTipText = "اجرای چاپ ترمال سند (کلید های Ctrl + Q)";
			this.btnPrintThermal.Click += new System.EventHandler(this.thermalPrint_Click);
			// 
			// btnPrintReceipt
			// 
			this.btnPrintReceipt.Enabled = false;
			this.btnPrintReceipt.Image = global::LanriTix.Properties.Resources.GetBitmap057();
			this.btnPrintReceipt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnPrintReceipt.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrintReceipt.Name = "btnPrintReceipt";
			this.btnPrintReceipt.Size = new System.Drawing.Size(60, 66);
			this.btnPrintReceipt.Text = "چاپ رسید";
			this.btnPrintReceipt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrintReceipt.ToolTipText = "اجرای چاپ رسید دریافت (کلید های Ctrl + R)"; 
			this.btnPrintReceipt.Click += new System.EventHandler(this.btnPrintReceipt_Click);
			// 
			// TransferListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(884, 383);
			this.Controls.Add(this.lvItems);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.toolStripEx1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "TransferListForm";
			this.Text = "اسناد";
			this.Load += new System.EventHandler(this.TransferForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TransferListForm_KeyDown);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStripEx1.ResumeLayout(false);
			this.toolStripEx1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Designer
	}
}
