/*
 * Shows the cheques stored in the BuyCheck table in a list view, joined with person, user and
 * company names, and filtered by status, by a date range and by an optional person or condition
 * fixed when the form is built. showInformation queries the database and fills both the visible
 * list and the cache itemList, and keeps the total in sumMoney. doFilter then narrows the visible
 * rows from that cache by search text without querying again. Toolbar buttons and Ctrl shortcuts
 * act on the selected rows: they edit, delete, switch the IsFinished status, print, send SMS, or
 * import from Excel through PerFormCheckData. Every row's Tag holds "ID#CrossCompany", and its
 * status is read back from the text of column 9. The handlers that change data reload with
 * showInformation afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using AppState;
using Data;
using LanriTix.PrintCheck;
using LanriTix.Report;
using LanriTix.Tools;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace LanriTix.Evidence
{
	public class BuyCheckListForm : LocalForm
	{
		#region private members
		
		/// <summary>
		/// Holds every row returned by the last query, in query order. These are the same
		/// ListViewItem objects that are shown, so doFilter can rebuild the view from memory.
		/// </summary>
		List<ListViewItem> itemList = new List<ListViewItem>();
		/// <summary>
		/// Sum of Amount over all rows in itemList. doFilter reuses it when the search box is empty
		/// instead of adding the amounts again.
		/// </summary>
		double sumMoney = 0;
		int personID = 0;
		string personCondition = "";
		/// <summary>
		/// Built once in the constructor. Each part ends in AND, so it can sit between the status
		/// conditions and the date range in the WHERE clause.
		/// </summary>
		string filterCondition = "";
		/// <summary>
		/// SMS messages built by the last send action. The list is cleared at the start of each
		/// send.
		/// </summary>
		List<SMSMessage> smsList = new List<SMSMessage>();
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ColumnHeader columnHeader55;
		private System.Windows.Forms.StatusStrip statusBar1;
		private System.Windows.Forms.ToolStripStatusLabel statusBarPanel1;
		private System.Windows.Forms.ToolStripStatusLabel statusBarPanel2;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ToolStripTextBox tbSearch;
		private System.Windows.Forms.ToolStrip toolBar1;
		private System.Windows.Forms.ToolStripLabel toolBarButton8;
		private System.Windows.Forms.ToolStripButton toolBarButton9;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ToolStrip toolBar2;
		private System.Windows.Forms.ToolStripButton toolBarButton1;
		private System.Windows.Forms.ToolStripButton toolBarButton2;
		private System.Windows.Forms.ToolStripButton toolBarButton3;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ToolStripSeparator toolBarButton10;
		private System.Windows.Forms.ToolStripButton toolBarButton4;
		private System.Windows.Forms.ToolStripButton toolBarButton5;
		private System.Windows.Forms.ToolStripButton toolBarButton6;
		private System.Windows.Forms.ToolStripLabel label1;
		private System.Windows.Forms.ToolStripLabel label2;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ToolStripComboBox cbFinished;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ToolStripLabel label3;
		private System.Windows.Forms.ToolStripComboBox cbType2;
		private System.Windows.Forms.ToolStripButton toolBarButton11;
		private System.Windows.Forms.ToolStripButton toolBarButton7;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ToolStripButton toolBarButton12;
		private System.Windows.Forms.ToolStripButton toolBarButton13;
		private ValdaLor.ToolStripEasyDateTime datePicker1;
		private ValdaLor.ToolStripEasyDateTime datePicker2;
		private System.Windows.Forms.ToolStripStatusLabel statusBarPanel3;
		private System.Windows.Forms.ToolStripStatusLabel statusBarPanel4;
		private System.Windows.Forms.ToolStripButton toolBarButton15;
		private System.Windows.Forms.ToolStripLabel label4;
		private System.Windows.Forms.ToolStripButton toolBarButton17;
		private System.Windows.Forms.ToolStripButton toolBarButton18;
		private System.Windows.Forms.ToolStripLabel label5;
		private System.Windows.Forms.ToolStripComboBox cbType3;
		private System.Windows.Forms.ToolStripLabel label6;
		private System.Windows.Forms.ToolStripComboBox cbType;
		private System.Windows.Forms.ToolStripStatusLabel sumStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel sumNumberStatusLabel;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ToolStripButton toolBarButton20;
        private System.Windows.Forms.ToolStripButton btnShowReceiptsForm;
        private System.Windows.Forms.ToolStripSeparator toolSeparator;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		#endregion
		
		/// <summary>
		/// fID above zero limits the list to one person. fs is a raw SQL fragment that is added
		/// unchanged to every query the form runs.
		/// </summary>
		public BuyCheckListForm(int fID,string fs)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			personID = fID;
			personCondition = fs;
			// The list shows only the cheques of the person (and the condition) it is opened with.
			if (personID > 0)
			{
				// For fID 12 and an empty fs, filterCondition becomes " BuyCheck.Cross_Person = 12
				// AND".
				filterCondition = " BuyCheck.Cross_Person = " + personID.ToString() + " AND";
			}
			if (personCondition != "")
			{
				filterCondition += " " + personCondition + " AND";
			}

            ControlTools.SetFormFont(this);
			
			// A setting of 1 makes the large action toolbar use its alternate images.
			if (Utils.DisplayData.ToolbarImageSize == 1)
			{
				ControlTools.SetToolStripImage(toolBar2);
			}
			
			Utils.EditListViewCurrency(ref listView1);
			
			// In the Accounting product the button and separator that open CheckPrintForm are
			// hidden. Ctrl+C is blocked there to match.
			if (AppSettings.CurrentSoftware == Constants.Softwares.Accounting)
			{
				toolBarButton11.Visible = false;
                toolSeparator.Visible = false;
			}

            // In the Check product the last column (index 12) is removed. showInformation sizes
            // each row array by Columns.Count and fills only indices 0 to 11, so the row data
            // still fits.
            if (AppSettings.CurrentSoftware == Constants.Softwares.Check)
            {
                this.btnShowReceiptsForm.Visible = false;
                this.listView1.Columns.RemoveAt(12);
            }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The combo indices are set here so that showInformation, which runs on every Activated,
		/// reads valid selections. By default the range runs from a week ago to six months ahead.
		/// </summary>
		private void BuyCheckListForm_Load(object sender, System.EventArgs e)
		{
			cbType2.SelectedIndex = 0;
			cbFinished.SelectedIndex = 0;
            cbType.SelectedIndex = 0;
            cbType3.SelectedIndex = 0;
			
			datePicker1.Value = DateTime.Today.AddDays(-7);
			datePicker2.Value = DateTime.Today.AddMonths(6);
			
			// A DateLanguage of 1 switches both date pickers from the Persian display format.
			if (Utils.DisplayData.DateLanguage == 1)
			{
				datePicker1.UsePersianFormat = false;
				datePicker2.UsePersianFormat = false;
			}
        }

		/// <summary>
		/// Rebuilds the list from the database. The view is hidden while items are added and shown
		/// again at the end. Afterwards the current search text is applied again, and the
		/// selection-dependent buttons are reset.
		/// </summary>
		private void showInformation()
		{	
			listView1.Visible = false;
			DateTime? tmpDate11 = datePicker1.Value;
			DateTime? tmpDate22 = datePicker2.Value;

			listView1.Items.Clear();
			itemList.Clear();
			sumMoney = 0;
			
			// Every condition ends in AND; GetDateCmd adds the date range after the last one.
			string fs = "";
			// The cbType items follow the IsFinished codes shifted by one. Index 1 gives
			// IsFinished = 0 and index 4 gives IsFinished = 3. Index 0 adds no condition.
			if (cbType.SelectedIndex > 0)
			{
				fs = " BuyCheck.IsFinished =" + (cbType.SelectedIndex - 1).ToString() + " AND";
			}
			
			string fs2 = "";
			// cbFinished adds a second IsFinished test. If cbType picks a different code, the two
			// conditions cannot both hold and no rows come back.
			if (cbFinished.SelectedIndex == 1)
			{
				fs2 = " BuyCheck.IsFinished =1 AND";
			}
			if (cbFinished.SelectedIndex == 2)
			{
				fs2 = " BuyCheck.IsFinished =0 AND";
			}
			
			// Chooses which date column the From/To range applies to: DocDate by default,
			// ValueDate when cbType2 is on its second item.
			string fs3 = "DocDate";
			if (cbType2.SelectedIndex == 1)
			{
				//نوع تاریخ
				fs3 = "ValueDate";
			}
			
			// The connection is opened here and closed right after the reader is consumed.
			Utils.OpenConnection();
			OleDbDataReader dr = Utils.GetDateCmd("" +
				"SELECT BuyCheck.*, tblPersons.stpName & ' ' & tblPersons.stpFamily AS PersonName, ZT.CompanyName, dUser.UserName " +
				"FROM (((BuyCheck ) " +
				"INNER JOIN tblPersons ON BuyCheck.Cross_Person = tblPersons.priPersonID) " +
				"INNER JOIN dUser ON BuyCheck.CUser = dUser.ID) " +
				"INNER JOIN FinancialCompanies ZT ON BuyCheck.CrossCompany = ZT.ID " +
				"WHERE " + fs + fs2 + filterCondition ,fs3,tmpDate11,tmpDate22).ExecuteReader();

			while (dr.Read())
			{
				// The array has one slot per column, so every column gets a subitem even where
				// nothing is filled in.
				string[] sv = new string[listView1.Columns.Count];
				sv[0] = dr["ID"].ToString();
				sv[1] = dr["DocNumber"].ToString();
				sv[2] = dr["PersonName"].ToString();
				sv[3] = dr["CompanyName"].ToString();
				sv[4] = dr["CheckNumber"].ToString();
				sv[5] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(dr["DocDate"].ToString()));
				// The amount is shown as formatted text. The raw value is added to sumMoney
				// separately at the end of the loop, because doFilter can only parse this text
				// back.
				sv[6] = Utils.ToNumberString(double.Parse(dr["Amount"].ToString()),true);
				
				// ValueDate may be empty. In that case sv[7] stays null and the column shows
				// blank.
				if (dr["ValueDate"].ToString() != "")
				{
					sv[7] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(dr["ValueDate"].ToString()));
				}

				sv[8] = dr["Serial"].ToString();
				sv[9] = dr["IsFinished"].ToString();
				sv[10] = dr["UserName"].ToString();
				sv[11] = dr["Memo"].ToString().Replace(Environment.NewLine, " - ");

                // Maps the IsFinished codes 0 to 3 to status text. Any other value is shown as the
                // raw number.
                if (sv[9] == "0")
                {
                    sv[9] = Constants.NotFinished;
                }
                else if (sv[9] == "1")
                {
                    sv[9] = Constants.Finished;
                }
                else if (sv[9] == "2")
                {
                    sv[9] = Constants.NotPassed;
                }
                else if (sv[9] == "3")
                {
                    sv[9] = Constants.NotReceived;
                }

                ListViewItem lvi = new ListViewItem(sv);
				// Example: cheque 57 drawn on company 3 gets the Tag "57#3". The handlers split it
				// on '#' and parse both parts.
				lvi.Tag = dr["ID"].ToString() + "#" + dr["CrossCompany"].ToString();

                // The row colour follows the status: green for Finished, pink for NotPassed, gray
                // for NotReceived. NotFinished keeps the default colour.
                if (sv[9] == Constants.Finished)
                {
                    lvi.BackColor = Color.LightGreen;
                }
                else if (sv[9] == Constants.NotPassed)
                {
                    lvi.BackColor = Color.Pink;
                }
                else if (sv[9] == Constants.NotReceived)
                {
                    lvi.BackColor = Color.LightGray;
                }

				itemList.Add(lvi);
				listView1.Items.Add(lvi);
				sumMoney += double.Parse(dr["Amount"].ToString());
			}
			dr.Close();
			Database.MainConnection.Close();
			
			// The total and its currency label are shown on two lines of the status label, and the
			// row count is shown next to it.
			sumStatusLabel.Text = Constants.SumAmountColon + Utils.ToNumberString(sumMoney,true) + Environment.NewLine + CurrencyLabel.Currency;
			sumNumberStatusLabel.Text = listView1.Items.Count.ToString();
			
			// Disables every selection-dependent button. listView1_SelectedIndexChanged enables
			// them again once a row is selected.
			toolBarButton4.Enabled = false;
			toolBarButton5.Enabled = false;
			toolBarButton2.Enabled = false;
			toolBarButton3.Enabled = false;
			toolBarButton11.Enabled = false;
			toolBarButton15.Enabled = false;
			btnShowReceiptsForm.Enabled = false;
			toolBarButton6.Enabled = false;
			toolBarButton12.Enabled = false;
            toolBarButton13.Enabled = false;
			
			listView1.Visible = true;
			
			// When SearchCount is positive and the list is larger than it, typing no longer
			// filters. label2 and toolBarButton18 appear so the user can run the filter on demand.
			if (Utils.DisplayData.SearchCount > 0 && (itemList.Count > Utils.DisplayData.SearchCount))
			{
				label2.Visible = true;
				toolBarButton18.Visible = true;
			}
			else
			{
				label2.Visible = false;
				toolBarButton18.Visible = false;
			}
			
			// Keeps an active search applied to the freshly loaded rows.
			if (tbSearch.Text.ToString() != "")
			{
				doFilter();
			}

			// An AutoSizeList value of 2 leaves the column widths as they are.
			if (Utils.DisplayData.AutoSizeList != 2)
			{
				ControlTools.ListAutoSizeColumns(listView1);
			}
		}

		/// <summary>
		/// Enables or disables the same ten action buttons as a group, depending on whether any row
		/// is selected.
		/// </summary>
		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count > 0)
			{
					toolBarButton4.Enabled = true;
					toolBarButton5.Enabled = true;
					toolBarButton2.Enabled = true;
					toolBarButton3.Enabled = true;
                    toolBarButton11.Enabled = true;
                    toolBarButton13.Enabled = true;
					toolBarButton15.Enabled = true;
					btnShowReceiptsForm.Enabled = true;
					toolBarButton6.Enabled = true;
					toolBarButton12.Enabled = true;
            }
            else
			{
				toolBarButton4.Enabled = false;
				toolBarButton5.Enabled = false;
				toolBarButton2.Enabled = false;
				toolBarButton3.Enabled = false;
                toolBarButton11.Enabled = false;
                toolBarButton13.Enabled = false;
				toolBarButton15.Enabled = false;
				btnShowReceiptsForm.Enabled = false;
				toolBarButton6.Enabled = false;
				toolBarButton12.Enabled = false;
            }
		}

		/// <summary>
		/// The first click installs a comparer for the clicked column. Later clicks update that
		/// comparer rather than replacing it, then the list is sorted.
		/// </summary>
		private void listView1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if (listView1.ListViewItemSorter == null )
			{
				listView1.ListViewItemSorter =  new ListViewItemComparer(e.Column);
			}
			else
			{
				((ListViewItemComparer)listView1.ListViewItemSorter).UpdateComparer(e.Column);
			}

			// Call the sort method to manually sort.
			listView1.Sort();
		}

		/// <summary>
		/// Large lists are not filtered on each keystroke. toolBarButton18 runs doFilter for them
		/// instead.
		/// </summary>
		private void tbSearch_TextChanged(object sender, System.EventArgs e)
		{
			if (Utils.DisplayData.SearchCount > 0 && itemList.Count > Utils.DisplayData.SearchCount)
			{
				return;
			}
			doFilter();
		}
		
		/// <summary>
		/// Both the search text and each cell are passed through Normalize, then compared by
		/// substring. A row is added once, at its first matching column, and its column 6 amount is
		/// added to the shown sum.
		/// </summary>
		private void doFilter()
		{
			double sum = 0;
			double value = 0;
			listView1.Items.Clear();
			string str = Converters.DateFormatter.Normalize(tbSearch.Text);
			// An empty search restores the whole cache and reuses sumMoney instead of adding the
			// amounts again.
			if (str == "")
			{
				listView1.Items.AddRange(itemList.ToArray());
				sum = sumMoney;
			}
			else
			{
				foreach (ListViewItem sv in itemList)
				{
					for (int i = 0; i < sv.SubItems.Count; i++)
					{
						if (Converters.DateFormatter.Normalize(sv.SubItems[i].Text).Contains(str))
						{
							listView1.Items.Add(sv);

                            // If the amount text cannot be parsed, the row is still shown but adds
                            // nothing to the sum.
                            if (!double.TryParse(sv.SubItems[6].Text, out value))
                            {
                                break;
                            }

							sum += value;
							break;
						}
					}
				}
			}

            sumStatusLabel.Text = Constants.SumAmountColon + Utils.ToNumberString(sum,true) + Environment.NewLine + CurrencyLabel.Currency;
            sumNumberStatusLabel.Text = listView1.Items.Count.ToString();

            // The visible rows were replaced, so the selection-dependent buttons are reset, just
            // as in showInformation.
            toolBarButton4.Enabled = false;
            toolBarButton5.Enabled = false;
			toolBarButton2.Enabled = false;
			toolBarButton3.Enabled = false;
            toolBarButton11.Enabled = false;
            toolBarButton13.Enabled = false;
            toolBarButton15.Enabled = false;
			btnShowReceiptsForm.Enabled = false;
			toolBarButton6.Enabled = false;
			toolBarButton12.Enabled = false;
        }

		/// <summary>
		/// The list is reloaded first, then the search box is cleared. Clearing it fires
		/// TextChanged, which shows all the fresh rows unless the list is over the live-search
		/// limit.
		/// </summary>
		private void toolBarButton1_Click(object sender, System.EventArgs e)
		{
			showInformation();
			tbSearch.Text = "";
		}

		/// <summary>
		/// Opens the add dialog and reloads the list whatever the dialog returns.
		/// </summary>
		private void toolBarButton9_Click(object sender, System.EventArgs e)
		{
			BuyCheckAddForm fm = new BuyCheckAddForm(0,0);
			fm.ShowDialog();
			showInformation();
		}

		/// <summary>
		/// Acts on the first selected row only and refuses finished cheques. It is also wired to
		/// double-click, and it reloads only when the dialog returns OK.
		/// </summary>
		private void toolBarButton2_Click(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems[0].SubItems[9].Text == Constants.Finished)
			{
				MessageBoxFa.Show(Constants.CannotEditFinished, Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			string[] sv = listView1.SelectedItems[0].Tag.ToString().Split('#');
			int id = int.Parse(sv[0]);
			int cid = int.Parse(sv[1]);
			BuyCheckAddForm fm = new BuyCheckAddForm(0,id);
			if (fm.ShowDialog() == DialogResult.OK)
			{
				showInformation();
			}
		}
		
		/// <summary>
		/// Each selected cheque first loses its Related_Buy_Checks rows and is then deleted itself.
		/// The loop reads SelectedItems while deleting, which works because the list is rebuilt
		/// only after the loop.
		/// </summary>
		private void toolBarButton3_Click(object sender, System.EventArgs e)
		{
			if (MessageBoxFa.Show(Constants.SureDelete, Constants.Information, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				
				Utils.OpenConnection();
				bool hasSpend = false;
				for (int i=0;i<listView1.SelectedItems.Count;i++)
				{
					string[] sv = listView1.SelectedItems[i].Tag.ToString().Split('#');
					int id = int.Parse(sv[0]);
					int cid = int.Parse(sv[1]);
					
					Database.ExecuteCommand("DELETE FROM Related_Buy_Checks WHERE BuyCheckID=" + id.ToString());
					Database.ExecuteCommand("DELETE FROM BuyCheck WHERE ID="+id.ToString());

					// A finished cheque with a serial triggers one RefreshChecks notice after all
					// deletions, however many such rows there are.
					if (listView1.SelectedItems[i].SubItems[8].Text != "" && listView1.SelectedItems[i].SubItems[9].Text == Constants.Finished)
					{
						hasSpend = true;
					}
				}
				Database.MainConnection.Close();
				
				if (hasSpend)
				{
					MessageBoxFa.Show(Constants.RefreshChecks, Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				}

				showInformation();
			}
		}
		
		/// <summary>
		/// Toggles the Finished status (toolBarButton4, Ctrl+R). Finished rows go back to 0, and
		/// rows in any other known status become 1. Example: a NotPassed row becomes 1 (Finished).
		/// </summary>
		private void toolBarButton19_Click(object sender, System.EventArgs e)
		{
			Utils.OpenConnection();
			bool hasSpend = false;
			bool hasUnspend = false;
			for (int i=0;i<listView1.SelectedItems.Count;i++)
			{
				string[] sv = listView1.SelectedItems[i].Tag.ToString().Split('#');
				int id = int.Parse(sv[0]);
				int cid = int.Parse(sv[1]);
				string k = "";
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotFinished)
				{
					k = "1";
				}
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.Finished)
				{
					k = "0";
				}
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotPassed)
				{
					k = "1";
				}
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotReceived)
				{
					k = "1";
				}
				Database.ExecuteCommand("UPDATE  BuyCheck SET IsFinished="+k+" WHERE ID="+id.ToString());

				// Only rows with a serial raise notices. Rows that were Finished set hasSpend, and
				// rows in any other known status set hasUnspend. Each notice is shown at most
				// once, after the loop.
				if (listView1.SelectedItems[i].SubItems[8].Text != "")
				{
					if (listView1.SelectedItems[i].SubItems[9].Text == Constants.Finished)
					{
						hasSpend = true;
					}
					if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotFinished)
					{
						hasUnspend = true;
					}
					if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotPassed)
					{
						hasUnspend = true;
					}
					if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotReceived)
					{
						hasUnspend = true;
					}
				}
			}
			Database.MainConnection.Close();
			
			if (hasSpend)
			{
				MessageBoxFa.Show(Constants.RefreshChecks, Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}

			if (hasUnspend)
			{
				MessageBoxFa.Show("", Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}

			showInformation();
		}
		
		/// <summary>
		/// Toggles NotPassed (toolBarButton5, Ctrl+B). NotPassed rows return to 0, and rows in any
		/// other known status become 2.
		/// </summary>
		private void toolBarButton14_Click(object sender, System.EventArgs e)
		{
			Utils.OpenConnection();
			bool hasSpend = false;
			for (int i=0;i<listView1.SelectedItems.Count;i++)
			{
				string[] sv = listView1.SelectedItems[i].Tag.ToString().Split('#');
				int id = int.Parse(sv[0]);
				int cid = int.Parse(sv[1]);
				
				string k = "";
				
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotReceived)
				{
					k = "2";
				}
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.Finished)
				{
					k = "2";
				}
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotFinished)
				{
					k = "2";
				}
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotPassed)
				{
					k = "0";
				}
				
				Database.ExecuteCommand("UPDATE  BuyCheck SET IsFinished="+k+" WHERE ID="+id.ToString());

				// The status tested here is the one before the update, because the row text is not
				// refreshed until showInformation runs.
				if (listView1.SelectedItems[i].SubItems[8].Text != "" && listView1.SelectedItems[i].SubItems[9].Text == Constants.Finished)
				{
					hasSpend = true;
				}
			}
			Database.MainConnection.Close();
			
			if (hasSpend)
			{
				MessageBoxFa.Show(Constants.RefreshChecks, Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}
			
			showInformation();
		}
		
		/// <summary>
		/// Toggles NotReceived (toolBarButton6, Ctrl+V). NotReceived rows return to 0, and rows in
		/// any other known status become 3.
		/// </summary>
		private void toolBarButton16_Click(object sender, System.EventArgs e)
		{
			Utils.OpenConnection();
			bool hasSpend = false;
			for (int i=0;i<listView1.SelectedItems.Count;i++)
			{
				string[] sv = listView1.SelectedItems[i].Tag.ToString().Split('#');
				int id = int.Parse(sv[0]);
				int cid = int.Parse(sv[1]);
				
				string k = "";
					
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotReceived)
				{
					k = "0";
				}
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.Finished)
				{
					k = "3";
				}
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotFinished)
				{
					k = "3";
				}
				if (listView1.SelectedItems[i].SubItems[9].Text == Constants.NotPassed)
				{
					k = "3";
				}
				Database.ExecuteCommand("UPDATE  BuyCheck SET IsFinished="+k+" WHERE ID="+id.ToString());

				if (listView1.SelectedItems[i].SubItems[8].Text != "" && listView1.SelectedItems[i].SubItems[9].Text == Constants.Finished)
				{
					hasSpend = true;
				}
			}
			Database.MainConnection.Close();
			
			if (hasSpend)
			{
				MessageBoxFa.Show(Constants.RefreshChecks, Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}
			
			showInformation();
		}
		
		/// <summary>
		/// Any item above 0 lets Utils.SetDates replace both pickers with a preset range. The list
		/// itself is not reloaded until Refresh, F5 or the next activation.
		/// </summary>
		private void cbType3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbType3.SelectedIndex > 0)
			{
				DateTime? tmpDate1 = new DateTime?(DateTime.Today);
				DateTime? tmpDate2 = new DateTime?(DateTime.Today);
				Utils.SetDates(cbType3.SelectedIndex, ref tmpDate1, ref tmpDate2);
				datePicker1.Value = tmpDate1;
				datePicker2.Value = tmpDate2;
			}
		}
		
		/// <summary>
		/// Opens CheckPrintForm for the first selected cheque. It is reached from toolBarButton11
		/// and from Ctrl+C.
		/// </summary>
		private void toolBarButton13_Click(object sender, System.EventArgs e)
		{
			string[] sv = listView1.SelectedItems[0].Tag.ToString().Split('#');
			int id = int.Parse(sv[0]);
			int cid = int.Parse(sv[1]);
			var tmpIssueFm = new CheckPrintForm(id, ValdaLor.Code.DocTypes.BuyCheck);
			tmpIssueFm.ShowDialog();
		}
		
		/// <summary>
		/// Prints the first selected cheque's financial form in A5 layout. It is reached from
		/// toolBarButton15 and from Ctrl+P.
		/// </summary>
		private void toolBarButton15_Click(object sender, System.EventArgs e)
		{
            var tmpIssueFm = new LanriTix.Financial.FinancialPrintForm(int.Parse(listView1.SelectedItems[0].Tag.ToString().Split('#')[0]), ValdaLor.Code.PrintTypes.A5, ValdaLor.Code.FinanceTypes.BuyCheck);
            tmpIssueFm.ShowDialog();
		}
		
		/// <summary>
		/// Prints the same form in Thermal layout. It is reached from toolBarButton13 and from
		/// Ctrl+Q, while toolBarButton17 itself runs toolBarButton17_Click_1.
		/// </summary>
		private void toolBarButton17_Click(object sender, System.EventArgs e)
		{
            var tmpIssueFm = new LanriTix.Financial.FinancialPrintForm(int.Parse(listView1.SelectedItems[0].Tag.ToString().Split('#')[0]), ValdaLor.Code.PrintTypes.Thermal, ValdaLor.Code.FinanceTypes.BuyCheck);
            tmpIssueFm.ShowDialog();
		}
		
		
		/// <summary>
		/// KeyPreview is set, so these shortcuts work whichever control has focus. F5 clears the
		/// search before reloading, the reverse of toolBarButton1's order. Ctrl+N and Ctrl+X need
		/// no selection; every shortcut in the block below needs one.
		/// </summary>
		private void BuyCheckListForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{	
			if (e.KeyCode == Keys.F5)
			{
				tbSearch.Text = "";
				showInformation();
			}
			else if (e.Control && e.KeyCode == Keys.N)
			{
				toolBarButton9_Click(sender,e);
			}
			else if (e.Control && e.KeyCode == Keys.X)
			{
				toolBarButton20_Click(sender,e);
			}

			if (listView1.SelectedItems.Count > 0)
			{
				if (e.Control && e.KeyCode == Keys.E)
				{
					toolBarButton2_Click(sender,e);
				}
				else if (e.Control && e.KeyCode == Keys.D)
				{
					toolBarButton3_Click(sender,e);
				}
				else if (e.Control && e.KeyCode == Keys.P)
				{
					toolBarButton15_Click(sender,e);
				}
                else if (e.Control && e.KeyCode == Keys.Q)
                {
                    toolBarButton17_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.R)
				{
					toolBarButton19_Click(sender,e);
				}
				else if (e.Control && e.KeyCode == Keys.O)
				{
					// This mirrors the constructor: the action behind Ctrl+O is hidden in the
					// Check product, and the one behind Ctrl+C is hidden in Accounting.
					if(AppSettings.CurrentSoftware != Constants.Softwares.Check)
					{
						toolBarButton11_Click(sender,e);
					}
				}
				else if (e.Control && e.KeyCode == Keys.B)
				{
					toolBarButton14_Click(sender,e);
				}
				else if (e.Control && e.KeyCode == Keys.V)
				{
					toolBarButton16_Click(sender,e);
				}
				else if (e.Control && e.KeyCode == Keys.M)
				{
					toolBarButton10_Click(sender,e);
				}
				else if (e.Control && e.KeyCode == Keys.C)
				{
					if(AppSettings.CurrentSoftware != Constants.Softwares.Accounting)
					{
						toolBarButton13_Click(sender,e);
					}
				}
			}
		}
		
		/// <summary>
		/// Takes the SMS template from the section whose ID matches, then queries all selected
		/// cheques at once. Each row's placeholders are filled from that cheque, and the message is
		/// addressed to its person's trimmed mobile number.
		/// </summary>
		private void toolBarButton10_Click(object sender, System.EventArgs e)
		{
			SMSSection tmpSection = Array.Find<SMSSection>(AppSettings.SmsSections, delegate(SMSSection section) { return section.ID == 41; });

            this.smsList.Clear();
            string lststr = "";
            for (int i = 0; i < listView1.SelectedItems.Count; i++)
			{
                string[] strid1 = listView1.SelectedItems[i].Tag.ToString().Split('#');
                var id = int.Parse(strid1[0]);
                int strid2 = int.Parse(strid1[1]);
                // Builds "BuyCheck.ID = 5 OR BuyCheck.ID = 9 OR ", and removing the last 3 characters
                // leaves "BuyCheck.ID = 5 OR BuyCheck.ID = 9 ". At least one row must be selected,
                // otherwise the Substring length goes negative. The button is enabled only with a
                // selection, and Ctrl+M checks for one.
                lststr += "BuyCheck.ID = " + id.ToString() + @" OR ";
            }

            lststr = lststr.Substring(0, lststr.Length - 3);
            
            Utils.OpenConnection();
			OleDbDataReader dr = new OleDbCommand(@"
SELECT BuyCheck.ID, BuyCheck.CheckFamily, BuyCheck.DocNumber, BuyCheck.DocDate, BuyCheck.ValueDate, Amount, BuyCheck.Serial, BuyCheck.Memo, tblPersons.stpName & ' ' & tblPersons.stpFamily AS PersonName, tblPersons.stpMobile, dUser.UserName, ZT.CompanyName 
FROM (((BuyCheck) 
INNER JOIN tblPersons ON BuyCheck.CROSS_PERSON = tblPersons.priPersonID) 
INNER JOIN dUser ON BuyCheck.CUser = dUser.ID) 
INNER JOIN FinancialCompanies ZT ON BuyCheck.CrossCompany = ZT.ID " +
@"WHERE " + lststr, Database.MainConnection).ExecuteReader();

			while(dr.Read())
			{
				string dt = tmpSection.Text;
				
				dt = dt.Replace("@FAMILY", dr["CheckFamily"].ToString());
                dt = dt.Replace("@AMOUNT", Utils.ToNumberString(double.Parse(dr["Amount"].ToString()), true));
                dt = dt.Replace("@SERIAL", dr["Serial"].ToString());
                dt = dt.Replace("@NUMBER", dr["DocNumber"].ToString());
                dt = dt.Replace("@BANK", dr["CompanyName"].ToString());
                dt = dt.Replace("@DOCDATE", Converters.DateFormatter.ToPersianDate((DateTime)dr["DocDate"]));
                // A ValueDate that is not a DateTime, such as a null database value, leaves
                // @VALUEDATE empty, whereas DocDate is cast directly.
                dt = dt.Replace("@VALUEDATE", dr["ValueDate"] is DateTime ? Converters.DateFormatter.ToPersianDate((DateTime)dr["ValueDate"]) : "");
                dt = dt.Replace("@USER", dr["UserName"].ToString());
                dt = dt.Replace("@MEMO", dr["Memo"].ToString());
                dt = dt.Replace("@TODAY", Converters.DateFormatter.ToPersianDate(DateTime.Today));
				
				smsList.Add(new SMSMessage(dr["PersonName"].ToString(),dr["stpMobile"].ToString().Trim(),dt));
			}
			dr.Close();
			Database.MainConnection.Close();

			// All messages are handed to the sending dialog together, after the reader and
			// connection are closed.
			SMSSendingForm fm = new SMSSendingForm(smsList);
			fm.ShowDialog();
		}
		
		/// <summary>
		/// Opens DocPrintForm in A5 layout for the first selected cheque, but only when it is
		/// Finished. It is reached from btnShowReceiptsForm and from Ctrl+O.
		/// </summary>
		private void toolBarButton11_Click(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems[0].SubItems[9].Text != Constants.Finished)
			{
				MessageBoxFa.Show(Constants.CannotRegisterNotFinished, Constants.Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

            var tmpIssueFm = new LanriTix.Report.DocPrintForm(int.Parse(listView1.SelectedItems[0].Tag.ToString().Split('#')[0]), ValdaLor.Code.DocTypes.BuyCheck,ValdaLor.Code.PrintTypes.A5);
            tmpIssueFm.ShowDialog();
		}

		/// <summary>
		/// Shows or hides the large action toolbar and swaps toolBarButton7's image to match.
		/// </summary>
		private void showToolsBarButton_Click(object sender, System.EventArgs e)
		{
			if (toolBar2.Visible == false)
			{
				toolBar2.Visible = true;
				toolBarButton7.Image = LanriTix.Properties.Resources.GetBitmap102();
			}
			else
			{
				toolBar2.Visible = false;
				toolBarButton7.Image = LanriTix.Properties.Resources.GetBitmap034();
			}
		}

		/// <summary>
		/// Runs the search on demand for lists over the live-search limit, hiding the view while
		/// rows are re-added.
		/// </summary>
		private void toolBarButton18_Click(object sender, System.EventArgs e)
		{
			listView1.Visible = false;
			doFilter();
			listView1.Visible = true;
		}

		/// <summary>
		/// Sizes the columns when asked, which also works when the AutoSizeList setting turns off
		/// automatic sizing.
		/// </summary>
		private void toolBarButton17_Click_1(object sender, System.EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(listView1);
		}

		private void toolBarButton20_Click(object sender, System.EventArgs e)
		{
			ShowExcelWizard();
		}

		/// <summary>
		/// The field order fixes the Values indices that PerFormCheckData reads: 0 Serial, 1 person
		/// full name, 2 CheckFamily, 3 DocDate, 4 company name, 5 ValueDate, 6 Amount, 7
		/// CheckNumber, 8 Memo. Fields 3 and 5 are typed Date and field 6 Double, which the casts
		/// there depend on.
		/// </summary>
		private void ShowExcelWizard()
		{
			ExcelData data = new ExcelData(new string[,] { { "شماره چک", "نام شخص", "نام چک", "تاریخ سند", "نام بانک", "تاریخ چک", "مبلغ", "شماره سند", "" }, {"CheckSerial", "PersonName", "CheckFamily", "DocDate", "CompanyName", "ValueDate", "Amount", "DocNumber", "" } }, PerFormCheckData);

            data.Fields.Add(new ExcelField("شماره چک", false, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField("نام شخص", false, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField("نام چک", false, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField("تاریخ سند", false, "", null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField("نام بانک", true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField("تاریخ چک", false, "", null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField("مبلغ", false, "", null, ExcelDataType.Double, ""));
            data.Fields.Add(new ExcelField("شماره سند", true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField("تفصیل", true, "", null, ExcelDataType.String, ""));

			ExcelImportWizardForm fm = new ExcelImportWizardForm(data);
			fm.ShowDialog();
			
			// Reloads the list after the wizard closes, so imported rows appear.
			showInformation();
		}
		
		/// <summary>
		/// Handles each valid row in turn; invalid rows are left untouched. A person is matched on
		/// "name family" and a company on its exact name, and a failed match fails the row with a
		/// reason. A new serial is inserted with the next DocNumber and status 0. An existing
		/// serial is updated when cancelUpdate is true and marked Ignored otherwise. Any exception
		/// marks the row OperationFail, and the method always returns true.
		/// </summary>
		static bool PerFormCheckData(List<ExcelRow> rows, bool cancelUpdate)
		{
            Utils.OpenConnection();
            OleDbDataReader dr;
            int number = 0;
            // Imported cheques continue the highest DocNumber. If the highest is 120, the imports
            // get 121, 122 and so on. If the query throws, including when the result cannot be
            // cast to int, number stays 0 and the first insert gets 1.
            OleDbCommand cmd = new OleDbCommand("SELECT Max(BuyCheck.DocNumber) FROM BuyCheck;", Database.MainConnection);
            try
            {
                number = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

			for (int i = 0; i < rows.Count; i++)
			{
				if (rows[i].IsValid)
				{
                    int id = 0;
                    int personId = 0;
                    string personName = "";
                    // A companyId of -1 and a personId of 0 mean "not found". When several people
                    // share a full name, only the first row read is used.
                    int companyId = -1;
                    string companyName = "";
					try
					{
						cmd = new OleDbCommand("SELECT priPersonID, stpName & ' ' & stpFamily AS PersonName FROM tblPersons WHERE stpName & ' ' & stpFamily = @PersonName;", Database.MainConnection);
						cmd.Parameters.AddWithValue("@PersonName", (string)rows[i].Values[1]);
						dr = cmd.ExecuteReader();
						if (dr.HasRows)
						{
							dr.Read();
							personId = (int)dr["priPersonID"];
							personName = dr["PersonName"].ToString();
						}
						dr.Close();

						if (personId == 0)
						{
							rows[i].AddResult = AddDBResult.Fail;
							rows[i].Desc = Constants.PersonNotFound;
							continue;
						}

						cmd = new OleDbCommand("SELECT ID, CompanyName FROM FinancialCompanies WHERE CompanyName = @CompanyName;", Database.MainConnection);
						cmd.Parameters.AddWithValue("@CompanyName", (string)rows[i].Values[4]);
						dr = cmd.ExecuteReader();
						if (dr.HasRows)
						{
							dr.Read();
							companyId = (int)dr["ID"];
							companyName = dr["CompanyName"].ToString();
						}
						dr.Close();

						if (companyId == -1)
						{
							rows[i].AddResult = AddDBResult.Fail;
							rows[i].Desc = Constants.BankNotFound;
							continue;
						}
						
						// Rows with the same serial later in the same file find the cheque just
						// inserted, so they are updated or ignored rather than inserted again.
						cmd = new OleDbCommand("SELECT ID FROM BuyCheck WHERE Serial = @Serial;", Database.MainConnection);
						cmd.Parameters.AddWithValue("@Serial", (string)rows[i].Values[0]);
						dr = cmd.ExecuteReader();
						if (dr.HasRows)
						{
							dr.Read();
							id = (int)dr["ID"];
						}
						dr.Close();
						if (id == 0)
						{
							// The number is taken before the insert runs, so an insert that throws
							// still uses up that DocNumber.
							number++;
							// OleDb binds parameters by position, not by name, so they are added in
							// the order of the placeholders.
							cmd = new OleDbCommand("INSERT INTO BuyCheck (CheckNumber, DocNumber, DocDate,ValueDate,Amount,CheckFamily,Currency,Serial,Memo,CROSS_PERSON,CrossCompany,IsFinished, CUser) Values (@CheckNumber, @DocNumber, @DocDate,@ValueDate,@Amount,@CheckFamily,@Currency,@Serial,@Memo,@CROSS_PERSON,@CrossCompany,@Value,@UserID)", Database.MainConnection);
							cmd.Parameters.AddWithValue("@CheckNumber", (string)rows[i].Values[7]);
							cmd.Parameters.AddWithValue("@DocNumber", number);
							cmd.Parameters.AddWithValue("@DocDate", (DateTime)rows[i].Values[3]);
							cmd.Parameters.AddWithValue("@ValueDate", (DateTime)rows[i].Values[5]);
							cmd.Parameters.AddWithValue("@Amount", (double)rows[i].Values[6]);
							cmd.Parameters.AddWithValue("@CheckFamily", (string)rows[i].Values[2]);
							cmd.Parameters.AddWithValue("@Currency", "");
							cmd.Parameters.AddWithValue("@Serial", (string)rows[i].Values[0]);
							cmd.Parameters.AddWithValue("@Memo", (string)rows[i].Values[8]);
							cmd.Parameters.AddWithValue("@CROSS_PERSON", personId);
							cmd.Parameters.AddWithValue("@CrossCompany", companyId );
							cmd.Parameters.AddWithValue("@Value", "0");
							cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
							cmd.ExecuteNonQuery();
							rows[i].AddResult = AddDBResult.Insert;
						}
						else
						{
							if (cancelUpdate)
							{
								// The update keeps the existing DocNumber but resets IsFinished to
								// 0 and CUser to the current user.
								cmd = new OleDbCommand("UPDATE BuyCheck SET CheckNumber = @CheckNumber, DocDate = @DocDate, ValueDate = @ValueDate, Amount = @Amount, CheckFamily = @CheckFamily, Currency = @Currency, Serial = @Serial, Memo = @Memo, CROSS_PERSON = @CROSS_PERSON, CrossCompany = @CrossCompany, IsFinished = @Value, CUser=@UserID WHERE ID = @ID", Database.MainConnection);
								cmd.Parameters.AddWithValue("@CheckNumber", (string)rows[i].Values[7]);
								cmd.Parameters.AddWithValue("@DocDate", (DateTime)rows[i].Values[3]);
								cmd.Parameters.AddWithValue("@ValueDate", (DateTime)rows[i].Values[5]);
								cmd.Parameters.AddWithValue("@Amount", (double)rows[i].Values[6]);
								cmd.Parameters.AddWithValue("@CheckFamily", (string)rows[i].Values[2]);
								cmd.Parameters.AddWithValue("@Currency", "");
								cmd.Parameters.AddWithValue("@Serial", (string)rows[i].Values[0]);
								cmd.Parameters.AddWithValue("@Memo", (string)rows[i].Values[8]);
								cmd.Parameters.AddWithValue("@CROSS_PERSON", personId);
								cmd.Parameters.AddWithValue("@CrossCompany", companyId );
								cmd.Parameters.AddWithValue("@Value", "0");
								cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
								cmd.Parameters.AddWithValue("@ID", id);
								cmd.ExecuteNonQuery();
								rows[i].AddResult = AddDBResult.Update;
							}
							else
							{
								rows[i].AddResult = AddDBResult.Ignored;
							}
						}
					}
					catch
					{
						rows[i].AddResult = AddDBResult.Fail;
						rows[i].Desc = Constants.OperationFail;
					}
				}
			}
			Database.MainConnection.Close();

            return true;
		}

        /// <summary>
        /// Reloads whenever the form becomes active, including right after any of its dialogs
        /// closes.
        /// </summary>
        private void BuyCheckListForm_Activated(object sender, EventArgs e)
        {
            showInformation();
        }

		/// <summary>
		/// The column order gives the subitem indices the code relies on: 6 is the amount, 8 the
		/// serial, 9 the status, and 12 is never filled. The click wiring follows these indices and
		/// not the control names; for example, toolBarButton4 runs toolBarButton19_Click and
		/// toolBarButton13 runs toolBarButton17_Click.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyCheckListForm));
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.statusBar1 = new System.Windows.Forms.StatusStrip();
			this.statusBarPanel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.sumNumberStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusBarPanel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.sumStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusBarPanel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusBarPanel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolBar1 = new System.Windows.Forms.ToolStrip();
			this.toolBarButton8 = new System.Windows.Forms.ToolStripLabel();
			this.tbSearch = new System.Windows.Forms.ToolStripTextBox();
			this.toolBarButton18 = new System.Windows.Forms.ToolStripButton();
			this.label2 = new System.Windows.Forms.ToolStripLabel();
			this.label5 = new System.Windows.Forms.ToolStripLabel();
			this.cbFinished = new System.Windows.Forms.ToolStripComboBox();
			this.label6 = new System.Windows.Forms.ToolStripLabel();
			this.cbType = new System.Windows.Forms.ToolStripComboBox();
			this.label4 = new System.Windows.Forms.ToolStripLabel();
			this.cbType2 = new System.Windows.Forms.ToolStripComboBox();
			this.label1 = new System.Windows.Forms.ToolStripLabel();
			this.datePicker1 = new ValdaLor.ToolStripEasyDateTime();
			this.label3 = new System.Windows.Forms.ToolStripLabel();
			this.datePicker2 = new ValdaLor.ToolStripEasyDateTime();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.cbType3 = new System.Windows.Forms.ToolStripComboBox();
			this.toolBarButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolBarButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolBarButton17 = new System.Windows.Forms.ToolStripButton();
			this.toolBar2 = new System.Windows.Forms.ToolStrip();
			this.toolBarButton9 = new System.Windows.Forms.ToolStripButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolBarButton15 = new System.Windows.Forms.ToolStripButton();
			this.toolBarButton13 = new System.Windows.Forms.ToolStripButton();
			this.btnShowReceiptsForm = new System.Windows.Forms.ToolStripButton();
			this.toolBarButton12 = new System.Windows.Forms.ToolStripButton();
			this.toolBarButton10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolBarButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolBarButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolBarButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.toolBarButton11 = new System.Windows.Forms.ToolStripButton();
			this.toolBarButton20 = new System.Windows.Forms.ToolStripButton();
			this.statusBar1.SuspendLayout();
			this.toolBar1.SuspendLayout();
			this.toolBar2.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader7,
			this.columnHeader5,
			this.columnHeader55,
			this.columnHeader9,
			this.columnHeader8,
			this.columnHeader2,
			this.columnHeader6,
			this.columnHeader12,
			this.columnHeader13,
			this.columnHeader10,
			this.columnHeader3,
			this.columnHeader14,
			this.columnHeader1});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(0, 94);
			this.listView1.Name = "listView1";
			this.listView1.RightToLeftLayout = true;
			this.listView1.Size = new System.Drawing.Size(1362, 267);
			this.listView1.TabIndex = 7;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			this.listView1.DoubleClick += new System.EventHandler(this.toolBarButton2_Click);
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "";
			this.columnHeader7.Width = 56;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "شماره سند";
			this.columnHeader5.Width = 76;
			// 
			// columnHeader55
			// 
			this.columnHeader55.Text = "";
			this.columnHeader55.Width = 80;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "نام بانک";
			this.columnHeader9.Width = 79;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "شماره چک";
			this.columnHeader8.Width = 86;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "تاریخ سند";
			this.columnHeader2.Width = 83;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "مبلغ";
			this.columnHeader6.Width = 116;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "تاریخ چک";
			this.columnHeader12.Width = 97;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "";
			this.columnHeader13.Width = 89;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "";
			this.columnHeader10.Width = 87;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "";
			this.columnHeader3.Width = 100;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "تفصیل";
			this.columnHeader14.Width = 272;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "";
			this.columnHeader1.Width = 100;
			// 
			// statusBar1
			// 
			this.statusBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.statusBarPanel1,
			this.sumNumberStatusLabel,
			this.statusBarPanel3,
			this.sumStatusLabel,
			this.statusBarPanel2,
			this.statusBarPanel4});
			this.statusBar1.Location = new System.Drawing.Point(0, 361);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(1362, 22);
			this.statusBar1.TabIndex = 5;
			this.statusBar1.Text = "statusBar1";
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.Name = "statusBarPanel1";
			this.statusBarPanel1.Size = new System.Drawing.Size(77, 17);
			this.statusBarPanel1.Text = "";
			// 
			// sumNumberStatusLabel
			// 
			this.sumNumberStatusLabel.Name = "sumNumberStatusLabel";
			this.sumNumberStatusLabel.Size = new System.Drawing.Size(0, 17);
			// 
			// statusBarPanel3
			// 
			this.statusBarPanel3.Name = "statusBarPanel3";
			this.statusBarPanel3.Size = new System.Drawing.Size(12, 17);
			this.statusBarPanel3.Text = "";
			// 
			// sumStatusLabel
			// 
			this.sumStatusLabel.Name = "sumStatusLabel";
			this.sumStatusLabel.Size = new System.Drawing.Size(52, 17);
			this.sumStatusLabel.Text = "";
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Name = "statusBarPanel2";
			this.statusBarPanel2.Size = new System.Drawing.Size(12, 17);
			this.statusBarPanel2.Text = "";
			this.statusBarPanel2.Visible = false;
			// 
			// statusBarPanel4
			// 
			this.statusBarPanel4.Name = "statusBarPanel4";
			this.statusBarPanel4.Size = new System.Drawing.Size(24, 17);
			this.statusBarPanel4.Text = "";
			this.statusBarPanel4.Visible = false;
			// 
			// toolBar1
			// 
			this.toolBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolBarButton8,
			this.tbSearch,
			this.toolBarButton18,
			this.label2,
			this.label5,
			this.cbFinished,
			this.label6,
			this.cbType,
			this.label4,
			this.cbType2,
			this.label1,
			this.datePicker1,
			this.label3,
			this.datePicker2,
			this.toolStripLabel1,
			this.cbType3,
			this.toolBarButton1,
			this.toolBarButton7,
			this.toolBarButton17});
			this.toolBar1.Location = new System.Drawing.Point(0, 69);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.Size = new System.Drawing.Size(1362, 25);
			this.toolBar1.TabIndex = 8;
			this.toolBar1.Text = "toolBar1";
			// 
			// toolBarButton8
			// 
			this.toolBarButton8.Name = "toolBarButton8";
			this.toolBarButton8.Size = new System.Drawing.Size(49, 22);
			this.toolBarButton8.Text = "";
			// 
			// tbSearch
			// 
			this.tbSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.Size = new System.Drawing.Size(100, 25);
			this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
			// 
			// toolBarButton18
			// 
			this.toolBarButton18.Image = LanriTix.Properties.Resources.GetBitmap093();
			this.toolBarButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton18.Name = "toolBarButton18";
			this.toolBarButton18.Size = new System.Drawing.Size(65, 22);
			this.toolBarButton18.Text = "";
			this.toolBarButton18.Visible = false;
			this.toolBarButton18.Click += new System.EventHandler(this.toolBarButton18_Click);
			// 
			// label2
			// 
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(20, 22);
			this.label2.Text = "";
			this.label2.Visible = false;
			// 
			// label5
			// 
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(50, 22);
			this.label5.Text = "";
			// 
			// cbFinished
			// 
			this.cbFinished.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFinished.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbFinished.Items.AddRange(new object[] {
			"",
			"",
			""});
			this.cbFinished.Name = "cbFinished";
			this.cbFinished.Size = new System.Drawing.Size(80, 25);
			// 
			// label6
			// 
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(46, 22);
			this.label6.Text = "";
			// 
			// cbType
			// 
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbType.Items.AddRange(new object[] {
			"",
			Constants.NotFinished,
			Constants.Finished,
			Constants.NotPassed,
			Constants.NotReceived});
			this.cbType.Name = "cbType";
			this.cbType.Size = new System.Drawing.Size(85, 25);
			// 
			// label4
			// 
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(20, 22);
			this.label4.Text = "";
			// 
			// cbType2
			// 
			this.cbType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbType2.Items.AddRange(new object[] {
			"تاریخ سند",
			"تاریخ چک"});
			this.cbType2.Name = "cbType2";
			this.cbType2.Size = new System.Drawing.Size(89, 25);
			// 
			// label1
			// 
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 22);
			this.label1.Text = "";
			// 
			// datePicker1
			// 
			this.datePicker1.BackColor = System.Drawing.SystemColors.Window;
			this.datePicker1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.datePicker1.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.datePicker1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.datePicker1.Name = "datePicker1";
			this.datePicker1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.datePicker1.Size = new System.Drawing.Size(100, 22);
			this.datePicker1.UsePersianFormat = true;
			// 
			// label3
			// 
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(44, 22);
			this.label3.Text = "";
			// 
			// datePicker2
			// 
			this.datePicker2.BackColor = System.Drawing.SystemColors.Window;
			this.datePicker2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.datePicker2.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.datePicker2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.datePicker2.Name = "datePicker2";
			this.datePicker2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.datePicker2.Size = new System.Drawing.Size(100, 22);
			this.datePicker2.UsePersianFormat = true;
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(61, 22);
			this.toolStripLabel1.Text = "";
			// 
			// cbType3
			// 
			this.cbType3.AutoSize = false;
			this.cbType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbType3.Items.AddRange(new object[] {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			""});
			this.cbType3.Name = "cbType3";
			this.cbType3.Size = new System.Drawing.Size(77, 22);
			this.cbType3.SelectedIndexChanged += new System.EventHandler(this.cbType3_SelectedIndexChanged);
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Image = LanriTix.Properties.Resources.GetRefreshBitmap();
			this.toolBarButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton1.Name = "toolBarButton1";
			this.toolBarButton1.Size = new System.Drawing.Size(91, 22);
			this.toolBarButton1.Text = "";
			this.toolBarButton1.ToolTipText = "";
			this.toolBarButton1.Click += new System.EventHandler(this.toolBarButton1_Click);
			// 
			// toolBarButton7
			// 
			this.toolBarButton7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolBarButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBarButton7.Image = LanriTix.Properties.Resources.GetBitmap102();
			this.toolBarButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton7.Name = "toolBarButton7";
			this.toolBarButton7.Size = new System.Drawing.Size(23, 22);
			this.toolBarButton7.Click += new System.EventHandler(this.showToolsBarButton_Click);
			// 
			// toolBarButton17
			// 
			this.toolBarButton17.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolBarButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBarButton17.Image = LanriTix.Properties.Resources.GetBitmap090();
			this.toolBarButton17.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton17.Name = "toolBarButton17";
			this.toolBarButton17.Size = new System.Drawing.Size(23, 22);
			this.toolBarButton17.Text = "";
			this.toolBarButton17.Click += new System.EventHandler(this.toolBarButton17_Click_1);
			// 
			// toolBar2
			// 
			this.toolBar2.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.toolBar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolBarButton9,
			this.toolBarButton2,
			this.toolBarButton3,
			this.toolBarButton15,
			this.toolBarButton13,
			this.btnShowReceiptsForm,
			this.toolBarButton12,
			this.toolBarButton10,
			this.toolBarButton4,
			this.toolBarButton5,
			this.toolBarButton6,
			this.toolSeparator,
			this.toolBarButton11,
			this.toolBarButton20});
			this.toolBar2.Location = new System.Drawing.Point(0, 0);
			this.toolBar2.Name = "toolBar2";
			this.toolBar2.Size = new System.Drawing.Size(1362, 69);
			this.toolBar2.TabIndex = 6;
			this.toolBar2.Text = "toolBar2";
			// 
			// toolBarButton9
			// 
			this.toolBarButton9.Image = LanriTix.Properties.Resources.GetBitmap049();
			this.toolBarButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton9.Name = "toolBarButton9";
			this.toolBarButton9.Size = new System.Drawing.Size(52, 66);
			this.toolBarButton9.Text = "";
			this.toolBarButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBarButton9.ToolTipText = "";
			this.toolBarButton9.Click += new System.EventHandler(this.toolBarButton9_Click);
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.Enabled = false;
			this.toolBarButton2.Image = LanriTix.Properties.Resources.GetBitmap053();
			this.toolBarButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton2.Name = "toolBarButton2";
			this.toolBarButton2.Size = new System.Drawing.Size(52, 66);
			this.toolBarButton2.Text = "";
			this.toolBarButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBarButton2.ToolTipText = "";
			this.toolBarButton2.Click += new System.EventHandler(this.toolBarButton2_Click);
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.Enabled = false;
			this.toolBarButton3.Image = LanriTix.Properties.Resources.GetDeleteBitmap();
			this.toolBarButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton3.Name = "toolBarButton3";
			this.toolBarButton3.Size = new System.Drawing.Size(52, 66);
			this.toolBarButton3.Text = "";
			this.toolBarButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBarButton3.ToolTipText = "";
			this.toolBarButton3.Click += new System.EventHandler(this.toolBarButton3_Click);
			// 
			// toolBarButton15
			// 
			this.toolBarButton15.Enabled = false;
			this.toolBarButton15.Image = LanriTix.Properties.Resources.GetBitmap056();
			this.toolBarButton15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton15.Name = "toolBarButton15";
			this.toolBarButton15.Size = new System.Drawing.Size(52, 66);
			this.toolBarButton15.Text = "";
			this.toolBarButton15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBarButton15.ToolTipText = "";
			this.toolBarButton15.Click += new System.EventHandler(this.toolBarButton15_Click);
			// 
			// toolBarButton13
			// 
			this.toolBarButton13.Enabled = false;
			this.toolBarButton13.Image = LanriTix.Properties.Resources.GetBitmap055();
			this.toolBarButton13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton13.Name = "toolBarButton13";
			this.toolBarButton13.Size = new System.Drawing.Size(72, 66);
			this.toolBarButton13.Text = "";
			this.toolBarButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBarButton13.ToolTipText = "";
			this.toolBarButton13.Click += new System.EventHandler(this.toolBarButton17_Click);
			// 
			// btnShowReceiptsForm
			// 
			this.btnShowReceiptsForm.Enabled = false;
			this.btnShowReceiptsForm.Image = LanriTix.Properties.Resources.GetBitmap057();
			this.btnShowReceiptsForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnShowReceiptsForm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShowReceiptsForm.Name = "btnShowReceiptsForm";
			this.btnShowReceiptsForm.Size = new System.Drawing.Size(60, 66);
			this.btnShowReceiptsForm.Text = "";
			this.btnShowReceiptsForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnShowReceiptsForm.ToolTipText = "";
			this.btnShowReceiptsForm.Click += new System.EventHandler(this.toolBarButton11_Click);
			// 
			// toolBarButton12
			// 
			this.toolBarButton12.Enabled = false;
			this.toolBarButton12.Image = LanriTix.Properties.Resources.GetBitmap060();
			this.toolBarButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton12.Name = "toolBarButton12";
			this.toolBarButton12.Size = new System.Drawing.Size(75, 66);
			this.toolBarButton12.Text = "";
			this.toolBarButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBarButton12.ToolTipText = "";
			this.toolBarButton12.Click += new System.EventHandler(this.toolBarButton10_Click);
			// 
			// toolBarButton10
			// 
			this.toolBarButton10.Name = "toolBarButton10";
			this.toolBarButton10.Size = new System.Drawing.Size(6, 69);
			// 
			// toolBarButton4
			// 
			this.toolBarButton4.Enabled = false;
			this.toolBarButton4.Image = LanriTix.Properties.Resources.GetBitmap052();
			this.toolBarButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton4.Name = "toolBarButton4";
			this.toolBarButton4.Size = new System.Drawing.Size(62, 66);
			this.toolBarButton4.Text = Constants.Finished;
			this.toolBarButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBarButton4.ToolTipText = "";
			this.toolBarButton4.Click += new System.EventHandler(this.toolBarButton19_Click);
			// 
			// toolBarButton5
			// 
			this.toolBarButton5.Enabled = false;
			this.toolBarButton5.Image = LanriTix.Properties.Resources.GetBitmap062();
			this.toolBarButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton5.Name = "toolBarButton5";
			this.toolBarButton5.Size = new System.Drawing.Size(78, 66);
			this.toolBarButton5.Text = Constants.NotPassed;
			this.toolBarButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBarButton5.ToolTipText = "";
			this.toolBarButton5.Click += new System.EventHandler(this.toolBarButton14_Click);
			// 
			// toolBarButton6
			// 
			this.toolBarButton6.Enabled = false;
			this.toolBarButton6.Image = LanriTix.Properties.Resources.GetBitmapNotReceived();
			this.toolBarButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton6.Name = "toolBarButton6";
			this.toolBarButton6.Size = new System.Drawing.Size(64, 66);
			this.toolBarButton6.Text = Constants.NotReceived;
			this.toolBarButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBarButton6.ToolTipText = "";
			this.toolBarButton6.Click += new System.EventHandler(this.toolBarButton16_Click);
			// 
			// toolSeparator
			// 
			this.toolSeparator.Name = "toolSeparator";
			this.toolSeparator.Size = new System.Drawing.Size(6, 69);
			// 
			// toolBarButton11
			// 
			this.toolBarButton11.Enabled = false;
			this.toolBarButton11.Image = LanriTix.Properties.Resources.GetBitmap058();
			this.toolBarButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton11.Name = "toolBarButton11";
			this.toolBarButton11.Size = new System.Drawing.Size(57, 66);
			this.toolBarButton11.Text = "";
			this.toolBarButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBarButton11.ToolTipText = "";
			this.toolBarButton11.Click += new System.EventHandler(this.toolBarButton13_Click);
			// 
			// toolBarButton20
			// 
			this.toolBarButton20.Image = LanriTix.Properties.Resources.GetBitmap054();
			this.toolBarButton20.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolBarButton20.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBarButton20.Name = "toolBarButton20";
			this.toolBarButton20.Size = new System.Drawing.Size(77, 66);
			this.toolBarButton20.Text = "";
			this.toolBarButton20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolBarButton20.ToolTipText = "";
			this.toolBarButton20.Click += new System.EventHandler(this.toolBarButton20_Click);
			// 
			// BuyCheckListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1362, 383);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.toolBar1);
			this.Controls.Add(this.toolBar2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "BuyCheckListForm";
			this.Text = "چک های دریافتی";
			this.Activated += new System.EventHandler(this.BuyCheckListForm_Activated);
			this.Load += new System.EventHandler(this.BuyCheckListForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BuyCheckListForm_KeyDown);
			this.statusBar1.ResumeLayout(false);
			this.statusBar1.PerformLayout();
			this.toolBar1.ResumeLayout(false);
			this.toolBar1.PerformLayout();
			this.toolBar2.ResumeLayout(false);
			this.toolBar2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
