/*
 * Lists records from one database query in a ListView, with toolbar filters for two code columns,
 * a date field and a date range, an in-memory text search, and a running sum of the amount column.
 * GetList rebuilds both the cached row list and the visible items. SearchListView filters only
 * from that cache, so the cache must be loaded first. Each row carries its record ID in its Tag;
 * the status, delete, print, SMS and transfer handlers split that Tag, act on the IDs and call
 * GetList to reload. The Excel import wizard hands rows to CheckImportProcess, which inserts or
 * updates records in the same database.
 */
namespace LanriTix.Evidence
{
	using ValdaLor;
	using ValdaLor.Forms;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using ValdaLor.Code;
	using ValdaLor.Classes;
	using ValdaLor.Controls;
	using System.Data.OleDb;
	using AppState;
	using Data;
	using Strings;

	/// <summary>
	/// Each database handler here opens the shared connection through Utils.OpenConnection and
	/// closes Database.MainConnection at its end, so no reader is kept between calls.
	/// </summary>
	public class SellCheckListForm : LocalForm
	{
		/// <summary>
		/// Rows from the last GetList, in load order. SearchListView refills ListViewData from
		/// here, so sorting or filtering the view drops no rows; only the next GetList replaces
		/// them.
		/// </summary>
		private List<ListViewItem> list;
		/// <summary>
		/// Sum of the amount field over every cached row. GetList sets it, and SearchListView
		/// reuses it when the search text is empty instead of re-adding.
		/// </summary>
		private double TotalAmount;
		private int freezeCheckID;
		private string freezeCheckNumber = "";
		/// <summary>
		/// The filter the constructor is given, added into the list query after the line and type
		/// filters.
		/// </summary>
		private string Delete = "";
		/// <summary>
		/// Messages built by the SMS handler; cleared on each click and handed to the sending form.
		/// </summary>
		private List<SMSMessage> smsSections;
		private IContainer components = null;
		private ColumnHeader columnHeader3;
		private StatusStrip MainStatusStrip;
		private ToolStripStatusLabel CountTitleStatusLabel;
		private ToolStripStatusLabel CountStatusLabel;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private ToolStripTextBox SearchToolStripTextBox;
		private ToolStrip SearchToolStrip;
		private ToolStripLabel SearchToolStripLabel;
		private ToolStripButton NewToolStripButton;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader1;
		private ToolStrip MainToolStrip;
		private ToolStripButton AddToolStripButton;
		private ToolStripButton EditToolStripButton;
		private ToolStripButton SelectedDeleteToolStripButton;
		private ListView ListViewData;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader13;
		private ToolStripSeparator ToolStripSeparator1;
		private ToolStripButton IssueToolStripButton;
		private ToolStripButton ReturnToolStripButton;
		private ToolStripButton CancelToolStripButton;
		private ColumnHeader columnHeader8;
		private ColumnHeader columnHeader9;
		private ToolStripLabel StartDateToolStripLabel;
		private ToolStripLabel EndDateToolStripLabel;
		private ColumnHeader columnHeader10;
		private ColumnHeader columnHeader11;
		private ToolStripComboBox PrintStatusComboBox;
		private ToolStripSeparator ToolStripSeparator2;
		private ToolStripButton TransferToolStripButton;
		private ColumnHeader columnHeader12;
		private ToolStripLabel PeriodToolStripLabel;
		private ToolStripComboBox PeriodComboBox;
		private ColumnHeader columnHeader15;
		private ToolStripButton SelectAndPrintToolStripButton;
		private ToolStripButton PrintToolStripButton;
		private ToolStripEasyDateTime StartDateEasyDateTime;
		private ToolStripEasyDateTime EndDateEasyDateTime;
		private ToolStripStatusLabel SeparatorStatusLabel1;
		private ToolStripStatusLabel TotalStatusLabel;
		private ToolStripButton SMSToolStripButton;
		private ToolStripButton DocPrintToolStripButton;
		private ToolStripButton CautionToolStripButton;
		private ToolStripLabel CautionToolStripLabel;
		private ToolStripButton LockToolStripButton;
		private ToolStripButton AutoWidthToolStripButton;
		private ToolStripLabel TypeToolStripLabel;
		private ToolStripComboBox TypeComboBox;
		private ToolStripLabel LineToolStripLabel;
		private ToolStripComboBox LineComboBox;
		private ToolStripLabel PrintStatusToolStripLabel;
		private ToolStripStatusLabel SeparatorStatusLabel2;
		private ToolStripStatusLabel ExtraStatusLabel;
		private ColumnHeader columnHeader16;
		private ColumnHeader columnHeader14;
		private ToolStripButton CheckPrintToolStripButton;
		private ToolStripButton ImportToolStripButton;

		/// <summary>
		/// fID is only stored. fs becomes the extra query filter that GetList splices into its
		/// query text.
		/// </summary>
		public SellCheckListForm(int fID, string fs)
		{
			this.list = new List<ListViewItem>();
			this.smsSections = new List<SMSMessage>();
			this.InitializeComponent();
			this.freezeCheckID = fID;
			this.Delete = fs;
			ControlTools.SetFormFont(this);
			if (Utils.DisplayData.ToolbarImageSize == 1)
			{
				ControlTools.SetToolStripImage(this.MainToolStrip);
			}
			Utils.EditListViewCurrency(ref this.ListViewData);
			// The Accounting product hides check printing and the Check product hides document
			// printing. The Ctrl+C and Ctrl+O shortcuts test the same settings. In the Check
			// product column 15 is removed, which leaves 15 columns, still enough for indices 0 to
			// 14 that GetList fills.
			if (AppSettings.CurrentSoftware == Constants.Softwares.Accounting)
			{
				this.CheckPrintToolStripButton.Visible = false;
			}
			if (AppSettings.CurrentSoftware == Constants.Softwares.Check)
			{
				this.DocPrintToolStripButton.Visible = false;
				this.ListViewData.Columns.RemoveAt(15);
			}
		}

		/// <summary>
		/// Index 0 on the line and type combos means no extra filter in GetList, and index 0 on the
		/// print-status combo selects the default date field. The period handler ignores index 0,
		/// so the dates set next are kept. The list itself is filled by the Activated handler, not
		/// here.
		/// </summary>
		private void SellCheckListForm_Load(object sender, EventArgs e)
		{
			this.PrintStatusComboBox.SelectedIndex = 0;
			this.LineComboBox.SelectedIndex = 0;
			this.TypeComboBox.SelectedIndex = 0;
			this.PeriodComboBox.SelectedIndex = 0;
			// The default window runs from seven days back to six months ahead.
			this.StartDateEasyDateTime.Value = new DateTime?(DateTime.Today.AddDays(-7.0));
			this.EndDateEasyDateTime.Value = new DateTime?(DateTime.Today.AddMonths(6));
			// DateLanguage 1 switches both pickers off the Persian format that InitializeComponent
			// turns on.
			if (Utils.DisplayData.DateLanguage == 1)
			{
				this.StartDateEasyDateTime.UsePersianFormat = false;
				this.EndDateEasyDateTime.UsePersianFormat = false;
			}
		}

		/// <summary>
		/// Rebuilds the cache and the view from the database using the current combos, dates and
		/// constructor filter, then reapplies any text left in the search box.
		/// </summary>
		private void GetList()
		{
			this.ListViewData.Visible = false;
			DateTime? value = this.StartDateEasyDateTime.Value;
			DateTime? value2 = this.EndDateEasyDateTime.Value;
			this.ListViewData.Items.Clear();
			this.list.Clear();
			string str = "";
			// LineComboBox index 0 adds no fragment, and indexes 1 to 4 each pick one fragment.
			// The first test stands apart from the chain, but index 1 matches none of the later
			// tests, so str keeps its value.
			if (this.LineComboBox.SelectedIndex == 1)
			{
				str = StringLookup.Get(471754);
			}
			if (this.LineComboBox.SelectedIndex == 2)
			{
				str = StringLookup.Get(471804);
			}
			else if (this.LineComboBox.SelectedIndex == 3)
			{
				str = StringLookup.Get(471854);
			}
			else if (this.LineComboBox.SelectedIndex == 4)
			{
				str = StringLookup.Get(471904);
			}
			string str2 = "";
			// TypeComboBox index 0 adds nothing; indexes 1 and 2 pick one fragment each.
			if (this.TypeComboBox.SelectedIndex == 1)
			{
				str2 = StringLookup.Get(471954);
			}
			if (this.TypeComboBox.SelectedIndex == 2)
			{
				str2 = StringLookup.Get(472044);
			}
			// str3 names the date column that Utils.GetDateCmd filters by the two picker values.
			// It is key 112338 normally and key 471230 when PrintStatusComboBox is at index 1.
			// Both keys are also read below as the dates for columns 5 and 10.
			string str3 = StringLookup.Get(112338);
			if (this.PrintStatusComboBox.SelectedIndex == 1)
			{
				str3 = StringLookup.Get(471230);
			}
			this.TotalAmount = 0.0;
			Utils.OpenConnection();
			// The query is a plain concatenation of 544074, the line fragment, the type fragment,
			// the constructor filter and 544708. Each fragment must therefore be a complete piece
			// of the clause on its own, and an empty fragment simply drops out.
			OleDbDataReader oleDbDataReader = Utils.GetDateCmd(StringLookup.Get(544074) + str + str2 + this.Delete + StringLookup.Get(544708), str3, value, value2).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				// One string per ListView column. Indices 0 to 14 are filled here, in the column
				// order set in InitializeComponent.
				string[] array = new string[this.ListViewData.Columns.Count];
				array[0] = oleDbDataReader[StringLookup.Get(500860)].ToString();
				array[1] = oleDbDataReader[StringLookup.Get(500886)].ToString();
				array[2] = oleDbDataReader[StringLookup.Get(175036)].ToString();
				array[3] = oleDbDataReader[StringLookup.Get(417812)].ToString();
				array[4] = oleDbDataReader[StringLookup.Get(471058)].ToString();
				// Column 5's date is parsed without a check, so that field must hold a parseable
				// date on every row. Column 10 is different: it is left empty when its field is
				// empty.
				array[5] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(oleDbDataReader[StringLookup.Get(112338)].ToString()));
				// Column 6 holds the formatted amount. SearchListView later re-parses this text,
				// while TotalAmount is summed from the raw field at the end of the loop.
				array[6] = Utils.ToNumberString(double.Parse(oleDbDataReader[StringLookup.Get(417788)].ToString()), true);
				array[7] = oleDbDataReader[StringLookup.Get(501036)].ToString();
				array[8] = oleDbDataReader[StringLookup.Get(501058)].ToString();
				array[9] = oleDbDataReader[StringLookup.Get(67688)].ToString();
				if (oleDbDataReader[StringLookup.Get(471230)].ToString() != "")
				{
					array[10] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(oleDbDataReader[StringLookup.Get(471230)].ToString()));
				}
				array[11] = oleDbDataReader[StringLookup.Get(471254)].ToString();
				array[12] = oleDbDataReader[StringLookup.Get(471276)].ToString();
				// Column 12 turns stored codes into labels: 2754 becomes 472970, 2714 becomes
				// 472990, 2578 becomes 473008 and 2674 becomes 473030. Any other code is shown as
				// stored. The action handlers compare column 12 against these labels, not against
				// the codes.
				if (array[12] == StringLookup.Get(2754))
				{
					array[12] = StringLookup.Get(472970);
				}
				else if (array[12] == StringLookup.Get(2714))
				{
					array[12] = StringLookup.Get(472990);
				}
				else if (array[12] == StringLookup.Get(2578))
				{
					array[12] = StringLookup.Get(473008);
				}
				else if (array[12] == StringLookup.Get(2674))
				{
					array[12] = StringLookup.Get(473030);
				}
				array[13] = oleDbDataReader[StringLookup.Get(501002)].ToString();
				// Line breaks in this field are replaced by the 3556 lookup so the text stays on
				// one grid row.
				array[14] = oleDbDataReader[StringLookup.Get(471208)].ToString().Replace(Environment.NewLine, StringLookup.Get(3556));
				ListViewItem listViewItem = new ListViewItem(array);
				// The Tag joins the record ID and field 119210 with the 1986 lookup. Every handler
				// splits the Tag on '#' and parses part 0 as the ID and part 1 as an integer, so
				// both parts must be integers split by that character.
				listViewItem.Tag = oleDbDataReader[StringLookup.Get(500860)].ToString() + StringLookup.Get(1986) + oleDbDataReader[StringLookup.Get(119210)].ToString();
				// Row colour follows the label: 472990 is light green, 473008 pink and 473030
				// light grey; any other label keeps the default.
				if (array[12] == StringLookup.Get(472990))
				{
					listViewItem.BackColor = Color.LightGreen;
				}
				else if (array[12] == StringLookup.Get(473008))
				{
					listViewItem.BackColor = Color.Pink;
				}
				else if (array[12] == StringLookup.Get(473030))
				{
					listViewItem.BackColor = Color.LightGray;
				}
				this.list.Add(listViewItem);
				this.ListViewData.Items.Add(listViewItem);
				// Summed from the raw field with double.Parse, so a non-numeric amount stops the
				// load instead of skipping the row.
				this.TotalAmount += double.Parse(oleDbDataReader[StringLookup.Get(417788)].ToString());
			}
			oleDbDataReader.Close();
			Database.MainConnection.Close();
			// These labels show the full total and row count. SearchListView overwrites both with
			// its filtered values.
			this.TotalStatusLabel.Text = StringLookup.Get(544768) + Utils.ToNumberString(this.TotalAmount, true) + StringLookup.Get(3556) + CurrencyLabel.Currency;
			this.CountStatusLabel.Text = this.ListViewData.Items.Count.ToString();
			// Clearing the items drops any selection, so every selection-dependent button stays
			// disabled until SelectedIndexChanged enables it again.
			this.EditToolStripButton.Enabled = (this.SelectedDeleteToolStripButton.Enabled = (this.SelectAndPrintToolStripButton.Enabled = (this.PrintToolStripButton.Enabled = (this.DocPrintToolStripButton.Enabled = (this.SMSToolStripButton.Enabled = (this.IssueToolStripButton.Enabled = (this.ReturnToolStripButton.Enabled = (this.CancelToolStripButton.Enabled = (this.TransferToolStripButton.Enabled = (this.CheckPrintToolStripButton.Enabled = false))))))))));
			this.ListViewData.Visible = true;
			// When SearchCount is positive and the row count exceeds it, typing no longer filters,
			// and the Caution button appears to run the search on request. Example: SearchCount
			// 500 with 650 rows shows the button; SearchCount 0 hides it whatever the count.
			if (Utils.DisplayData.SearchCount > 0 && this.list.Count > Utils.DisplayData.SearchCount)
			{
				this.CautionToolStripButton.Visible = (this.CautionToolStripLabel.Visible = true);
			}
			else
			{
				this.CautionToolStripButton.Visible = (this.CautionToolStripLabel.Visible = false);
			}
			// A search left in the box is reapplied, so a reload keeps the user's filter even
			// above the SearchCount limit.
			if (this.SearchToolStripTextBox.Text != "")
			{
				this.SearchListView();
			}
			// AutoSizeList 2 keeps the current widths; any other value resizes the columns after
			// each load.
			if (Utils.DisplayData.AutoSizeList != 2)
			{
				ControlTools.ListAutoSizeColumns(this.ListViewData);
			}
		}

		/// <summary>
		/// Edit, delete, print, SMS and the status buttons need one or more selected rows. Transfer
		/// also depends on the first selected row's contents, as checked below.
		/// </summary>
		private void ListViewData_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ListViewData.SelectedItems.Count > 0)
			{
				this.EditToolStripButton.Enabled = (this.SelectedDeleteToolStripButton.Enabled = (this.SelectAndPrintToolStripButton.Enabled = (this.PrintToolStripButton.Enabled = (this.DocPrintToolStripButton.Enabled = (this.SMSToolStripButton.Enabled = (this.IssueToolStripButton.Enabled = (this.ReturnToolStripButton.Enabled = (this.CancelToolStripButton.Enabled = (this.CheckPrintToolStripButton.Enabled = true)))))))));
				// Transfer is enabled only when the first selected row has an empty column 11 and the
				// label GetList maps from code 2754.
				this.TransferToolStripButton.Enabled = this.ListViewData.SelectedItems[0].SubItems[11].Text == "" && this.ListViewData.SelectedItems[0].SubItems[12].Text == StringLookup.Get(472970);
			}
			else
			{
				this.EditToolStripButton.Enabled = (this.SelectedDeleteToolStripButton.Enabled = (this.SelectAndPrintToolStripButton.Enabled = (this.PrintToolStripButton.Enabled = (this.DocPrintToolStripButton.Enabled = (this.SMSToolStripButton.Enabled = (this.IssueToolStripButton.Enabled = (this.ReturnToolStripButton.Enabled = (this.CancelToolStripButton.Enabled = (this.TransferToolStripButton.Enabled = (this.CheckPrintToolStripButton.Enabled = false))))))))));
			}
		}

		/// <summary>
		/// The comparer is created on the first header click and updated on later ones. Sorting
		/// reorders ListViewData only, while the cached list keeps load order.
		/// </summary>
		private void ListViewData_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (this.ListViewData.ListViewItemSorter == null)
			{
				this.ListViewData.ListViewItemSorter = new ListViewItemComparer(e.Column);
			}
			else
			{
				((ListViewItemComparer)this.ListViewData.ListViewItemSorter).UpdateComparer(e.Column);
			}
			this.ListViewData.Sort();
		}

		/// <summary>
		/// With more cached rows than a positive SearchCount, typing does not filter; the Caution
		/// button then runs SearchListView on request.
		/// </summary>
		private void SearchToolStripTextBox_TextChanged(object sender, EventArgs e)
		{
			if (Utils.DisplayData.SearchCount > 0 && this.list.Count > Utils.DisplayData.SearchCount)
			{
				return;
			}
			this.SearchListView();
		}

		/// <summary>
		/// Filters from the cache, not from the database, and totals only the rows it shows.
		/// </summary>
		private void SearchListView()
		{
			double num = 0.0;
			double num2 = 0.0;
			this.ListViewData.Items.Clear();
			// The search text and each cell both go through DateFormatter.Normalize before the
			// substring test, so they are compared in the same normalized form.
			string text = Converters.DateFormatter.Normalize(this.SearchToolStripTextBox.Text);
			if (string.IsNullOrEmpty(text))
			{
				// An empty search restores every cached row and reuses TotalAmount without
				// re-parsing.
				this.ListViewData.Items.AddRange(this.list.ToArray());
				num = this.TotalAmount;
			}
			else
			{
				// A row is added at its first matching cell and the inner loop stops, so it
				// appears once however many cells match. Its amount comes from the column 6 text;
				// if that text does not parse, the row is shown but adds nothing. Example:
				// searching "12" against a row whose ID cell is 1234 and whose amount text parses
				// to 500 shows it and adds 500.
				foreach (ListViewItem lvi in this.list)
				{
					for (int i = 0; i < lvi.SubItems.Count; i++)
					{
						if (Converters.DateFormatter.Normalize(lvi.SubItems[i].Text).Contains(text))
						{
							this.ListViewData.Items.Add(lvi);
							if (!double.TryParse(lvi.SubItems[6].Text, out num2))
							{
								break;
							}
							num += num2;
							break;
						}
					}
				}
			}
			this.TotalStatusLabel.Text = StringLookup.Get(544768) + Utils.ToNumberString(num, true) + StringLookup.Get(3556) + CurrencyLabel.Currency;
			this.CountStatusLabel.Text = this.ListViewData.Items.Count.ToString();
			// Replacing the items clears the selection, so the selection buttons are disabled
			// again.
			this.EditToolStripButton.Enabled = (this.SelectedDeleteToolStripButton.Enabled = (this.SelectAndPrintToolStripButton.Enabled = (this.PrintToolStripButton.Enabled = (this.DocPrintToolStripButton.Enabled = (this.SMSToolStripButton.Enabled = (this.IssueToolStripButton.Enabled = (this.ReturnToolStripButton.Enabled = (this.CancelToolStripButton.Enabled = (this.TransferToolStripButton.Enabled = (this.CheckPrintToolStripButton.Enabled = false))))))))));
		}

		/// <summary>
		/// GetList runs with the old search text still in the box. Clearing the box afterwards
		/// fires TextChanged, which reshows every cached row when the SearchCount limit allows.
		/// </summary>
		private void NewToolStripButton_Click(object sender, EventArgs e)
		{
			this.GetList();
			this.SearchToolStripTextBox.Text = "";
		}

		/// <summary>
		/// Opens the add dialog with ID 0 and reloads whatever the dialog returns.
		/// </summary>
		private void NewButton_Click(object sender, EventArgs e)
		{
			new SellCheckAddForm(0).ShowDialog();
			this.GetList();
		}

		/// <summary>
		/// Rows labelled 472990 only show a message. Otherwise the first selected row's ID opens
		/// SellCheckAddForm, and the list reloads only on OK. Double-click and Ctrl+E also land
		/// here.
		/// </summary>
		private void EditToolStripButton_Click(object sender, EventArgs e)
		{
			if (this.ListViewData.SelectedItems[0].SubItems[12].Text == StringLookup.Get(472990))
			{
				MessageBoxFa.Show(StringLookup.Get(544810), StringLookup.Get(420474), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			string[] array = this.ListViewData.SelectedItems[0].Tag.ToString().Split(new char[]
			{
				'#'
			});
			int addID = int.Parse(array[0]);
			int.Parse(array[1]);
			if (new SellCheckAddForm(addID).ShowDialog() == DialogResult.OK)
			{
				this.GetList();
			}
		}

		/// <summary>
		/// After confirmation, the 544878 command plus the ID runs for each selected row. A row
		/// sets the flag when its column 11 differs from 473788, the third TypeComboBox entry, and
		/// its label is 472990. One message follows the loop however many rows set it.
		/// </summary>
		private void SelectedDeleteToolStripButton_Click(object sender, EventArgs e)
		{
			if (MessageBoxFa.Show(StringLookup.Get(420388), StringLookup.Get(420474), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();
				bool flag = false;
				for (int i = 0; i < this.ListViewData.SelectedItems.Count; i++)
				{
					string[] array = this.ListViewData.SelectedItems[i].Tag.ToString().Split(new char[]
					{
						'#'
					});
					int num = int.Parse(array[0]);
					int.Parse(array[1]);
					Database.ExecuteCommand(StringLookup.Get(544878) + num.ToString());
					if (this.ListViewData.SelectedItems[i].SubItems[11].Text != StringLookup.Get(473788) && this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(472990))
					{
						flag = true;
					}
				}
				Database.MainConnection.Close();
				if (flag)
				{
					MessageBoxFa.Show(StringLookup.Get(544974), StringLookup.Get(420474), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				}
				this.GetList();
			}
		}

		/// <summary>
		/// Each selected row's new code depends on its current label. A row at 472990 goes back to
		/// 2754; rows at 472970, 473008 or 473030 go to 2714, which GetList shows as 472990. Labels
		/// are read from the view before GetList runs, so each row is judged by its state before
		/// this click.
		/// </summary>
		private void IssueToolStripButton_Click(object sender, EventArgs e)
		{
			Utils.OpenConnection();
			bool flag = false;
			bool flag2 = false;
			for (int i = 0; i < this.ListViewData.SelectedItems.Count; i++)
			{
				string[] array = this.ListViewData.SelectedItems[i].Tag.ToString().Split(new char[]
				{
					'#'
				});
				int id = int.Parse(array[0]);
				int.Parse(array[1]);
				// A label outside the four known ones leaves status empty in the update command.
				string status = "";
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(472970))
				{
					status = StringLookup.Get(2714);
				}
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(472990))
				{
					status = StringLookup.Get(2754);
				}
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(473008))
				{
					status = StringLookup.Get(2714);
				}
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(473030))
				{
					status = StringLookup.Get(2714);
				}
				// The code is spliced between the 545058 and 545142 pieces and the ID is appended,
				// giving one command per row; Return and Cancel build the same command shape.
				Database.ExecuteCommand(StringLookup.Get(545058) + status + StringLookup.Get(545142) + id.ToString());
				// Only rows whose column 11 differs from 473788 raise messages. Rows that were
				// 472990 raise 544974, any other known label raises 545190, and both messages can
				// appear after one click.
				if (this.ListViewData.SelectedItems[i].SubItems[11].Text != StringLookup.Get(473788))
				{
					if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(472990))
					{
						flag = true;
					}
					if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(472970))
					{
						flag2 = true;
					}
					if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(473008))
					{
						flag2 = true;
					}
					if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(473030))
					{
						flag2 = true;
					}
				}
			}
			Database.MainConnection.Close();
			if (flag)
			{
				MessageBoxFa.Show(StringLookup.Get(544974), StringLookup.Get(420474), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}
			if (flag2)
			{
				MessageBoxFa.Show(StringLookup.Get(545190), StringLookup.Get(420474), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}
			this.GetList();
		}

		/// <summary>
		/// Rows labelled 473008 revert to 2754. Rows labelled 472970, 472990 or 473030 become 2578,
		/// which GetList shows as 473008. Example: a row at 472990 becomes 473008, and clicking
		/// Return again gives 472970.
		/// </summary>
		private void ReturnToolStripButton_Click(object sender, EventArgs e)
		{
			Utils.OpenConnection();
			bool flag = false;
			for (int i = 0; i < this.ListViewData.SelectedItems.Count; i++)
			{
				string[] array = this.ListViewData.SelectedItems[i].Tag.ToString().Split(new char[]
				{
					'#'
				});
				int id = int.Parse(array[0]);
				int.Parse(array[1]);
				string status = "";
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(472970))
				{
					status = StringLookup.Get(2578);
				}
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(472990))
				{
					status = StringLookup.Get(2578);
				}
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(473008))
				{
					status = StringLookup.Get(2754);
				}
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(473030))
				{
					status = StringLookup.Get(2578);
				}
				Database.ExecuteCommand(StringLookup.Get(545058) + status + StringLookup.Get(545142) + id.ToString());
				// Same rule as delete: a row outside 473788 that was labelled 472990 triggers
				// 544974, shown once.
				if (this.ListViewData.SelectedItems[i].SubItems[11].Text != StringLookup.Get(473788) && this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(472990))
				{
					flag = true;
				}
			}
			Database.MainConnection.Close();
			if (flag)
			{
				MessageBoxFa.Show(StringLookup.Get(544974), StringLookup.Get(420474), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}
			this.GetList();
		}

		/// <summary>
		/// Rows labelled 473030 revert to 2754. Every other known label becomes 2674, which GetList
		/// shows as 473030.
		/// </summary>
		private void CancelToolStripButton_Click(object sender, EventArgs e)
		{
			Utils.OpenConnection();
			bool flag = false;
			for (int i = 0; i < this.ListViewData.SelectedItems.Count; i++)
			{
				string[] array = this.ListViewData.SelectedItems[i].Tag.ToString().Split(new char[]
				{
					'#'
				});
				int id = int.Parse(array[0]);
				int.Parse(array[1]);
				string status = "";
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(472970))
				{
					status = StringLookup.Get(2674);
				}
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(472990))
				{
					status = StringLookup.Get(2674);
				}
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(473008))
				{
					status = StringLookup.Get(2674);
				}
				if (this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(473030))
				{
					status = StringLookup.Get(2754);
				}
				Database.ExecuteCommand(StringLookup.Get(545058) + status + StringLookup.Get(545142) + id.ToString());
				if (this.ListViewData.SelectedItems[i].SubItems[11].Text != StringLookup.Get(473788) && this.ListViewData.SelectedItems[i].SubItems[12].Text == StringLookup.Get(472990))
				{
					flag = true;
				}
			}
			Database.MainConnection.Close();
			if (flag)
			{
				MessageBoxFa.Show(StringLookup.Get(544974), StringLookup.Get(420474), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}
			this.GetList();
		}

		/// <summary>
		/// Opens BuyCheckAddForm with -1 and the selected record's ID, and reloads only on OK. The
		/// button is enabled only for the row state tested in SelectedIndexChanged, and Ctrl+T
		/// tests that Enabled flag.
		/// </summary>
		private void TransferToolStripButton_Click(object sender, EventArgs e)
		{
			string[] array = this.ListViewData.SelectedItems[0].Tag.ToString().Split(new char[]
			{
				'#'
			});
			int sellCheckID = int.Parse(array[0]);
			int.Parse(array[1]);
			if (new BuyCheckAddForm(-1, sellCheckID).ShowDialog() == DialogResult.OK)
			{
				this.GetList();
			}
		}

		/// <summary>
		/// Index 0 leaves the pickers as they are. Any other index asks Utils.SetDates for a range,
		/// with both ends seeded with today. Nothing reloads here; the new range applies on the
		/// next GetList.
		/// </summary>
		private void PeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.PeriodComboBox.SelectedIndex > 0)
			{
				DateTime? startDate = new DateTime?(DateTime.Today);
				DateTime? endDate = new DateTime?(DateTime.Today);
				Utils.SetDates(this.PeriodComboBox.SelectedIndex, ref startDate, ref endDate);
				this.StartDateEasyDateTime.Value = startDate;
				this.EndDateEasyDateTime.Value = endDate;
			}
		}

		/// <summary>
		/// Both print handlers use only the first selected row's ID. This one passes PrintTypes.A5
		/// and the next passes PrintTypes.Thermal.
		/// </summary>
		private void SelectAndPrintToolStripButton_Click(object sender, EventArgs e)
		{
			new LanriTix.Financial.FinancialPrintForm(int.Parse(this.ListViewData.SelectedItems[0].Tag.ToString().Split(new char[]
			{
				'#'
			})[0]), PrintTypes.A5, FinanceTypes.SellCheck).ShowDialog();
		}

		private void PrintToolStripButton_Click(object sender, EventArgs e)
		{
			new LanriTix.Financial.FinancialPrintForm(int.Parse(this.ListViewData.SelectedItems[0].Tag.ToString().Split(new char[]
			{
				'#'
			})[0]), PrintTypes.Thermal, FinanceTypes.SellCheck).ShowDialog();
		}

		/// <summary>
		/// KeyPreview, set in InitializeComponent, routes keys here before the focused control.
		/// Unlike the refresh button, F5 clears the search before reloading. Ctrl+X opens the
		/// import wizard.
		/// </summary>
		private void SellCheckListForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				this.SearchToolStripTextBox.Text = "";
				this.GetList();
			}
			else if (e.Control && e.KeyCode == Keys.N)
			{
				this.NewButton_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.X)
			{
				this.PrintListToolStripButton_Click(sender, e);
			}
			// The remaining shortcuts need a selection. They call handlers directly, so they do
			// not test the buttons' Enabled state, except Ctrl+T, which does.
			if (this.ListViewData.SelectedItems.Count > 0)
			{
				if (e.Control && e.KeyCode == Keys.E)
				{
					this.EditToolStripButton_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == Keys.D)
				{
					this.SelectedDeleteToolStripButton_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == Keys.P)
				{
					this.SelectAndPrintToolStripButton_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == Keys.Q)
				{
					this.PrintToolStripButton_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == Keys.R)
				{
					this.IssueToolStripButton_Click(sender, e);
					return;
				}
				// Ctrl+O is caught here even when the Check product skips it, so it does not fall
				// through to the else branch that holds Ctrl+B, V, T, M and C.
				if (e.Control && e.KeyCode == Keys.O)
				{
					if (AppSettings.CurrentSoftware != Constants.Softwares.Check)
					{
						this.DocPrintToolStripButton_Click(sender, e);
						return;
					}
				}
				else
				{
					if (e.Control && e.KeyCode == Keys.B)
					{
						this.ReturnToolStripButton_Click(sender, e);
						return;
					}
					if (e.Control && e.KeyCode == Keys.V)
					{
						this.CancelToolStripButton_Click(sender, e);
						return;
					}
					if (e.Control && e.KeyCode == Keys.T && this.TransferToolStripButton.Enabled)
					{
						this.TransferToolStripButton_Click(sender, e);
						return;
					}
					if (e.Control && e.KeyCode == Keys.M)
					{
						this.SMSToolStripButton_Click(sender, e);
						return;
					}
					// This matches the constructor, which hides check printing in the Accounting
					// product.
					if (e.Control && e.KeyCode == Keys.C && AppSettings.CurrentSoftware != Constants.Softwares.Accounting)
					{
						this.CheckPrintToolStripButton_Click(sender, e);
					}
				}
			}
		}

		/// <summary>
		/// Builds one message per database row returned for the selected IDs and hands the list to
		/// the sending form. The template is the SMS section whose ID is 42 in
		/// AppSettings.SmsSections.
		/// </summary>
		private void SMSToolStripButton_Click(object sender, EventArgs e)
		{
			SMSSection value = Array.Find<SMSSection>(AppSettings.SmsSections, (SMSSection c) => c.ID == 42);
			this.smsSections.Clear();
			string text = "";
			for (int i = 0; i < this.ListViewData.SelectedItems.Count; i++)
			{
				string[] array = this.ListViewData.SelectedItems[i].Tag.ToString().Split(new char[]
				{
					'#'
				});
				int num = int.Parse(array[0]);
				int.Parse(array[1]);
				// Each ID is appended between 545278 and 65170, then the last three characters of
				// the result are trimmed before it joins the 545312 query. With no selection the
				// trim would throw, so this relies on the button and shortcut both requiring one.
				text = text + StringLookup.Get(545278) + num.ToString() + StringLookup.Get(65170);
			}
			text = text.Substring(0, text.Length - 3);
			Utils.OpenConnection();
			OleDbDataReader oleDbDataReader = new OleDbCommand(StringLookup.Get(545312) + text, Database.MainConnection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				// Each template marker is replaced by a field of the current row. The amount is
				// formatted with Utils.ToNumberString as in the grid, and the 159296 marker gets
				// today's date.
				string text2 = value.Text;
				text2 = text2.Replace(StringLookup.Get(158992), oleDbDataReader[StringLookup.Get(159010)].ToString());
				text2 = text2.Replace(StringLookup.Get(159020), oleDbDataReader[StringLookup.Get(159034)].ToString());
				text2 = text2.Replace(StringLookup.Get(159058), oleDbDataReader[StringLookup.Get(159090)].ToString());
				text2 = text2.Replace(StringLookup.Get(159160), Utils.ToNumberString(double.Parse(oleDbDataReader[StringLookup.Get(417788)].ToString()), true));
				text2 = text2.Replace(StringLookup.Get(546204), oleDbDataReader[StringLookup.Get(500886)].ToString());
				text2 = text2.Replace(StringLookup.Get(546228), oleDbDataReader[StringLookup.Get(417812)].ToString());
				// The first date is cast directly to DateTime, so its column must be non-null. The
				// second date can be empty, as in GetList, and then fills its marker with nothing.
				text2 = text2.Replace(StringLookup.Get(546248), Converters.DateFormatter.ToPersianDate((DateTime)oleDbDataReader[StringLookup.Get(112338)]));
				text2 = text2.Replace(StringLookup.Get(546272), oleDbDataReader[StringLookup.Get(471230)] is DateTime ? Converters.DateFormatter.ToPersianDate((DateTime)oleDbDataReader[StringLookup.Get(471230)]) : "");
				text2 = text2.Replace(StringLookup.Get(159254), oleDbDataReader[StringLookup.Get(471208)].ToString());
				text2 = text2.Replace(StringLookup.Get(159296), Converters.DateFormatter.ToPersianDate(DateTime.Today));
				// The recipient comes from field 175036, trimmed, followed by field 158964 and the
				// filled text. There is one message per returned row, so the count follows the
				// query, not the selection.
				this.smsSections.Add(new SMSMessage(oleDbDataReader[StringLookup.Get(175036)].ToString().Trim(), oleDbDataReader[StringLookup.Get(158964)].ToString(), text2));
			}
			oleDbDataReader.Close();
			Database.MainConnection.Close();
			new LanriTix.Tools.SMSSendingForm(this.smsSections).ShowDialog();
		}

		/// <summary>
		/// Document printing is allowed only for rows labelled 472990; any other row gets a
		/// message.
		/// </summary>
		private void DocPrintToolStripButton_Click(object sender, EventArgs e)
		{
			if (this.ListViewData.SelectedItems[0].SubItems[12].Text != StringLookup.Get(472990))
			{
				MessageBoxFa.Show(StringLookup.Get(546304), StringLookup.Get(420474), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			new LanriTix.Report.DocPrintForm(int.Parse(this.ListViewData.SelectedItems[0].Tag.ToString().Split(new char[]
			{
				'#'
			})[0]), DocTypes.SellCheck, PrintTypes.A5).ShowDialog();
		}

		/// <summary>
		/// Wired to the Lock button's Click. It hides or shows the main toolbar and swaps the Lock
		/// button's icon to match.
		/// </summary>
		private void MainToolStripButton_Click(object sender, EventArgs e)
		{
			if (this.MainToolStrip.Visible)
			{
				this.MainToolStrip.Visible = false;
				this.LockToolStripButton.Image = Properties.Resources.GetBitmap034();
				return;
			}
			this.MainToolStrip.Visible = true;
			this.LockToolStripButton.Image = Properties.Resources.GetBitmap102();
		}

		/// <summary>
		/// Wired to the Caution button, which appears only above the SearchCount limit. It runs the
		/// search that typing skipped, hiding the view while the items are replaced.
		/// </summary>
		private void LockToolStripButton_Click(object sender, EventArgs e)
		{
			this.ListViewData.Visible = false;
			this.SearchListView();
			this.ListViewData.Visible = true;
		}

		private void AutoWidthToolStripButton_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(this.ListViewData);
		}

		/// <summary>
		/// Runs on every activation, including returns from the dialogs opened here, so the list
		/// picks up changes made in them.
		/// </summary>
		private void SellCheckListForm_Activated(object sender, EventArgs e)
		{
			this.GetList();
		}

		/// <summary>
		/// The selected record's ID is passed as the print-position argument of CheckPrintForm,
		/// with DocTypes.SellCheck.
		/// </summary>
		private void CheckPrintToolStripButton_Click(object sender, EventArgs e)
		{
			string[] array = this.ListViewData.SelectedItems[0].Tag.ToString().Split(new char[]
			{
				'#'
			});
			int pPrintPosition = int.Parse(array[0]);
			int.Parse(array[1]);
			new LanriTix.PrintCheck.CheckPrintForm(pPrintPosition, DocTypes.SellCheck).ShowDialog();
		}

		/// <summary>
		/// Wired to the Import button and to Ctrl+X; it only opens the import wizard.
		/// </summary>
		private void PrintListToolStripButton_Click(object sender, EventArgs e)
		{
			this.ExcelExport();
		}

		/// <summary>
		/// The string table has two rows of twelve entries. The twelve fields added below are read
		/// by position: CheckImportProcess uses Values[0] to Values[11] in this order, casting 3
		/// and 5 to DateTime, 6 to double and the rest to string, which the field types here match.
		/// The list reloads after the wizard closes.
		/// </summary>
		private void ExcelExport()
		{
			ExcelData excelData = new ExcelData(new string[,]
			{
				{
					StringLookup.Get(372716),
					StringLookup.Get(180272),
					StringLookup.Get(372756),
					StringLookup.Get(372844),
					StringLookup.Get(372736),
					StringLookup.Get(372824),
					StringLookup.Get(421332),
					StringLookup.Get(473476),
					StringLookup.Get(180508),
					StringLookup.Get(180466),
					StringLookup.Get(502088),
					StringLookup.Get(502100)
				},
				{
					StringLookup.Get(181252),
					StringLookup.Get(180728),
					StringLookup.Get(427908),
					StringLookup.Get(182822),
					StringLookup.Get(546440),
					StringLookup.Get(546470),
					StringLookup.Get(546494),
					StringLookup.Get(546514),
					"",
					StringLookup.Get(546550),
					StringLookup.Get(546570),
					StringLookup.Get(546584)
				}
			}, new Func<List<ExcelRow>, bool, bool>(SellCheckListForm.CheckImportProcess));
			// Changing the order or type of these fields changes the indexes and casts that
			// CheckImportProcess depends on.
			excelData.Fields.Add(new ExcelField(StringLookup.Get(372716), false, StringLookup.Get(181412), null, ExcelDataType.String, ""));
			excelData.Fields.Add(new ExcelField(StringLookup.Get(180272), false, StringLookup.Get(546606), null, ExcelDataType.String, ""));
			excelData.Fields.Add(new ExcelField(StringLookup.Get(372756), true, "", null, ExcelDataType.String, ""));
			excelData.Fields.Add(new ExcelField(StringLookup.Get(372872), false, StringLookup.Get(546676), null, ExcelDataType.Date, ""));
			excelData.Fields.Add(new ExcelField(StringLookup.Get(372736), false, StringLookup.Get(546786), null, ExcelDataType.String, ""));
			excelData.Fields.Add(new ExcelField(StringLookup.Get(372824), false, StringLookup.Get(546676), null, ExcelDataType.Date, ""));
			excelData.Fields.Add(new ExcelField(StringLookup.Get(421332), false, StringLookup.Get(181412), null, ExcelDataType.Double, ""));
			excelData.Fields.Add(new ExcelField(StringLookup.Get(473476), true, "", null, ExcelDataType.String, ""));
			excelData.Fields.Add(new ExcelField(StringLookup.Get(180508), true, "", null, ExcelDataType.String, ""));
			excelData.Fields.Add(new ExcelField(StringLookup.Get(180466), true, "", null, ExcelDataType.String, ""));
			excelData.Fields.Add(new ExcelField(StringLookup.Get(502088), true, "", null, ExcelDataType.String, ""));
			excelData.Fields.Add(new ExcelField(StringLookup.Get(502100), true, "", null, ExcelDataType.String, ""));
			new ExcelImportWizardForm(excelData).ShowDialog();
			this.GetList();
		}

		/// <summary>
		/// Imports the wizard rows marked valid and leaves the others untouched. Each handled row's
		/// AddResult ends as Fail, Insert, Update or Ignored, and the method returns true. The
		/// connection opened at the start serves every command and is closed at the end.
		/// </summary>
		private static bool CheckImportProcess(List<ExcelRow> mObject, bool fShowMsg)
		{
			Utils.OpenConnection();
			OleDbCommand oleDbCommand = new OleDbCommand(StringLookup.Get(537494), Database.MainConnection);
			// num seeds new record IDs from the 537494 scalar. If that query fails or its result
			// is not an int, the empty catch leaves num at 0.
			int num = 0;
			try
			{
				num = (int)oleDbCommand.ExecuteScalar();
			}
			catch
			{
			}
			for (int i = 0; i < mObject.Count; i++)
			{
				if (mObject[i].IsValid)
				{
					int num2 = 0;
					int num3 = 0;
					string title = "";
					// num3 at 0, num4 at -1 and num2 at 0 mean "not found". Each lookup reads at
					// most the first row and assigns only when a row exists.
					int num4 = -1;
					string serial = "";
					try
					{
						oleDbCommand = new OleDbCommand(StringLookup.Get(546866), Database.MainConnection);
						// Values[1] must match a record through 546866, or the row fails with
						// 547112.
						oleDbCommand.Parameters.AddWithValue(StringLookup.Get(185232), (string)mObject[i].Values[1]);
						OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
						if (oleDbDataReader.HasRows)
						{
							oleDbDataReader.Read();
							num3 = (int)oleDbDataReader[StringLookup.Get(120964)];
							title = oleDbDataReader[StringLookup.Get(175036)].ToString();
						}
						oleDbDataReader.Close();
						if (num3 == 0)
						{
							mObject[i].AddResult = AddDBResult.Fail;
							mObject[i].Desc = StringLookup.Get(547112);
						}
						else
						{
							oleDbCommand = new OleDbCommand(StringLookup.Get(547152), Database.MainConnection);
							// Values[4] must match through 547152, which supplies field 119210 and
							// a serial; otherwise the row fails with 547284.
							oleDbCommand.Parameters.AddWithValue(StringLookup.Get(419864), (string)mObject[i].Values[4]);
							oleDbDataReader = oleDbCommand.ExecuteReader();
							if (oleDbDataReader.HasRows)
							{
								oleDbDataReader.Read();
								num4 = (int)oleDbDataReader[StringLookup.Get(119210)];
								serial = oleDbDataReader[StringLookup.Get(175218)].ToString();
							}
							oleDbDataReader.Close();
							if (num4 == -1)
							{
								mObject[i].AddResult = AddDBResult.Fail;
								mObject[i].Desc = StringLookup.Get(547284);
							}
							else
							{
								oleDbCommand = new OleDbCommand(StringLookup.Get(547322), Database.MainConnection);
								// Values[0] decides the path: no match inserts, while a match
								// updates or is ignored.
								oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539474), (string)mObject[i].Values[0]);
								oleDbDataReader = oleDbCommand.ExecuteReader();
								if (oleDbDataReader.HasRows)
								{
									oleDbDataReader.Read();
									num2 = (int)oleDbDataReader[StringLookup.Get(500860)];
								}
								oleDbDataReader.Close();
								if (num2 == 0)
								{
									// New IDs are counted up in memory from the seed, one per
									// inserted row. Example: a seed of 40 and three new rows give
									// IDs 41, 42 and 43, and a failed seed query starts at 1.
									// OleDb binds parameters by position, so the AddWithValue
									// order must match the placeholders in 537582; the status
									// parameter is fixed to code 2754.
									num++;
									oleDbCommand = new OleDbCommand(StringLookup.Get(537582), Database.MainConnection);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539446), num);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539474), (string)mObject[i].Values[0]);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(121576), num3);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(185528), title);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(119420), num4);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(419864), serial);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539510), (string)mObject[i].Values[2]);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539530), (DateTime)mObject[i].Values[5]);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539554), (double)mObject[i].Values[6]);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539580), (string)mObject[i].Values[9]);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539604), (string)mObject[i].Values[10]);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539632), StringLookup.Get(2754));
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539660), (string)mObject[i].Values[8]);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(370396), (string)mObject[i].Values[11]);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539684), (DateTime)mObject[i].Values[3]);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539762), (string)mObject[i].Values[7]);
									oleDbCommand.Parameters.AddWithValue(StringLookup.Get(189112), User.CurrentUser.ID);
									oleDbCommand.ExecuteNonQuery();
									mObject[i].AddResult = AddDBResult.Insert;
								}
								else
								{
									// An existing record is updated only when fShowMsg is true and
									// otherwise marked Ignored. The update sends the same values
									// as the insert, in placeholder order, with the existing ID
									// last.
									if (fShowMsg)
									{
										oleDbCommand = new OleDbCommand(StringLookup.Get(539798), Database.MainConnection);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539474), (string)mObject[i].Values[0]);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(121576), num3);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(185528), title);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(119420), num4);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(419864), serial);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539510), (string)mObject[i].Values[2]);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539530), (DateTime)mObject[i].Values[5]);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539554), (double)mObject[i].Values[6]);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539580), (string)mObject[i].Values[9]);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539604), (string)mObject[i].Values[10]);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539632), StringLookup.Get(2754));
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539660), (string)mObject[i].Values[8]);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(370396), (string)mObject[i].Values[11]);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539684), (DateTime)mObject[i].Values[3]);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539762), (string)mObject[i].Values[7]);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(189112), User.CurrentUser.ID);
										oleDbCommand.Parameters.AddWithValue(StringLookup.Get(539446), num2);
										oleDbCommand.ExecuteNonQuery();
										mObject[i].AddResult = AddDBResult.Update;
									}
									else
									{
										mObject[i].AddResult = AddDBResult.Ignored;
									}
								}
							}
						}
					}
					catch
					{
						// Any exception inside a row, a failed cast of a wizard value included,
						// marks only that row as failed, and the loop moves on to the next row.
						mObject[i].AddResult = AddDBResult.Fail;
						mObject[i].Desc = StringLookup.Get(191910);
					}
				}
			}
			Database.MainConnection.Close();
			return true;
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
		/// Designer layout and event wiring. The column order set here fixes the indices GetList
		/// fills and the handlers read: 5 and 10 for dates, 6 for the amount, 11 and 12 for the
		/// action tests. Several controls are wired to handlers with other names: double-click goes
		/// to edit, Caution to LockToolStripButton_Click, Lock to MainToolStripButton_Click and
		/// Import to PrintListToolStripButton_Click.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SellCheckListForm));
			this.ListViewData = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.columnHeader5 = new ColumnHeader();
			this.columnHeader6 = new ColumnHeader();
			this.columnHeader7 = new ColumnHeader();
			this.columnHeader8 = new ColumnHeader();
			this.columnHeader9 = new ColumnHeader();
			this.columnHeader10 = new ColumnHeader();
			this.columnHeader11 = new ColumnHeader();
			this.columnHeader12 = new ColumnHeader();
			this.columnHeader13 = new ColumnHeader();
			this.columnHeader14 = new ColumnHeader();
			this.columnHeader15 = new ColumnHeader();
			this.columnHeader16 = new ColumnHeader();
			this.MainStatusStrip = new StatusStrip();
			this.CountTitleStatusLabel = new ToolStripStatusLabel();
			this.CountStatusLabel = new ToolStripStatusLabel();
			this.SeparatorStatusLabel1 = new ToolStripStatusLabel();
			this.TotalStatusLabel = new ToolStripStatusLabel();
			this.SeparatorStatusLabel2 = new ToolStripStatusLabel();
			this.ExtraStatusLabel = new ToolStripStatusLabel();
			this.SearchToolStrip = new ToolStrip();
			this.SearchToolStripLabel = new ToolStripLabel();
			this.SearchToolStripTextBox = new ToolStripTextBox();
			this.CautionToolStripButton = new ToolStripButton();
			this.CautionToolStripLabel = new ToolStripLabel();
			this.TypeToolStripLabel = new ToolStripLabel();
			this.TypeComboBox = new ToolStripComboBox();
			this.LineToolStripLabel = new ToolStripLabel();
			this.LineComboBox = new ToolStripComboBox();
			this.PrintStatusToolStripLabel = new ToolStripLabel();
			this.PrintStatusComboBox = new ToolStripComboBox();
			this.StartDateToolStripLabel = new ToolStripLabel();
			this.StartDateEasyDateTime = new ToolStripEasyDateTime();
			this.EndDateToolStripLabel = new ToolStripLabel();
			this.EndDateEasyDateTime = new ToolStripEasyDateTime();
			this.PeriodToolStripLabel = new ToolStripLabel();
			this.PeriodComboBox = new ToolStripComboBox();
			this.NewToolStripButton = new ToolStripButton();
			this.LockToolStripButton = new ToolStripButton();
			this.AutoWidthToolStripButton = new ToolStripButton();
			this.MainToolStrip = new ToolStrip();
			this.AddToolStripButton = new ToolStripButton();
			this.EditToolStripButton = new ToolStripButton();
			this.SelectedDeleteToolStripButton = new ToolStripButton();
			this.SelectAndPrintToolStripButton = new ToolStripButton();
			this.PrintToolStripButton = new ToolStripButton();
			this.DocPrintToolStripButton = new ToolStripButton();
			this.SMSToolStripButton = new ToolStripButton();
			this.ToolStripSeparator1 = new ToolStripSeparator();
			this.IssueToolStripButton = new ToolStripButton();
			this.ReturnToolStripButton = new ToolStripButton();
			this.CancelToolStripButton = new ToolStripButton();
			this.ToolStripSeparator2 = new ToolStripSeparator();
			this.TransferToolStripButton = new ToolStripButton();
			this.CheckPrintToolStripButton = new ToolStripButton();
			this.ImportToolStripButton = new ToolStripButton();
			this.MainStatusStrip.SuspendLayout();
			this.SearchToolStrip.SuspendLayout();
			this.MainToolStrip.SuspendLayout();
			this.SuspendLayout();
			// ListViewData
			this.ListViewData.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4,
				this.columnHeader5,
				this.columnHeader6,
				this.columnHeader7,
				this.columnHeader8,
				this.columnHeader9,
				this.columnHeader10,
				this.columnHeader11,
				this.columnHeader12,
				this.columnHeader13,
				this.columnHeader14,
				this.columnHeader15,
				this.columnHeader16
			});
			this.ListViewData.Dock = DockStyle.Fill;
			this.ListViewData.FullRowSelect = true;
			this.ListViewData.GridLines = true;
			this.ListViewData.HideSelection = false;
			this.ListViewData.Location = new Point(0, 94);
			this.ListViewData.Name = StringLookup.Get(420854);
			this.ListViewData.RightToLeftLayout = true;
			this.ListViewData.Size = new Size(1243, 267);
			this.ListViewData.TabIndex = 7;
			this.ListViewData.UseCompatibleStateImageBehavior = false;
			this.ListViewData.View = View.Details;
			this.ListViewData.ColumnClick += new ColumnClickEventHandler(this.ListViewData_ColumnClick);
			this.ListViewData.SelectedIndexChanged += new EventHandler(this.ListViewData_SelectedIndexChanged);
			this.ListViewData.DoubleClick += new EventHandler(this.EditToolStripButton_Click);
			// columns
			this.columnHeader1.Text = StringLookup.Get(473434);
			this.columnHeader1.Width = 56;
			this.columnHeader2.Text = StringLookup.Get(372716);
			this.columnHeader2.Width = 76;
			this.columnHeader3.Text = StringLookup.Get(502048);
			this.columnHeader3.Width = 80;
			this.columnHeader4.Text = StringLookup.Get(372756);
			this.columnHeader4.Width = 79;
			this.columnHeader5.Text = StringLookup.Get(175308);
			this.columnHeader5.Width = 86;
			this.columnHeader6.Text = StringLookup.Get(372824);
			this.columnHeader6.Width = 83;
			this.columnHeader7.Text = StringLookup.Get(473516);
			this.columnHeader7.Width = 116;
			this.columnHeader8.Text = StringLookup.Get(180466);
			this.columnHeader8.Width = 90;
			this.columnHeader9.Text = StringLookup.Get(502088);
			this.columnHeader9.Width = 98;
			this.columnHeader10.Text = StringLookup.Get(502100);
			this.columnHeader10.Width = 109;
			this.columnHeader11.Text = StringLookup.Get(372872);
			this.columnHeader11.Width = 84;
			this.columnHeader12.Text = StringLookup.Get(473500);
			this.columnHeader13.Text = StringLookup.Get(373040);
			this.columnHeader13.Width = 87;
			this.columnHeader14.Text = StringLookup.Get(473476);
			this.columnHeader14.Width = 100;
			this.columnHeader15.Text = StringLookup.Get(180508);
			this.columnHeader15.Width = 107;
			this.columnHeader16.Text = StringLookup.Get(404432);
			this.columnHeader16.Width = 100;
			// MainStatusStrip
			this.MainStatusStrip.Font = new Font(StringLookup.Get(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.MainStatusStrip.Items.AddRange(new ToolStripItem[]
			{
				this.CountTitleStatusLabel,
				this.CountStatusLabel,
				this.SeparatorStatusLabel1,
				this.TotalStatusLabel,
				this.SeparatorStatusLabel2,
				this.ExtraStatusLabel
			});
			this.MainStatusStrip.Location = new Point(0, 361);
			this.MainStatusStrip.Name = StringLookup.Get(19588);
			this.MainStatusStrip.Size = new Size(1243, 22);
			this.MainStatusStrip.TabIndex = 5;
			this.MainStatusStrip.Text = StringLookup.Get(19588);
			// CountTitleStatusLabel
			this.CountTitleStatusLabel.Name = StringLookup.Get(19616);
			this.CountTitleStatusLabel.Size = new Size(77, 17);
			this.CountTitleStatusLabel.Text = StringLookup.Get(420568);
			// CountStatusLabel
			this.CountStatusLabel.Name = StringLookup.Get(19754);
			this.CountStatusLabel.Size = new Size(0, 17);
			// SeparatorStatusLabel1
			this.SeparatorStatusLabel1.Name = StringLookup.Get(410344);
			this.SeparatorStatusLabel1.Size = new Size(12, 17);
			this.SeparatorStatusLabel1.Text = StringLookup.Get(64084);
			// TotalStatusLabel
			this.TotalStatusLabel.Name = StringLookup.Get(518820);
			this.TotalStatusLabel.Size = new Size(52, 17);
			this.TotalStatusLabel.Text = StringLookup.Get(518836);
			// SeparatorStatusLabel2
			this.SeparatorStatusLabel2.Name = StringLookup.Get(21444);
			this.SeparatorStatusLabel2.Size = new Size(12, 17);
			this.SeparatorStatusLabel2.Text = StringLookup.Get(64084);
			this.SeparatorStatusLabel2.Visible = false;
			// ExtraStatusLabel
			this.ExtraStatusLabel.Name = StringLookup.Get(547482);
			this.ExtraStatusLabel.Size = new Size(24, 17);
			this.ExtraStatusLabel.Text = StringLookup.Get(547500);
			this.ExtraStatusLabel.Visible = false;
			// SearchToolStrip
			this.SearchToolStrip.Font = new Font(StringLookup.Get(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.SearchToolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.SearchToolStripLabel,
				this.SearchToolStripTextBox,
				this.CautionToolStripButton,
				this.CautionToolStripLabel,
				this.TypeToolStripLabel,
				this.TypeComboBox,
				this.LineToolStripLabel,
				this.LineComboBox,
				this.PrintStatusToolStripLabel,
				this.PrintStatusComboBox,
				this.StartDateToolStripLabel,
				this.StartDateEasyDateTime,
				this.EndDateToolStripLabel,
				this.EndDateEasyDateTime,
				this.PeriodToolStripLabel,
				this.PeriodComboBox,
				this.NewToolStripButton,
				this.LockToolStripButton,
				this.AutoWidthToolStripButton
			});
			this.SearchToolStrip.Location = new Point(0, 69);
			this.SearchToolStrip.Name = StringLookup.Get(420894);
			this.SearchToolStrip.Size = new Size(1243, 25);
			this.SearchToolStrip.TabIndex = 8;
			this.SearchToolStrip.Text = StringLookup.Get(420894);
			// SearchToolStripLabel
			this.SearchToolStripLabel.Font = new Font(StringLookup.Get(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.SearchToolStripLabel.Name = StringLookup.Get(420918);
			this.SearchToolStripLabel.Size = new Size(49, 22);
			this.SearchToolStripLabel.Text = StringLookup.Get(63898);
			// SearchToolStripTextBox
			this.SearchToolStripTextBox.BorderStyle = BorderStyle.FixedSingle;
			this.SearchToolStripTextBox.Font = new Font(StringLookup.Get(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.SearchToolStripTextBox.Name = StringLookup.Get(424658);
			this.SearchToolStripTextBox.Size = new Size(100, 25);
			this.SearchToolStripTextBox.TextChanged += new EventHandler(this.SearchToolStripTextBox_TextChanged);
			// CautionToolStripButton
			this.CautionToolStripButton.Image = Properties.Resources.GetBitmap093();
			this.CautionToolStripButton.ImageTransparentColor = Color.Magenta;
			this.CautionToolStripButton.Name = StringLookup.Get(424680);
			this.CautionToolStripButton.Size = new Size(65, 22);
			this.CautionToolStripButton.Text = StringLookup.Get(424644);
			this.CautionToolStripButton.Visible = false;
			this.CautionToolStripButton.Click += new EventHandler(this.LockToolStripButton_Click);
			// CautionToolStripLabel
			this.CautionToolStripLabel.Name = StringLookup.Get(424702);
			this.CautionToolStripLabel.Size = new Size(20, 22);
			this.CautionToolStripLabel.Text = StringLookup.Get(424724);
			this.CautionToolStripLabel.Visible = false;
			// TypeToolStripLabel
			this.TypeToolStripLabel.Name = StringLookup.Get(430954);
			this.TypeToolStripLabel.Size = new Size(50, 22);
			this.TypeToolStripLabel.Text = StringLookup.Get(473746);
			// TypeComboBox
			this.TypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.TypeComboBox.FlatStyle = FlatStyle.Standard;
			this.TypeComboBox.Font = new Font(StringLookup.Get(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TypeComboBox.Items.AddRange(new object[]
			{
				StringLookup.Get(473764),
				StringLookup.Get(14092),
				StringLookup.Get(473788)
			});
			this.TypeComboBox.Name = StringLookup.Get(418448);
			this.TypeComboBox.Size = new Size(80, 25);
			// LineToolStripLabel
			this.LineToolStripLabel.Name = StringLookup.Get(473872);
			this.LineToolStripLabel.Size = new Size(46, 22);
			this.LineToolStripLabel.Text = StringLookup.Get(473810);
			// LineComboBox
			this.LineComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.LineComboBox.FlatStyle = FlatStyle.Standard;
			this.LineComboBox.Font = new Font(StringLookup.Get(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LineComboBox.Items.AddRange(new object[]
			{
				StringLookup.Get(473764),
				StringLookup.Get(472970),
				StringLookup.Get(472990),
				StringLookup.Get(473008),
				StringLookup.Get(473030)
			});
			this.LineComboBox.Name = StringLookup.Get(473826);
			this.LineComboBox.Size = new Size(85, 25);
			// PrintStatusToolStripLabel
			this.PrintStatusToolStripLabel.Name = StringLookup.Get(473672);
			this.PrintStatusToolStripLabel.Size = new Size(20, 22);
			this.PrintStatusToolStripLabel.Text = StringLookup.Get(424724);
			// PrintStatusComboBox
			this.PrintStatusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.PrintStatusComboBox.FlatStyle = FlatStyle.Standard;
			this.PrintStatusComboBox.Font = new Font(StringLookup.Get(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.PrintStatusComboBox.Items.AddRange(new object[]
			{
				StringLookup.Get(372824),
				StringLookup.Get(372872)
			});
			this.PrintStatusComboBox.Name = StringLookup.Get(5450);
			this.PrintStatusComboBox.Size = new Size(87, 25);
			// StartDateToolStripLabel
			this.StartDateToolStripLabel.Name = StringLookup.Get(424734);
			this.StartDateToolStripLabel.Size = new Size(44, 22);
			this.StartDateToolStripLabel.Text = StringLookup.Get(424768);
			// StartDateEasyDateTime
			this.StartDateEasyDateTime.BackColor = SystemColors.Window;
			this.StartDateEasyDateTime.CalendarRightToLeft = RightToLeft.Yes;
			this.StartDateEasyDateTime.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.StartDateEasyDateTime.Font = new Font(StringLookup.Get(3108), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.StartDateEasyDateTime.ForeColor = SystemColors.WindowText;
			this.StartDateEasyDateTime.Name = StringLookup.Get(424810);
			this.StartDateEasyDateTime.RightToLeft = RightToLeft.No;
			this.StartDateEasyDateTime.Size = new Size(100, 22);
			this.StartDateEasyDateTime.UsePersianFormat = true;
			// EndDateToolStripLabel
			this.EndDateToolStripLabel.Name = StringLookup.Get(424834);
			this.EndDateToolStripLabel.Size = new Size(44, 22);
			this.EndDateToolStripLabel.Text = StringLookup.Get(424868);
			// EndDateEasyDateTime
			this.EndDateEasyDateTime.BackColor = SystemColors.Window;
			this.EndDateEasyDateTime.CalendarRightToLeft = RightToLeft.Yes;
			this.EndDateEasyDateTime.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.EndDateEasyDateTime.Font = new Font(StringLookup.Get(3108), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.EndDateEasyDateTime.ForeColor = SystemColors.WindowText;
			this.EndDateEasyDateTime.Name = StringLookup.Get(424910);
			this.EndDateEasyDateTime.RightToLeft = RightToLeft.No;
			this.EndDateEasyDateTime.Size = new Size(100, 22);
			this.EndDateEasyDateTime.UsePersianFormat = true;
			// PeriodToolStripLabel
			this.PeriodToolStripLabel.Name = StringLookup.Get(424930);
			this.PeriodToolStripLabel.Size = new Size(61, 22);
			this.PeriodToolStripLabel.Text = StringLookup.Get(424964);
			// PeriodComboBox
			this.PeriodComboBox.AutoSize = false;
			this.PeriodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.PeriodComboBox.FlatStyle = FlatStyle.Standard;
			this.PeriodComboBox.Font = new Font(StringLookup.Get(3108), 9F);
			this.PeriodComboBox.Items.AddRange(new object[]
			{
				StringLookup.Get(425014),
				StringLookup.Get(425030),
				StringLookup.Get(425050),
				StringLookup.Get(425072),
				StringLookup.Get(425092),
				StringLookup.Get(424790),
				StringLookup.Get(424890),
				StringLookup.Get(425112)
			});
			this.PeriodComboBox.Name = StringLookup.Get(425136);
			this.PeriodComboBox.Size = new Size(77, 22);
			this.PeriodComboBox.SelectedIndexChanged += new EventHandler(this.PeriodComboBox_SelectedIndexChanged);
			// NewToolStripButton
			this.NewToolStripButton.Image = Properties.Resources.GetRefreshBitmap();
			this.NewToolStripButton.ImageTransparentColor = Color.Magenta;
			this.NewToolStripButton.Name = StringLookup.Get(410544);
			this.NewToolStripButton.Size = new Size(91, 22);
			this.NewToolStripButton.Text = StringLookup.Get(420990);
			this.NewToolStripButton.ToolTipText = StringLookup.Get(425172);
			this.NewToolStripButton.Click += new EventHandler(this.NewToolStripButton_Click);
			// LockToolStripButton
			this.LockToolStripButton.Alignment = ToolStripItemAlignment.Right;
			this.LockToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.LockToolStripButton.Image = Properties.Resources.GetBitmap102();
			this.LockToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.LockToolStripButton.ImageTransparentColor = Color.Magenta;
			this.LockToolStripButton.Name = StringLookup.Get(415936);
			this.LockToolStripButton.Size = new Size(23, 22);
			this.LockToolStripButton.Click += new EventHandler(this.MainToolStripButton_Click);
			// AutoWidthToolStripButton
			this.AutoWidthToolStripButton.Alignment = ToolStripItemAlignment.Right;
			this.AutoWidthToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.AutoWidthToolStripButton.Image = Properties.Resources.GetBitmap090();
			this.AutoWidthToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.AutoWidthToolStripButton.ImageTransparentColor = Color.Magenta;
			this.AutoWidthToolStripButton.Name = StringLookup.Get(421018);
			this.AutoWidthToolStripButton.Size = new Size(23, 22);
			this.AutoWidthToolStripButton.Text = StringLookup.Get(421068);
			this.AutoWidthToolStripButton.Click += new EventHandler(this.AutoWidthToolStripButton_Click);
			// MainToolStrip
			this.MainToolStrip.Font = new Font(StringLookup.Get(3108), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.MainToolStrip.ImageScalingSize = new Size(48, 48);
			this.MainToolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.AddToolStripButton,
				this.EditToolStripButton,
				this.SelectedDeleteToolStripButton,
				this.SelectAndPrintToolStripButton,
				this.PrintToolStripButton,
				this.DocPrintToolStripButton,
				this.SMSToolStripButton,
				this.ToolStripSeparator1,
				this.IssueToolStripButton,
				this.ReturnToolStripButton,
				this.CancelToolStripButton,
				this.ToolStripSeparator2,
				this.TransferToolStripButton,
				this.CheckPrintToolStripButton,
				this.ImportToolStripButton
			});
			this.MainToolStrip.Location = new Point(0, 0);
			this.MainToolStrip.Name = StringLookup.Get(410460);
			this.MainToolStrip.Size = new Size(1243, 69);
			this.MainToolStrip.TabIndex = 6;
			this.MainToolStrip.Text = StringLookup.Get(410460);
			// AddToolStripButton
			this.AddToolStripButton.Image = Properties.Resources.GetBitmap049();
			this.AddToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.AddToolStripButton.ImageTransparentColor = Color.Magenta;
			this.AddToolStripButton.Name = StringLookup.Get(420596);
			this.AddToolStripButton.Size = new Size(52, 66);
			this.AddToolStripButton.Text = StringLookup.Get(420636);
			this.AddToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.AddToolStripButton.ToolTipText = StringLookup.Get(420648);
			this.AddToolStripButton.Click += new EventHandler(this.NewButton_Click);
			// EditToolStripButton
			this.EditToolStripButton.Enabled = false;
			this.EditToolStripButton.Image = Properties.Resources.GetBitmap053();
			this.EditToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.EditToolStripButton.ImageTransparentColor = Color.Magenta;
			this.EditToolStripButton.Name = StringLookup.Get(420678);
			this.EditToolStripButton.Size = new Size(52, 66);
			this.EditToolStripButton.Text = StringLookup.Get(420720);
			this.EditToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.EditToolStripButton.ToolTipText = StringLookup.Get(420736);
			this.EditToolStripButton.Click += new EventHandler(this.EditToolStripButton_Click);
			// SelectedDeleteToolStripButton
			this.SelectedDeleteToolStripButton.Enabled = false;
			this.SelectedDeleteToolStripButton.Image = Properties.Resources.GetDeleteBitmap();
			this.SelectedDeleteToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.SelectedDeleteToolStripButton.ImageTransparentColor = Color.Magenta;
			this.SelectedDeleteToolStripButton.Name = StringLookup.Get(420770);
			this.SelectedDeleteToolStripButton.Size = new Size(52, 66);
			this.SelectedDeleteToolStripButton.Text = StringLookup.Get(420816);
			this.SelectedDeleteToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.SelectedDeleteToolStripButton.ToolTipText = StringLookup.Get(420826);
			this.SelectedDeleteToolStripButton.Click += new EventHandler(this.SelectedDeleteToolStripButton_Click);
			// SelectAndPrintToolStripButton
			this.SelectAndPrintToolStripButton.Enabled = false;
			this.SelectAndPrintToolStripButton.Image = Properties.Resources.GetBitmap056();
			this.SelectAndPrintToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.SelectAndPrintToolStripButton.ImageTransparentColor = Color.Magenta;
			this.SelectAndPrintToolStripButton.Name = StringLookup.Get(526550);
			this.SelectAndPrintToolStripButton.Size = new Size(52, 66);
			this.SelectAndPrintToolStripButton.Text = StringLookup.Get(419216);
			this.SelectAndPrintToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.SelectAndPrintToolStripButton.ToolTipText = StringLookup.Get(430146);
			this.SelectAndPrintToolStripButton.Click += new EventHandler(this.SelectAndPrintToolStripButton_Click);
			// PrintToolStripButton
			this.PrintToolStripButton.Enabled = false;
			this.PrintToolStripButton.Image = Properties.Resources.GetBitmap055();
			this.PrintToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.PrintToolStripButton.ImageTransparentColor = Color.Magenta;
			this.PrintToolStripButton.Name = StringLookup.Get(547510);
			this.PrintToolStripButton.Size = new Size(72, 66);
			this.PrintToolStripButton.Text = StringLookup.Get(547562);
			this.PrintToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.PrintToolStripButton.ToolTipText = StringLookup.Get(547586);
			this.PrintToolStripButton.Click += new EventHandler(this.PrintToolStripButton_Click);
			// DocPrintToolStripButton
			this.DocPrintToolStripButton.Enabled = false;
			this.DocPrintToolStripButton.Image = Properties.Resources.GetBitmap057();
			this.DocPrintToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.DocPrintToolStripButton.ImageTransparentColor = Color.Magenta;
			this.DocPrintToolStripButton.Name = StringLookup.Get(547628);
			this.DocPrintToolStripButton.Size = new Size(60, 66);
			this.DocPrintToolStripButton.Text = StringLookup.Get(547678);
			this.DocPrintToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.DocPrintToolStripButton.ToolTipText = StringLookup.Get(547696);
			this.DocPrintToolStripButton.Click += new EventHandler(this.DocPrintToolStripButton_Click);
			// SMSToolStripButton
			this.SMSToolStripButton.Enabled = false;
			this.SMSToolStripButton.Image = Properties.Resources.GetBitmap060();
			this.SMSToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.SMSToolStripButton.ImageTransparentColor = Color.Magenta;
			this.SMSToolStripButton.Name = StringLookup.Get(547724);
			this.SMSToolStripButton.Size = new Size(75, 66);
			this.SMSToolStripButton.Text = StringLookup.Get(413930);
			this.SMSToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.SMSToolStripButton.ToolTipText = StringLookup.Get(547764);
			this.SMSToolStripButton.Click += new EventHandler(this.SMSToolStripButton_Click);
			// ToolStripSeparator1
			this.ToolStripSeparator1.Name = StringLookup.Get(429128);
			this.ToolStripSeparator1.Size = new Size(6, 69);
			// IssueToolStripButton
			this.IssueToolStripButton.Enabled = false;
			this.IssueToolStripButton.Image = Properties.Resources.GetBitmap052();
			this.IssueToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.IssueToolStripButton.ImageTransparentColor = Color.Magenta;
			this.IssueToolStripButton.Name = StringLookup.Get(547808);
			this.IssueToolStripButton.Size = new Size(62, 66);
			this.IssueToolStripButton.Text = StringLookup.Get(472990);
			this.IssueToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.IssueToolStripButton.ToolTipText = StringLookup.Get(547850);
			this.IssueToolStripButton.Click += new EventHandler(this.IssueToolStripButton_Click);
			// ReturnToolStripButton
			this.ReturnToolStripButton.Enabled = false;
			this.ReturnToolStripButton.Image = Properties.Resources.GetBitmap062();
			this.ReturnToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.ReturnToolStripButton.ImageTransparentColor = Color.Magenta;
			this.ReturnToolStripButton.Name = StringLookup.Get(547886);
			this.ReturnToolStripButton.Size = new Size(78, 66);
			this.ReturnToolStripButton.Text = StringLookup.Get(473008);
			this.ReturnToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ReturnToolStripButton.ToolTipText = StringLookup.Get(547924);
			this.ReturnToolStripButton.Click += new EventHandler(this.ReturnToolStripButton_Click);
			// CancelToolStripButton
			this.CancelToolStripButton.Enabled = false;
			this.CancelToolStripButton.Image = Properties.Resources.GetCancelImage();
			this.CancelToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.CancelToolStripButton.ImageTransparentColor = Color.Magenta;
			this.CancelToolStripButton.Name = StringLookup.Get(547964);
			this.CancelToolStripButton.Size = new Size(64, 66);
			this.CancelToolStripButton.Text = StringLookup.Get(473030);
			this.CancelToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.CancelToolStripButton.ToolTipText = StringLookup.Get(548010);
			this.CancelToolStripButton.Click += new EventHandler(this.CancelToolStripButton_Click);
			// ToolStripSeparator2
			this.ToolStripSeparator2.Name = StringLookup.Get(470622);
			this.ToolStripSeparator2.Size = new Size(6, 69);
			// TransferToolStripButton
			this.TransferToolStripButton.Enabled = false;
			this.TransferToolStripButton.Image = Properties.Resources.GetBitmap053();
			this.TransferToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.TransferToolStripButton.ImageTransparentColor = Color.Magenta;
			this.TransferToolStripButton.Name = StringLookup.Get(548048);
			this.TransferToolStripButton.Size = new Size(120, 66);
			this.TransferToolStripButton.Text = StringLookup.Get(548104);
			this.TransferToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.TransferToolStripButton.ToolTipText = StringLookup.Get(548146);
			this.TransferToolStripButton.Click += new EventHandler(this.TransferToolStripButton_Click);
			// CheckPrintToolStripButton
			this.CheckPrintToolStripButton.Enabled = false;
			this.CheckPrintToolStripButton.Image = Properties.Resources.GetBitmap058();
			this.CheckPrintToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.CheckPrintToolStripButton.ImageTransparentColor = Color.Magenta;
			this.CheckPrintToolStripButton.Name = StringLookup.Get(548206);
			this.CheckPrintToolStripButton.Size = new Size(57, 66);
			this.CheckPrintToolStripButton.Text = StringLookup.Get(410822);
			this.CheckPrintToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.CheckPrintToolStripButton.ToolTipText = StringLookup.Get(548260);
			this.CheckPrintToolStripButton.Click += new EventHandler(this.CheckPrintToolStripButton_Click);
			// ImportToolStripButton
			this.ImportToolStripButton.Image = Properties.Resources.GetBitmap054();
			this.ImportToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			this.ImportToolStripButton.ImageTransparentColor = Color.Magenta;
			this.ImportToolStripButton.Name = StringLookup.Get(429170);
			this.ImportToolStripButton.Size = new Size(77, 66);
			this.ImportToolStripButton.Text = StringLookup.Get(403100);
			this.ImportToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ImportToolStripButton.ToolTipText = StringLookup.Get(429214);
			this.ImportToolStripButton.Click += new EventHandler(this.PrintListToolStripButton_Click);
			// SellCheckListForm
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1243, 383);
			this.Controls.Add(this.ListViewData);
			this.Controls.Add(this.MainStatusStrip);
			this.Controls.Add(this.SearchToolStrip);
			this.Controls.Add(this.MainToolStrip);
			this.Icon = (Icon)resources.GetObject(StringLookup.Get(21248));
			this.KeyPreview = true;
			this.Name = StringLookup.Get(409278);
			this.Text = StringLookup.Get(412226);
			this.Activated += new EventHandler(this.SellCheckListForm_Activated);
			this.Load += new EventHandler(this.SellCheckListForm_Load);
			this.KeyDown += new KeyEventHandler(this.SellCheckListForm_KeyDown);
			this.MainStatusStrip.ResumeLayout(false);
			this.MainStatusStrip.PerformLayout();
			this.SearchToolStrip.ResumeLayout(false);
			this.SearchToolStrip.PerformLayout();
			this.MainToolStrip.ResumeLayout(false);
			this.MainToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
