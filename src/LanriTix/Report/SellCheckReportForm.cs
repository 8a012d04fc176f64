/*
 * Builds a check report: filters from three tool strips and a column list become one SQL query,
 * and the returned rows are rendered as HTML in the embedded browser. Form1_Load fills the combo
 * boxes from the database and sets defaults. ShowReport runs the query and stores the column
 * headers and row cells in columnsname and info. The Excel export reuses those two lists, while
 * print and PDF work from the browser's current document. Selecting a financial subject
 * (fcmbTafsil) reloads the account-party list (fcmbMoshtari), so the account choices always follow
 * the subject filter.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Forms;
using LanriTix.Properties;
using Data;
using yK9r96aFGciXalOJend;

namespace LanriTix.Report
{
	public partial class SellCheckReportForm : LocalForm
	{
		/// <summary>
		/// Id/name pair held in the filter combo boxes. ToString returns Name, so the combo box
		/// shows the title while ShowReport casts the selected item back to read Id.
		/// </summary>
		private struct ReportItem
		{
			public int 	    Id;
			public string	Name;
			public override string ToString ()
			{ return Name; }
		}
		
		/// <summary>
		/// Header texts of the checked columns from the last ShowReport run. They are kept for the
		/// Excel export, so they stay null until the first report.
		/// </summary>
		List<string>				  columnsname;
		/// <summary>
		/// One string array per result row, holding only the checked columns in list order.
		/// </summary>
		List<string[]>			  info;
		List<ReportItem>			  Tafasilt_List;
		List<ReportItem>			  masole_list;
		
		string[]				  columnslist;
		
		public SellCheckReportForm()
		{
			Tafasilt_List = new List<ReportItem>();
			masole_list = new List<ReportItem>();
			// Sort column names, indexed by cmbSortField.SelectedIndex. Form1_Load fills
			// cmbSortField from ColumnCheckedListBox with items 0 and 10 skipped, which leaves 18
			// entries. Entry k here must match that k-th item, so the order of these names and of
			// the list items must change together.
			columnslist = new string[18] { 
				"Date",
				"Factor",
				"Dalil",
				"Title",
				"Mobile",
				StringLookup.RbmHx0PjplI(470932),
				"name",
				"code",
				StringLookup.RbmHx0PjplI(112338),
				"cashier",
				"currentstore",
				StringLookup.RbmHx0PjplI(501058),
				StringLookup.RbmHx0PjplI(67688),
				"username",
				"settlmentDate",
				StringLookup.RbmHx0PjplI(471254),
				"ChekcState",
				StringLookup.RbmHx0PjplI(417788)
			};
			// The lists are created before InitializeComponent so they exist before any handler
			// that the designer wires can run.
			InitializeComponent();
			ControlTools.SetFormFont(this);
			Utils.EditCheckedListCurrency(ref ColumnCheckedListBox);
			cmdHelpWrite2.Font = ControlTools.GetSoftwareFont();
		}

		void Form1_Load(object sender, EventArgs e)
		{
			// Setting index 0 fires CmdShowReportChange, which leaves the dates alone for index 0.
			// The explicit dates set below then take effect.
			fcmbDateRanage.SelectedIndex = 0;

			// Paper size 1 selects A5 (index 1) and 2 selects A4 (index 0). Any other value leaves
			// no selection, and ShowReport then treats the page as not A5.
			if (Utils.DisplayData.PaperSize == 1)
			{
				fcmbPageSize.SelectedIndex = 1;
			}
			else if (Utils.DisplayData.PaperSize == 2)
			{
				fcmbPageSize.SelectedIndex = 0;
			}
			fcmbAcceptState.SelectedIndex = 0;
			fcmbDateType.SelectedIndex = 0;
			fcmbSearchField.SelectedIndex = 0;
			// Default range runs from one month ago to six months ahead of today.
			fdtFirstDate.Value = DateTime.Today.AddMonths(-1);
			fdtSecondDate.Value = DateTime.Today.AddMonths(6);
			if (Utils.DisplayData.DateLanguage == 1)
			{
				fdtFirstDate.UsePersianFormat = false;
				fdtSecondDate.UsePersianFormat = false;
			}
			// Two independent rules apply per index. Every column except items 1 and 10 starts
			// checked, and every item except 0 and 10 is offered as a sort column, in list order.
			for (int i = 0; i < ColumnCheckedListBox.Items.Count; i++)
			{
				switch (i)
				{
				case 1:
				case 10:
					break;
				default:
					ColumnCheckedListBox.SetItemChecked(i, true);
					break;
				}
				switch (i)
				{
				case 0:
				case 10:
					break;
				default:
					cmbSortField.Items.Add(ColumnCheckedListBox.Items[i]);
					break;
				}
			}
			cmbSortDirection.SelectedIndex = 0;
			// Sort index 8 maps to columnslist[8], the same column name ShowReport uses as the
			// default date field.
			cmbSortField.SelectedIndex = 8;

			// A placeholder occupies index 0 of each filter combo. ShowReport applies a filter
			// only when SelectedIndex > 0.
			fcmbTafsil.Items.Add(StringLookup.RbmHx0PjplI(471302));
			fcmbAnbar.Items.Add(StringLookup.RbmHx0PjplI(471334));

			Utils.OpenConnection();
			OleDbDataReader dr = new OleDbCommand
				("select ID, Title from Masole", Database.MainConnection).
				ExecuteReader();
			
			while (dr.Read())
			{
				ReportItem stringInt = new ReportItem();
				stringInt.Id = (int)dr["ID"];
				stringInt.Name = dr["Title"].ToString();
				fcmbTafsil.Items.Add(stringInt);
			}
			// The first reader is closed before the second command runs on the same connection.
			dr.Close();

			dr = new OleDbCommand("SELECT * from currentstore", Database.MainConnection).ExecuteReader();
			while (dr.Read())
			{
				ReportItem t;
				t.Id = (int)dr["ID"];
				t.Name = dr["Title"].ToString();
				masole_list.Add(t);
				fcmbAnbar.Items.Add(t);
			}
			dr.Close();
			Database.MainConnection.Close();
			// This selection fires FcmbMoshtariSelectedIndexChanged, which opens its own
			// connection and fills fcmbMoshtari for the first time.
			fcmbTafsil.SelectedIndex = 0;
			fcmbAnbar.SelectedIndex = 0;
		}

		void PrintToolStripButtonClick(object sender, EventArgs e)
		{
			EasyWebBrowser.ShowPrintDialog();
		}

		void PrintPreviewToolStripButtonClick(object sender, EventArgs e)
		{
			EasyWebBrowser.ShowPrintPreviewDialog();
		}

		void PageSetupToolStripButtonClick(object sender, EventArgs e)
		{
			EasyWebBrowser.ShowPageSetupDialog();
		}

        private void CmdSearchClick( object sender, System.EventArgs e )
        {
            this.ShowReport();
        }

        /// <summary>
        /// Builds the WHERE fragments, title, and sort clause from the controls. It then reads
        /// every row, maps the fixed 20 fields onto the checked columns, sums the amounts, and
        /// writes the HTML report.
        /// </summary>
        private void ShowReport()
        {
            int checkedItemsCount = ColumnCheckedListBox.CheckedItems.Count;

            if( checkedItemsCount == 0 )
            {
                MessageBoxFa.Show( "هیچ مشخصه ای برای گزارش انتخاب نشده است", "گزارش چک ها", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information );
                return;
            }

			var fDate = fdtFirstDate.Value;
			var sDate = fdtSecondDate.Value;

            columnsname = new List<string>();
            info = new List<string[]>();

			// Each entity filter ends in " and ", so the query text placed after the filters must
			// supply the next condition.
			string tafsilFilter = "";
			string strTafsilTitle = "";
			if (fcmbTafsil.SelectedIndex > 0)
			{
				try
				{
					ReportItem tafsil = (ReportItem)fcmbTafsil.SelectedItem;
					tafsilFilter = "masole.ID = " + tafsil.Id.ToString() + " and ";
					strTafsilTitle = StringLookup.RbmHx0PjplI(471596) + tafsil.Name;
				}
				catch
				{
				}
			}

			string moshtariFilter = "";
			string strHesabTitle = "";
			if (fcmbMoshtari.SelectedIndex > 0)
			{
				try
				{
					ReportItem moshtari = (ReportItem)fcmbMoshtari.SelectedItem;
					moshtariFilter = "tafsili.ID = " + moshtari.Id.ToString() + " and ";
					strHesabTitle = StringLookup.RbmHx0PjplI(471674) + moshtari.Name;
				}
				catch
				{
				}
			}

			string Anbarfilter = "";
			string strAnbarTitle = "";
			if(fcmbAnbar.SelectedIndex > 0)
			{
				try
				{
					ReportItem Anbar = (ReportItem)fcmbAnbar.SelectedItem;
					Anbarfilter = "currentstore.ID = " + Anbar.Id.ToString() + " and ";
					strAnbarTitle = StringLookup.RbmHx0PjplI(471734) + Anbar.Name;
				}
				catch
				{
				}
			}

			// The title lists every active filter name, then the from/to dates when set.
			strTafsilTitle = "گزارش چک های مشتری" + strTafsilTitle + strHesabTitle + strAnbarTitle;

			if (fDate.HasValue)
			{
                strTafsilTitle = strTafsilTitle + StringLookup.RbmHx0PjplI(429718) + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(fDate.Value));
			}
			if (sDate.HasValue)
			{
                strTafsilTitle = strTafsilTitle + StringLookup.RbmHx0PjplI(429744) + Converters.DateFormatter.ToPersianDigits(Converters.DateFormatter.ToPersianDate(sDate.Value));
			}

			string[] rowhead = new string[2] {StringLookup.RbmHx0PjplI(464930), ""};

			// True unless A5 (index 1) is chosen, including when no page size is selected.
			bool pagesizechek = true;
			if (fcmbPageSize.SelectedIndex == 1)
			{
				pagesizechek = false;
			}

			string endoFilter = columnslist[cmbSortField.SelectedIndex];
			// Index 0 leaves the order clause with no direction keyword (ascending), and any other
			// index sorts descending.
			if (cmbSortDirection.SelectedIndex != 0)
			{
				if (endoFilter.Contains("desc"))
				{
					int desc3=endoFilter.IndexOf("desc");
					endoFilter = endoFilter.Substring(0, desc3) + " asc " + endoFilter.Substring(desc3) + " asc ";
				}
				else
				{
					endoFilter += " desc ";
				}
			}

			// Header order follows the list order of the checked items, which is the order the row
			// loop below uses.
			foreach (object o in ColumnCheckedListBox.CheckedItems)
			{
				columnsname.Add(o.ToString());
			}

			// Index 0 adds no condition. Indexes 1 to 4 map to Accept values true, false, 2 and 3.
			// Each fragment starts with " AND " to attach to a preceding condition.
			string statusFilter = "";
			if (fcmbAcceptState.SelectedIndex == 1)
			{
				statusFilter = " AND Accept = true ";
			}

			if (fcmbAcceptState.SelectedIndex == 2)
			{
				statusFilter = " AND Accept = false ";
			}

			if (fcmbAcceptState.SelectedIndex == 3)
			{
				statusFilter = " AND Accept = 2 ";
			}

			if (fcmbAcceptState.SelectedIndex == 4)
			{
				statusFilter = " AND Accept = 3 ";
			}

			string searchFilter = "";
			if (fcmbSearchField.SelectedIndex == 1)
			{
				searchFilter = StringLookup.RbmHx0PjplI(471954);
			}

			if (fcmbSearchField.SelectedIndex == 2)
			{
				searchFilter = StringLookup.RbmHx0PjplI(472044);
			}

			// Index 0 filters on the default date field and index 1 on settlmentDate. The chosen
			// field and both dates are passed to Utils.GetDateCmd.
			string dateField = StringLookup.RbmHx0PjplI(112338);
			if (fcmbDateType.SelectedIndex == 1)
			{
				dateField = "settlmentDate";
			}

			Utils.OpenConnection();
			OleDbDataReader masterData = Utils.GetDateCmd
                     (StringLookup.RbmHx0PjplI(501126) + statusFilter + searchFilter + tafsilFilter + moshtariFilter + Anbarfilter +
                      StringLookup.RbmHx0PjplI(472942) + endoFilter, dateField, fDate, sDate).ExecuteReader();

			double total = 0d;
			int strcnt = 0;
			
            while (masterData.Read())
			{
				strcnt++;

				// The first state text is the fallback whenever ChekcState matches none of the
				// three compared values.
				string state = "قطعی تایید شده";
				if (masterData["ChekcState"].ToString() == StringLookup.RbmHx0PjplI(2714))
				{
					state = "قطعی تایید نشده";
				}
				else if (masterData["ChekcState"].ToString() == StringLookup.RbmHx0PjplI(2578))
				{
					state = "قطعی رد شده";
				}
				else if (masterData["ChekcState"].ToString() == StringLookup.RbmHx0PjplI(2674))
				{
					state = "قطعی عودت شده";
				}

                // field has one slot per list item (20), filled in exactly the list's item order.
                // For example, slot 0 is the running row number and slot 19 is the amount, so
                // adding or reordering a list item requires the same change here.
                int fi = 0;
                string[] field = new string[ColumnCheckedListBox.Items.Count];

				field[fi++] = strcnt.ToString();
				field[fi++] = Converters.DateFormatter.ToPersianDateTime(DateTime.Parse(masterData["Date"].ToString()));
				field[fi++] = masterData["Factor"].ToString();
				field[fi++] = masterData["Dalil"].ToString();
				field[fi++] = masterData["Title"].ToString();
				field[fi++] = masterData["Mobile"].ToString();
				field[fi++] = masterData["FullName"].ToString();
				field[fi++] = masterData["name"].ToString();
				field[fi++] = masterData["code"].ToString();
				field[fi++] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(masterData[StringLookup.RbmHx0PjplI(112338)].ToString()));
				field[fi++] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(masterData[StringLookup.RbmHx0PjplI(501970)].ToString()));
				field[fi++] = masterData["cashier"].ToString();
				field[fi++] = masterData["currentstore"].ToString();
				field[fi++] = masterData[StringLookup.RbmHx0PjplI(501058)].ToString();
				field[fi++] = masterData[StringLookup.RbmHx0PjplI(67688)].ToString();
				field[fi++] = masterData["username"].ToString();
				// An empty settlement date yields an empty cell instead of a DateTime.Parse
				// failure.
				if (masterData["settlmentDate"].ToString() != "")
				{
					field[fi++] = Converters.DateFormatter.ToPersianDate(DateTime.Parse(masterData["settlmentDate"].ToString()));
				}
				else
				{
					field[fi++] = "";
				}
				field[fi++] = masterData[StringLookup.RbmHx0PjplI(471254)].ToString();
				field[fi++] = state;
				field[fi++] = Utils.ToNumberString(double.Parse(masterData[StringLookup.RbmHx0PjplI(417788)].ToString()), true);

				// Copies only checked slots, so row length equals columnsname.Count. For example,
				// with only items 0, 4 and 19 checked, row is {number, Dalil, amount}.
				int rownum = 0;
                string[] row = new string[columnsname.Count];

                for (int g = 0; g < ColumnCheckedListBox.Items.Count; g++)
                {
                    if (ColumnCheckedListBox.GetItemChecked(g))
                    {
                        row[rownum] = field[g];
                        rownum++;
                    }
                }
				info.Add(row);
				// The amount is summed for every row, whether or not its column is shown.
				total += double.Parse(masterData[StringLookup.RbmHx0PjplI(417788)].ToString());
            }
			
			// The footer total appears only when the last item (amount) is checked along with at
			// least one other column. Otherwise rowhead is null and no footer row is passed.
			if (ColumnCheckedListBox.GetItemChecked(ColumnCheckedListBox.Items.Count - 1) && checkedItemsCount > 1)
            {
				rowhead[1] = Utils.ToNumberString(total, true);
			}
            else
            {
				rowhead = null;
			}

			masterData.Close();
			Database.MainConnection.Close();

			EasyWebBrowser.DocumentText = Fonts.FontSerializer.BuildReportHtml(strTafsilTitle,
			                                                             columnsname,
			                                                             info,
			                                                             rowhead,
			                                                             pagesizechek,
			                                                             null);
		}

		/// <summary>
		/// Exports the cached columnsname and info from the last report rather than re-querying, so
		/// the file matches what was last displayed.
		/// </summary>
		void ExportToExcelToolStripButtonClick(object sender, EventArgs e)
		{
			if (EasyWebBrowser.DocumentText == "" || columnsname.Count == 0)
			{
				MessageBoxFa.Show(StringLookup.RbmHx0PjplI(429898), 
						"گزارش چک ها", 
						MessageBoxFaButtons.OK, 
						MessageBoxFaIcon.Error);
				return;
			}
			
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Utils.ExportExcel(saveFileDialog.FileName, columnsname, info);
			}
		}

		void PdfToolStripButtonClick(object sender, EventArgs e)
		{
			if (EasyWebBrowser.DocumentText == "")
			{
				MessageBoxFa.Show(StringLookup.RbmHx0PjplI(429956), 
						"گزارش چک ها", 
						MessageBoxFaButtons.OK, 
						MessageBoxFaIcon.Error);
				return;
			}

            Utils.ExportPdf( this.EasyWebBrowser );
		}

		/// <summary>
		/// Index 0 leaves the current dates unchanged. Any other preset index goes to
		/// Utils.SetDates, with both bounds starting at today.
		/// </summary>
		void CmdShowReportChange(object sender, EventArgs e)
		{
			if (fcmbDateRanage.SelectedIndex > 0)
			{
                DateTime? startdate = DateTime.Today;
                DateTime? enddate = DateTime.Today;

                Utils.SetDates(fcmbDateRanage.SelectedIndex, ref startdate, ref enddate);
                
				fdtFirstDate.Value = startdate;
				fdtSecondDate.Value = enddate;
			}
		}

		/// <summary>
		/// Rebuilds fcmbMoshtari from scratch with a placeholder at index 0, limited to the
		/// selected subject's Id when one is chosen.
		/// </summary>
		void FcmbMoshtariSelectedIndexChanged(object sender, EventArgs e)
		{
			string MoshtariFilter = "";
			
			if (fcmbTafsil.SelectedIndex > 0)
			{
				try
				{
					ReportItem masole = (ReportItem)fcmbTafsil.SelectedItem;
					
					MoshtariFilter = StringLookup.RbmHx0PjplI(473086) + masole.Id.ToString() + " and ";
				}
				catch
				{
				}
			}
			
			fcmbMoshtari.Items.Clear();
			fcmbMoshtari.Items.Add(StringLookup.RbmHx0PjplI(473124));
			
			Utils.OpenConnection();
			
			OleDbDataReader dataReader = new OleDbCommand(StringLookup.RbmHx0PjplI(473152) + MoshtariFilter + StringLookup.RbmHx0PjplI(473358), 
					Database.MainConnection).ExecuteReader();
			
			while (dataReader.Read())
			{
				ReportItem moshtari = new ReportItem();
				
				moshtari.Id = (int) dataReader["ID"];
				moshtari.Name = dataReader["FullName"].ToString();
				// The mobile number is appended to the display name only when ShowMobile is 2 and
				// the number is not empty.
				if (Utils.DisplayData.ShowMobile == 2 && dataReader[StringLookup.RbmHx0PjplI(158964)].ToString() != "")
				{
					moshtari.Name += StringLookup.RbmHx0PjplI(68534) + dataReader[StringLookup.RbmHx0PjplI(158964)].ToString();
				}
				
				Tafasilt_List.Add(moshtari);
				fcmbMoshtari.Items.Add(moshtari);
			}
			
			dataReader.Close();
			Database.MainConnection.Close();
			
			// This resets the account filter to "none" whenever the subject changes.
			fcmbMoshtari.SelectedIndex = 0;
		}

		/// <summary>
		/// Collapses or restores the column and sort panel, switching the button image to match the
		/// new state.
		/// </summary>
		void CmdColumnsConfigClick(object sender, System.EventArgs e)
		{
			if (FormSplitContainer.Panel1Collapsed)
			{
				FormSplitContainer.Panel1Collapsed = false;
				FormSplitContainer.Panel1.Show();
				cmdToggle.Image = Resources.GetBitmap091();
			}
			else
			{
				FormSplitContainer.Panel1Collapsed = true;
				FormSplitContainer.Panel1.Hide();
				cmdToggle.Image = Resources.GetBitmap068();
			}
		}

		/// <summary>
		/// The form sets KeyPreview, so these Ctrl shortcuts run before the focused control sees
		/// the keys: R runs the report, P prints, Q opens print preview, X exports to Excel and T
		/// exports to PDF.
		/// </summary>
		private void Form1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R)
			{
				CmdSearchClick(sender, e);
				return;
			}
			if (e.Control && e.KeyCode == Keys.P)
			{
				// Print
				EasyWebBrowser.ShowPrintDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.Q)
			{
				// Print Preview
				EasyWebBrowser.ShowPrintPreviewDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.X)
			{
				// Excel
				ExportToExcelToolStripButtonClick(sender, e);
				return;
			}
			if (e.Control && e.KeyCode == Keys.T)
			{
				// Pdf
				PdfToolStripButtonClick(sender, e);
			}
		}

		/// <summary>
		/// searchToolStrip's visibility decides the state, and the date strip always follows it.
		/// </summary>
		private void CmdHideShowClick(object sender, EventArgs e)
		{
			if (searchToolStrip.Visible)
			{
				searchToolStrip.Visible = dateToolStrip.Visible = false;
				cmdHideShow.Image = Resources.GetBitmap034();
			}
			else
			{
				searchToolStrip.Visible = dateToolStrip.Visible = true;
				cmdHideShow.Image = Resources.GetBitmap102();
			}
		}

		private void cmdCheck_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < ColumnCheckedListBox.Items.Count; i++)
			{
				ColumnCheckedListBox.SetItemChecked(i, true);
			}
		}

		private void cmdUnCheck_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < ColumnCheckedListBox.Items.Count; i++)
			{
				ColumnCheckedListBox.SetItemChecked(i, false);
			}
		}

		/// <summary>
		/// This does not invert the checks. It restores the default selection from Form1_Load,
		/// checking everything except items 1 and 10.
		/// </summary>
		private void cmdToggleCheck_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < ColumnCheckedListBox.Items.Count; i++)
			{
				switch (i)
				{
					case 1:
					case 10:
						ColumnCheckedListBox.SetItemChecked(i, false);
						continue;
				}
				ColumnCheckedListBox.SetItemChecked(i, true);
			}
		}
	}
}
