/*
 * Builds a Windows Forms report that reads rows through OleDb and shows them as an HTML table in
 * an embedded browser, with the columns the user picks in a checked list, an optional group
 * filter, two ordering choices and a sort field. The constructor trims the checklist to one of two
 * layouts based on AppState.AppSettings.CustomerName. ShowReport then fills a per-row buffer whose
 * slot j must hold the value for checklist item j in that layout, and picks the matching sort-key
 * array. Load fills the group and sort combo boxes from the trimmed list and builds a first
 * report. The last built headers and rows stay in _headerText and _data for Excel export, while
 * printing and PDF export work from the browser's document.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Drawing.Printing;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System.Drawing.Imaging;

namespace LanriTix.Report
{
    /// <summary>
    /// Holds report state between calls: ShowReport rebuilds _headerText and _data and the export
    /// handlers read them, so an export reflects the last successful build, not the current checks.
    /// </summary>
    public class PersonReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Header text for each checked checklist item, in list order; rebuilt by ShowReport and
        /// read by the Excel export, which refuses to run when it is empty.
        /// </summary>
        private List<string> _headerText;
        /// <summary>
        /// One array per reader row, holding only the checked columns in the same order as
        /// _headerText, so entry k of a row belongs under header k.
        /// </summary>
        private List<string[]> _data;
        /// <summary>
        /// Sort keys for the 51-item layout. Entry k is used when sortFieldComboBox index k is
        /// selected, which is checklist item k+1, and it is the same lookup key ShowReport reads
        /// into buffer slot k+1. Its 50 entries match the 50 sort choices.
        /// </summary>
        private string[] _whereFieldNames;
        /// <summary>
        /// Sort keys for the 29-item layout: 28 entries for the 28 sort choices, following the same
        /// index rule as _whereFieldNames.
        /// </summary>
        private string[] _whereFieldNames9;
        /// <summary>
        /// Receives every PersonRecord read in Load, alongside the copies added to personComboBox.
        /// </summary>
        private List<PersonRecord> _fileGroups;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser reportBrowser;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton printPreviewButton;
        private System.Windows.Forms.ToolStripButton pageSetupButton;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.ToolStripButton excelButton;
        private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripButton pdfButton;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel personLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox personComboBox;
        private System.Windows.Forms.ToolStripLabel statusFilterLabel;
        private System.Windows.Forms.ToolStripComboBox cmbPrint;
        private System.Windows.Forms.ToolStripButton togglePanelButton;
        private System.Windows.Forms.ToolStripButton toggleFilterButton;
        private System.Windows.Forms.StatusStrip selectionStatusStrip;
        private System.Windows.Forms.ToolStripButton selectAllButton;
        private System.Windows.Forms.ToolStripButton selectNoneButton;
        private System.Windows.Forms.ToolStripButton selectDefaultButton;
        private System.Windows.Forms.Panel sortPanel;
        private System.Windows.Forms.Label sortFieldLabel;
        private System.Windows.Forms.ComboBox sortFieldComboBox;
        private System.Windows.Forms.Label sortOrderLabel;
        private System.Windows.Forms.ComboBox cmbPrintM;
        private System.Windows.Forms.Button showReportButton;

        /// <summary>
        /// InitializeComponent must run first because it adds the 52 checklist items that the
        /// branch below trims to 29 or 51. Every later index rule in Load and ShowReport assumes
        /// one of those two counts.
        /// </summary>
        public PersonReportForm()
        {

            InitializeComponent();

            ControlTools.SetFormFont(this);

            _whereFieldNames = new string[] { StringLookup.RbmHx0PjplI(498452),
                StringLookup.RbmHx0PjplI(470874),
                StringLookup.RbmHx0PjplI(470908),
                StringLookup.RbmHx0PjplI(159034),
                StringLookup.RbmHx0PjplI(159090),
                StringLookup.RbmHx0PjplI(498482),
                StringLookup.RbmHx0PjplI(498518),
                StringLookup.RbmHx0PjplI(174972),
                StringLookup.RbmHx0PjplI(158964),
                StringLookup.RbmHx0PjplI(498556),
                StringLookup.RbmHx0PjplI(498578),
                StringLookup.RbmHx0PjplI(498600),
                StringLookup.RbmHx0PjplI(498626),
                StringLookup.RbmHx0PjplI(498662),
                StringLookup.RbmHx0PjplI(417830),
                StringLookup.RbmHx0PjplI(498692),
                StringLookup.RbmHx0PjplI(498716),
                StringLookup.RbmHx0PjplI(498752),
                StringLookup.RbmHx0PjplI(498788),
                StringLookup.RbmHx0PjplI(498820),
                StringLookup.RbmHx0PjplI(498846),
                StringLookup.RbmHx0PjplI(498882),
                StringLookup.RbmHx0PjplI(498922),
                StringLookup.RbmHx0PjplI(498948),
                StringLookup.RbmHx0PjplI(498972),
                StringLookup.RbmHx0PjplI(499000),
                StringLookup.RbmHx0PjplI(499030),
                StringLookup.RbmHx0PjplI(499052),
                StringLookup.RbmHx0PjplI(499082),
                StringLookup.RbmHx0PjplI(499108),
                StringLookup.RbmHx0PjplI(499142),
                StringLookup.RbmHx0PjplI(499172),
                StringLookup.RbmHx0PjplI(499200),
                StringLookup.RbmHx0PjplI(499236),
                StringLookup.RbmHx0PjplI(499270),
                StringLookup.RbmHx0PjplI(499294),
                StringLookup.RbmHx0PjplI(499326),
                StringLookup.RbmHx0PjplI(499358),
                StringLookup.RbmHx0PjplI(499386),
                StringLookup.RbmHx0PjplI(499424),
                StringLookup.RbmHx0PjplI(499464),
                StringLookup.RbmHx0PjplI(499500),
                StringLookup.RbmHx0PjplI(499540),
                StringLookup.RbmHx0PjplI(499584),
                StringLookup.RbmHx0PjplI(499614),
                StringLookup.RbmHx0PjplI(499644),
                StringLookup.RbmHx0PjplI(499680),
                StringLookup.RbmHx0PjplI(499714),
                StringLookup.RbmHx0PjplI(499744),
                StringLookup.RbmHx0PjplI(499768)
            };

            // This array is used with the 29-item list. Its extra entry at position 2 belongs to
            // checklist item 3, which that list keeps; the 23 columns of the block are left out.
            _whereFieldNames9 = new string[] { StringLookup.RbmHx0PjplI(498452),
                StringLookup.RbmHx0PjplI(470874),
                StringLookup.RbmHx0PjplI(120964),
                StringLookup.RbmHx0PjplI(470908),
                StringLookup.RbmHx0PjplI(159034),
                StringLookup.RbmHx0PjplI(159090),
                StringLookup.RbmHx0PjplI(498482),
                StringLookup.RbmHx0PjplI(498518),
                StringLookup.RbmHx0PjplI(174972),
                StringLookup.RbmHx0PjplI(158964),
                StringLookup.RbmHx0PjplI(498556),
                StringLookup.RbmHx0PjplI(498578),
                StringLookup.RbmHx0PjplI(498600),
                StringLookup.RbmHx0PjplI(498626),
                StringLookup.RbmHx0PjplI(498662),
                StringLookup.RbmHx0PjplI(417830),
                StringLookup.RbmHx0PjplI(498692),
                StringLookup.RbmHx0PjplI(498716),
                StringLookup.RbmHx0PjplI(498752),
                StringLookup.RbmHx0PjplI(498788),
                StringLookup.RbmHx0PjplI(498820),
                StringLookup.RbmHx0PjplI(498846),
                StringLookup.RbmHx0PjplI(498882),
                StringLookup.RbmHx0PjplI(498922),
                StringLookup.RbmHx0PjplI(498948),
                StringLookup.RbmHx0PjplI(498972),
                StringLookup.RbmHx0PjplI(499744),
                StringLookup.RbmHx0PjplI(499768)};

            _fileGroups = new List<PersonRecord>();

            // Each RemoveAt(27) shifts the next item into slot 27, so the 23 calls delete original
            // items 27 to 49 (the block ShowReport reads only with the full list) and leave 29
            // items. Original items 50 and 51 become 27 and 28. The same test picks
            // _whereFieldNames9 in ShowReport and adds buffer slot 3 there, so all three places
            // must change together.
            if (AppState.AppSettings.CustomerName == StringLookup.RbmHx0PjplI(373288) ||
                AppState.AppSettings.CustomerName == StringLookup.RbmHx0PjplI(499796))
            {
                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);

                checkedListBox1.Items.RemoveAt(27);
            }
            else
            {
                // Other customers lose only item 3, leaving 51 items. Buffer slot 3 is then not
                // written separately, so the original item 4, now at index 3, lines up with the
                // read that follows slot 2.
                checkedListBox1.Items.RemoveAt(3);
            }

            // Assigned after SetFormFont, so this is the font the button has when the constructor
            // ends.
            this.showReportButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
        }
        /// <summary>
        /// Runs after the constructor has trimmed the checklist, so the sort choices and default
        /// checks below see the final layout.
        /// </summary>
        private void PersonReportForm_Load(object sender, System.EventArgs e)
        {
            // DisplayData.PaperSize 1 maps to combo index 1 and 2 maps to index 0. Any other value
            // leaves no selection, which ShowReport treats like index 0, so bolMande stays true.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }

            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                // The default columns are items 0 and 2 to 11, skipping item 1;
                // selectDefaultButton applies the same rule.
                if (i != 1 && i < 12)
                {
                    checkedListBox1.SetItemChecked(i, true);
                }

                // For this customer, items 15 and 27 to 29 are checked on top of the defaults.
                // Nothing is unchecked here.
                if (AppState.AppSettings.CustomerName == StringLookup.RbmHx0PjplI(499816))
                {
                    switch (i)
                    {
                        case 15:
                        case 27:
                        case 28:
                        case 29:
                            checkedListBox1.SetItemChecked(i, true);
                            break;
                        default:
                            break;
                    }
                }
                // Item 0 is left out of the sort choices, so sort index k is checklist item k+1.
                // This gives 50 choices for the 51-item list, one per _whereFieldNames entry, and
                // 28 for the 29-item list.
                if (i != 0)
                {
                    sortFieldComboBox.Items.Add(checkedListBox1.Items[i]);
                }

            }
            // Index 0 of cmbPrintM adds no extra fragment to the query in ShowReport; any other
            // index appends one after the sort field.
            cmbPrintM.SelectedIndex = 0;
            // Index 1 is checklist item 2, so the first report sorts by whereFieldNamesList[1],
            // the same key that is read into buffer slot 2.
            sortFieldComboBox.SelectedIndex = 1;

            // cmbPrint index 0 leaves the ordering fragment empty in ShowReport.
            cmbPrint.SelectedIndex = 0;

            // This plain string sits at index 0, so ShowReport's SelectedIndex > 0 test means that
            // a PersonRecord from the query below is chosen.
            personComboBox.Items.Add("[همه گروه های پرونده]");



            // The reader below needs the connection that OpenConnection opens. The connection is
            // closed again after the reader, and ShowReport opens it once more.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(StringLookup.RbmHx0PjplI(499832), Data.Database.MainConnection).ExecuteReader();

            while (dr.Read())
            {

                var item = new PersonRecord();
                // The unboxing cast needs the column to hold an int; any other type, or DBNull,
                // throws InvalidCastException.
                item.Id = (int)dr[StringLookup.RbmHx0PjplI(184728)];
                item.Name = dr[StringLookup.RbmHx0PjplI(470874)].ToString();
                _fileGroups.Add(item);
                // The struct is boxed into the combo box, which shows it through
                // PersonRecord.ToString.
                personComboBox.Items.Add(item);
            }
            dr.Close();
            Data.Database.MainConnection.Close();
            // Selecting the placeholder makes the first report unfiltered.
            personComboBox.SelectedIndex = 0;

            // The default checks above leave at least items 0 and 2 to 11 checked, so this first
            // call builds a report instead of stopping at the empty-selection message.
            ShowReport();
        }
        /// <summary>
        /// Builds one query from the filter, order, sort and detail choices, reads every row into a
        /// buffer laid out by checklist index, keeps only the checked slots, and renders the result
        /// into reportBrowser. Each call replaces _headerText and _data.
        /// </summary>
        private void ShowReport()
        {
            // With nothing checked, the method returns before touching _headerText and _data, so
            // the previous report and its export data stay.
            if (checkedListBox1.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("هیچ موردی انتخاب نشده است", "پیغام خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            _headerText = new List<string>();
            _data = new List<string[]>();

            bool bolMande = true;
            // bolMande is passed to BuildReportHtml, and only paperSizeComboBox index 1 turns it
            // off.
            if (paperSizeComboBox.SelectedIndex == 1)
            {
                bolMande = false;
            }

            string withoutDetail = "";
            if (cmbPrintM.SelectedIndex != 0)
            {
                withoutDetail = StringLookup.RbmHx0PjplI(405598);
            }

            string fileGroupFieldStr = "";
            // Index 0 is the placeholder string, so only a real PersonRecord adds the filter
            // fragment with its Id appended; for example, Id 7 gives the fixed fragment followed
            // by "7".
            if (personComboBox.SelectedIndex > 0)
            {
                try
                {
                    // If the cast throws, the empty catch leaves fileGroupFieldStr empty and the
                    // report runs without the group filter.
                    PersonRecord groupItem = (PersonRecord)personComboBox.SelectedItem;
                    fileGroupFieldStr = StringLookup.RbmHx0PjplI(499940) + groupItem.Id.ToString();
                }
                catch
                { }
            }

            string orderStr = "";
            // cmbPrint indexes 1 and 2 each pick an ordering fragment, with a separate variant
            // when a group filter is present; index 0 leaves orderStr empty.
            if (cmbPrint.SelectedIndex == 1)
            {
                orderStr = StringLookup.RbmHx0PjplI(500012);
                if (fileGroupFieldStr != "")
                {
                    orderStr = StringLookup.RbmHx0PjplI(500064);
                }
            }
            if (cmbPrint.SelectedIndex == 2)
            {
                orderStr = StringLookup.RbmHx0PjplI(500112);
                if (fileGroupFieldStr != "")
                {
                    orderStr = StringLookup.RbmHx0PjplI(500162);
                }
            }

            // The sort-key array is chosen by the same CustomerName test the constructor used to
            // trim the list, so its length matches the sort choices built in Load.
            string[] whereFieldNamesList = _whereFieldNames;
            if (AppState.AppSettings.CustomerName == StringLookup.RbmHx0PjplI(373288) ||
                AppState.AppSettings.CustomerName == StringLookup.RbmHx0PjplI(499796))
            {
                whereFieldNamesList = _whereFieldNames9;
            }

            // Sort index k reads entry k; for example, index 1 picks the key that is also read
            // into buffer slot 2.
            string whereField = whereFieldNamesList[sortFieldComboBox.SelectedIndex];
            ValdaLor.Code.Utils.OpenConnection();
            // whereField and withoutDetail are joined into the command text between fixed
            // fragments, with the filter and order pieces placed before them.
            OleDbDataReader dr = new OleDbCommand(StringLookup.RbmHx0PjplI(500208) + fileGroupFieldStr + orderStr +
                StringLookup.RbmHx0PjplI(500558) + whereField + withoutDetail + StringLookup.RbmHx0PjplI(500582)
                , Data.Database.MainConnection).ExecuteReader();

            // CheckedItems lists the checked entries in index order, which is the order the copy
            // loop below walks, so headers and cells line up.
            foreach (object checkedItem in checkedListBox1.CheckedItems)
            {
                _headerText.Add(checkedItem.ToString());
            }

            // Row numbers start at 1 and go into slot 0, the first checklist item.
            int rowNumber = 0;
            while (dr.Read())
            {
                rowNumber++;
                int i = 0;
                // Sized to the whole checklist so that slot j can hold item j's value. The write
                // order below must match the trimmed list exactly, or cells land under the wrong
                // headers.
                string[] buffer = new string[checkedListBox1.Items.Count];
                buffer[i++] = rowNumber.ToString();
                // Slot 1 parses the column's text as a DateTime before formatting it, so text that
                // does not parse throws FormatException.
                buffer[i++] = Converters.DateFormatter.ToPersianDateTime(DateTime.Parse(dr[StringLookup.RbmHx0PjplI(498452)].ToString()));
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(470874)].ToString();
                if (AppState.AppSettings.CustomerName == StringLookup.RbmHx0PjplI(373288) ||
                AppState.AppSettings.CustomerName == StringLookup.RbmHx0PjplI(499796))
                {
                    // Slot 3 exists only in this case, matching checklist item 3, which the
                    // constructor keeps only for the same two CustomerName values.
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(120964)].ToString();
                }
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(470908)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(159034)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(159090)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498482)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498518)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(174972)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(158964)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498556)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498578)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498600)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498626)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498662)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(417830)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498692)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498716)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498752)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498788)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498820)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498846)].ToString();
                // GetShenasnamehSerial combines three reader columns into one cell, so this single
                // checklist item draws on three columns.
                string CheckSerialText = ValdaLor.Classes.StringTools.GetShenasnamehSerial(
                    dr[StringLookup.RbmHx0PjplI(498882)].ToString(), dr[StringLookup.RbmHx0PjplI(500606)].ToString(), dr[StringLookup.RbmHx0PjplI(500642)].ToString());
                buffer[i++] = CheckSerialText;
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498922)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498948)].ToString();
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(498972)].ToString();
                // This block fills 23 consecutive slots, read whenever the list holds them (the
                // 51-item list): slots 0 to 25 are filled above, 26 to 48 here, and 49 and 50
                // below, which covers every slot.
                if (whereFieldNamesList == _whereFieldNames)
                {
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499000)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499030)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499052)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499082)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499108)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499142)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499172)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499200)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499236)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499270)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499294)].ToString();
                    // Dates in this block are shown only when they are later than 2 January 1900;
                    // that date and any earlier one become an empty cell. The casts need a
                    // DateTime value, so DBNull in these columns throws.
                    DateTime minDate = new DateTime(1900, 1, 2);
                    if ((DateTime)dr[StringLookup.RbmHx0PjplI(499326)] > minDate)
                    {
                        buffer[i++] = Converters.DateFormatter.ToPersianDate((DateTime)dr[StringLookup.RbmHx0PjplI(499326)]);
                    }
                    else
                    {
                        buffer[i++] = "";
                    }
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499358)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499386)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499424)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499464)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499500)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499540)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499584)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499614)].ToString();
                    buffer[i++] = dr[StringLookup.RbmHx0PjplI(499644)].ToString();
                    if ((DateTime)dr[StringLookup.RbmHx0PjplI(499680)] > minDate)
                    {
                        buffer[i++] = Converters.DateFormatter.ToPersianDate((DateTime)dr[StringLookup.RbmHx0PjplI(499680)]);
                    }
                    else
                    {
                        buffer[i++] = "";
                    }
                    if ((DateTime)dr[StringLookup.RbmHx0PjplI(499714)] > minDate)
                    {
                        buffer[i++] = Converters.DateFormatter.ToPersianDate((DateTime)dr[StringLookup.RbmHx0PjplI(499714)]);
                    }
                    else
                    {
                        buffer[i++] = "";
                    }
                }
                // Both layouts end with these two slots, the last two checklist items: 49 and 50
                // in the 51-item list, 27 and 28 in the 29-item list.
                buffer[i++] = dr[StringLookup.RbmHx0PjplI(499744)].ToString();
                // bool.Parse needs the text True or False, in any letter case. The cell gets one
                // of two fixed strings, the same two that cmbPrint offers as its items 1 and 2.
                if (bool.Parse(dr[StringLookup.RbmHx0PjplI(499768)].ToString()))
                {
                    buffer[i++] = StringLookup.RbmHx0PjplI(500674);
                }
                else
                {
                    buffer[i++] = StringLookup.RbmHx0PjplI(500686);
                }
                int TempJ = 0;
                // Its length equals the checked count, so exactly that many cells are filled.
                string[] buffer2 = new string[_headerText.Count];
                // Copies slot j only when item j is checked; for example, with items 0, 2 and 5
                // checked, the row becomes buffer[0], buffer[2], buffer[5].
                for (int j = 0; j < checkedListBox1.Items.Count; j++)
                {
                    if (checkedListBox1.GetItemChecked(j))
                    {
                        buffer2[TempJ] = buffer[j];
                        TempJ++;
                    }
                }
                // _data gets one entry per reader row. A query with no rows leaves it empty while
                // _headerText still holds the checked headers.
                _data.Add(buffer2);
            }
            dr.Close();
            // Closed only after the reader, which needs the open connection while it reads.
            Data.Database.MainConnection.Close();
            // The headers and rows go to BuildReportHtml with bolMande. The resulting DocumentText
            // is what print, preview and PDF export then use.
            reportBrowser.DocumentText = Fonts.FontSerializer.BuildReportHtml("گزارش کنترل چک", _headerText, _data, null, bolMande, null);

        }
        /// <summary>
        /// Print, preview and page setup all act on the HTML last loaded into reportBrowser.
        /// </summary>
        private void printButton_Click(object sender, System.EventArgs e)
        {
            reportBrowser.ShowPrintDialog();
        }
        private void printPreviewButton_Click(object sender, System.EventArgs e)
        {
            reportBrowser.ShowPrintPreviewDialog();
        }
        private void pageSetupButton_Click(object sender, System.EventArgs e)
        {
            reportBrowser.ShowPageSetupDialog();
        }
        /// <summary>
        /// Also wired to refreshButton in InitializeComponent and reached through Ctrl+R, so all
        /// three rebuild the report the same way.
        /// </summary>
        private void showReportButton_Click(object sender, System.EventArgs e)
        {
            ShowReport();
        }
        /// <summary>
        /// Exports the stored _headerText and _data rather than reading the browser, so the file
        /// matches the last built report even if the checks have changed since.
        /// </summary>
        private void excelButton_Click(object sender, System.EventArgs e)
        {
            // Either an empty document or no headers stops the export with an error message.
            if (reportBrowser.DocumentText == "" || _headerText.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("جدولی جهت خروجی به اکسل وجود ندارد", "پیغام خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);

                return;
            }
            // Nothing is written if the dialog is cancelled.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog.FileName, _headerText, _data);
        }
        /// <summary>
        /// Needs only a non-empty document, because the PDF is made from the browser itself.
        /// </summary>
        private void pdfButton_Click(object sender, System.EventArgs e)
        {
            if (reportBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("جدولی جهت خروجی گرفتن pdf وجود ندارد", "پیغام خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(reportBrowser);
        }
        /// <summary>
        /// Panel1Collapsed holds the state; Show or Hide and the image swap follow it, so the
        /// button image changes with each state.
        /// </summary>
        private void togglePanelButton_Click(object sender, System.EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {

                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                togglePanelButton.Image = LanriTix.Properties.Resources.GetBitmap091();

            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                togglePanelButton.Image = LanriTix.Properties.Resources.GetBitmap068();
            }

        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these Ctrl shortcuts reach the form even
        /// when a child control has focus. Ctrl+X and Ctrl+T call the button handlers, which keeps
        /// their empty-report checks.
        /// </summary>
        private void PersonReportForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowReport();
                return;
            }

            if (e.Control && e.KeyCode == Keys.P)
            {
                reportBrowser.ShowPrintDialog();
                return;
            }

            if (e.Control && e.KeyCode == Keys.Q)
            {
                reportBrowser.ShowPrintPreviewDialog();
                return;
            }

            if (e.Control && e.KeyCode == Keys.X)
            {
                excelButton_Click(sender, e);
                return;
            }

            if (e.Control && e.KeyCode == Keys.T)
            {
                pdfButton_Click(sender, e);
                return;
            }

        }
        /// <summary>
        /// Hides or shows the filter strip and swaps the button image to match.
        /// </summary>
        private void toggleFilterButton_Click(object sender, System.EventArgs e)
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
        /// Checks every item in the current layout, 51 or 29.
        /// </summary>
        private void selectAllButton_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }

        }
        /// <summary>
        /// Leaves nothing checked, so the next ShowReport stops at its empty-selection message.
        /// </summary>
        private void selectNoneButton_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// Sets every item: items 0 and 2 to 11 on and all others off, so earlier manual checks are
        /// cleared before the customer-specific pass.
        /// </summary>
        private void selectDefaultButton_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (i != 1 && i < 12)
                {
                    checkedListBox1.SetItemChecked(i, true);
                }
                else
                {
                    checkedListBox1.SetItemChecked(i, false);
                }

                if (AppState.AppSettings.CustomerName == StringLookup.RbmHx0PjplI(499816))
                {
                    // Unlike Load, the default case here unchecks every other item. For this
                    // customer the button therefore leaves only 15, 27, 28 and 29 checked, dropping
                    // 0 and 2 to 11.
                    switch (i)
                    {
                        case 15:
                        case 27:
                        case 28:
                        case 29:
                            checkedListBox1.SetItemChecked(i, true);
                            break;
                        default:
                            checkedListBox1.SetItemChecked(i, false);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every event handler. It fills the checklist with the 52
        /// starting items that the constructor trims afterwards, and gives cmbPrint and cmbPrintM
        /// their items.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonReportForm));
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.sortPanel = new System.Windows.Forms.Panel();
            this.sortFieldLabel = new System.Windows.Forms.Label();
            this.sortFieldComboBox = new System.Windows.Forms.ComboBox();
            this.sortOrderLabel = new System.Windows.Forms.Label();
            this.cmbPrintM = new System.Windows.Forms.ComboBox();
            this.showReportButton = new System.Windows.Forms.Button();
            this.selectionStatusStrip = new System.Windows.Forms.StatusStrip();
            this.selectAllButton = new System.Windows.Forms.ToolStripButton();
            this.selectNoneButton = new System.Windows.Forms.ToolStripButton();
            this.selectDefaultButton = new System.Windows.Forms.ToolStripButton();
            this.reportBrowser = new System.Windows.Forms.WebBrowser();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
            this.personLabel = new System.Windows.Forms.ToolStripLabel();
            this.personComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.statusFilterLabel = new System.Windows.Forms.ToolStripLabel();
            this.cmbPrint = new System.Windows.Forms.ToolStripComboBox();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.excelButton = new System.Windows.Forms.ToolStripButton();
            this.pdfButton = new System.Windows.Forms.ToolStripButton();
            this.toggleFilterButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.sortPanel.SuspendLayout();
            this.selectionStatusStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = StringLookup.RbmHx0PjplI(430878);
            this.saveFileDialog.Filter = StringLookup.RbmHx0PjplI(19278);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 50);
            this.splitContainer.Name = StringLookup.RbmHx0PjplI(2246);
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.checkedListBox1);
            this.splitContainer.Panel1.Controls.Add(this.sortPanel);
            this.splitContainer.Panel1.Controls.Add(this.showReportButton);
            this.splitContainer.Panel1.Controls.Add(this.selectionStatusStrip);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.reportBrowser);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1184, 361);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 4;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
                StringLookup.RbmHx0PjplI(425784),
                StringLookup.RbmHx0PjplI(430398),
                StringLookup.RbmHx0PjplI(180260),
                StringLookup.RbmHx0PjplI(500740),
                StringLookup.RbmHx0PjplI(180272),
                StringLookup.RbmHx0PjplI(10986),
                StringLookup.RbmHx0PjplI(180294),
                StringLookup.RbmHx0PjplI(180322),
                StringLookup.RbmHx0PjplI(180526),
                StringLookup.RbmHx0PjplI(180340),
                StringLookup.RbmHx0PjplI(180370),
                StringLookup.RbmHx0PjplI(10926),
                StringLookup.RbmHx0PjplI(180394),
                StringLookup.RbmHx0PjplI(180404),
                StringLookup.RbmHx0PjplI(10360),
                StringLookup.RbmHx0PjplI(10826),
                StringLookup.RbmHx0PjplI(10264),
                StringLookup.RbmHx0PjplI(10204),
                StringLookup.RbmHx0PjplI(181996),
                StringLookup.RbmHx0PjplI(180442),
                StringLookup.RbmHx0PjplI(180466),
                StringLookup.RbmHx0PjplI(180486),
                StringLookup.RbmHx0PjplI(10144),
                StringLookup.RbmHx0PjplI(180538),
                StringLookup.RbmHx0PjplI(180648),
                StringLookup.RbmHx0PjplI(180680),
                StringLookup.RbmHx0PjplI(180698),
                StringLookup.RbmHx0PjplI(182076),
                StringLookup.RbmHx0PjplI(182056),
                StringLookup.RbmHx0PjplI(181770),
                StringLookup.RbmHx0PjplI(181794),
                StringLookup.RbmHx0PjplI(181824),
                StringLookup.RbmHx0PjplI(181880),
                StringLookup.RbmHx0PjplI(181854),
                StringLookup.RbmHx0PjplI(181918),
                StringLookup.RbmHx0PjplI(182032),
                StringLookup.RbmHx0PjplI(181936),
                StringLookup.RbmHx0PjplI(181966),
                StringLookup.RbmHx0PjplI(182092),
                StringLookup.RbmHx0PjplI(182116),
                StringLookup.RbmHx0PjplI(182138),
                StringLookup.RbmHx0PjplI(182158),
                StringLookup.RbmHx0PjplI(182190),
                StringLookup.RbmHx0PjplI(182216),
                StringLookup.RbmHx0PjplI(182242),
                StringLookup.RbmHx0PjplI(182270),
                StringLookup.RbmHx0PjplI(182290),
                StringLookup.RbmHx0PjplI(182310),
                StringLookup.RbmHx0PjplI(182338),
                StringLookup.RbmHx0PjplI(182370),
                StringLookup.RbmHx0PjplI(180508),
                StringLookup.RbmHx0PjplI(373040)});
            this.checkedListBox1.Location = new System.Drawing.Point(0, 120);
            this.checkedListBox1.Name = StringLookup.RbmHx0PjplI(430432);
            this.checkedListBox1.Size = new System.Drawing.Size(200, 219);
            this.checkedListBox1.TabIndex = 3;
            // 
            // sortPanel
            // 
            this.sortPanel.Controls.Add(this.sortFieldLabel);
            this.sortPanel.Controls.Add(this.sortFieldComboBox);
            this.sortPanel.Controls.Add(this.sortOrderLabel);
            this.sortPanel.Controls.Add(this.cmbPrintM);
            this.sortPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.sortPanel.Location = new System.Drawing.Point(0, 60);
            this.sortPanel.Name = StringLookup.RbmHx0PjplI(55966);
            this.sortPanel.Size = new System.Drawing.Size(200, 60);
            this.sortPanel.TabIndex = 24;
            // 
            // sortFieldLabel
            // 
            this.sortFieldLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortFieldLabel.AutoSize = true;
            this.sortFieldLabel.Location = new System.Drawing.Point(112, 33);
            this.sortFieldLabel.Name = StringLookup.RbmHx0PjplI(2864);
            this.sortFieldLabel.Size = new System.Drawing.Size(52, 13);
            this.sortFieldLabel.TabIndex = 19;
            this.sortFieldLabel.Text = StringLookup.RbmHx0PjplI(430466);
            // 
            // sortFieldComboBox
            // 
            this.sortFieldComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sortFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortFieldComboBox.FormattingEnabled = true;
            this.sortFieldComboBox.Location = new System.Drawing.Point(1, 30);
            this.sortFieldComboBox.Name = StringLookup.RbmHx0PjplI(430486);
            this.sortFieldComboBox.Size = new System.Drawing.Size(105, 21);
            this.sortFieldComboBox.TabIndex = 18;
            // 
            // sortOrderLabel
            // 
            this.sortOrderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortOrderLabel.AutoSize = true;
            this.sortOrderLabel.Location = new System.Drawing.Point(112, 3);
            this.sortOrderLabel.Name = StringLookup.RbmHx0PjplI(2906);
            this.sortOrderLabel.Size = new System.Drawing.Size(66, 13);
            this.sortOrderLabel.TabIndex = 17;
            this.sortOrderLabel.Text = StringLookup.RbmHx0PjplI(430504);
            // 
            // cmbPrintM
            // 
            this.cmbPrintM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPrintM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintM.FormattingEnabled = true;
            this.cmbPrintM.Items.AddRange(new object[] {
                StringLookup.RbmHx0PjplI(430528),
                StringLookup.RbmHx0PjplI(430554)});
            this.cmbPrintM.Location = new System.Drawing.Point(1, 0);
            this.cmbPrintM.Name = StringLookup.RbmHx0PjplI(430580);
            this.cmbPrintM.Size = new System.Drawing.Size(105, 21);
            this.cmbPrintM.TabIndex = 15;
            // 
            // showReportButton
            // 
            this.showReportButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.showReportButton.Image = LanriTix.Properties.Resources.GetBitmap087();
            this.showReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showReportButton.Location = new System.Drawing.Point(0, 0);
            this.showReportButton.Name = StringLookup.RbmHx0PjplI(430596);
            this.showReportButton.Size = new System.Drawing.Size(200, 60);
            this.showReportButton.TabIndex = 23;
            this.showReportButton.Text = StringLookup.RbmHx0PjplI(430618);
            this.showReportButton.UseVisualStyleBackColor = true;
            this.showReportButton.Click += new System.EventHandler(this.showReportButton_Click);
            // 
            // selectionStatusStrip
            // 
            this.selectionStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.selectAllButton,
                this.selectNoneButton,
                this.selectDefaultButton});
            this.selectionStatusStrip.Location = new System.Drawing.Point(0, 339);
            this.selectionStatusStrip.Name = StringLookup.RbmHx0PjplI(19588);
            this.selectionStatusStrip.Size = new System.Drawing.Size(200, 22);
            this.selectionStatusStrip.TabIndex = 19;
            this.selectionStatusStrip.Text = StringLookup.RbmHx0PjplI(19588);
            // 
            // selectAllButton
            // 
            this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = LanriTix.Properties.Resources.GetBitmap094();
            this.selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectAllButton.Name = StringLookup.RbmHx0PjplI(430642);
            this.selectAllButton.Size = new System.Drawing.Size(23, 20);
            this.selectAllButton.ToolTipText = StringLookup.RbmHx0PjplI(63830);
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // selectNoneButton
            // 
            this.selectNoneButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectNoneButton.Image = LanriTix.Properties.Resources.GetBitmap033();
            this.selectNoneButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectNoneButton.Name = StringLookup.RbmHx0PjplI(430694);
            this.selectNoneButton.Size = new System.Drawing.Size(23, 20);
            this.selectNoneButton.ToolTipText = StringLookup.RbmHx0PjplI(430750);
            this.selectNoneButton.Click += new System.EventHandler(this.selectNoneButton_Click);
            // 
            // selectDefaultButton
            // 
            this.selectDefaultButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectDefaultButton.Image = LanriTix.Properties.Resources.GetBitmap095();
            this.selectDefaultButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectDefaultButton.Name = StringLookup.RbmHx0PjplI(430786);
            this.selectDefaultButton.Size = new System.Drawing.Size(23, 20);
            this.selectDefaultButton.ToolTipText = StringLookup.RbmHx0PjplI(430846);
            this.selectDefaultButton.Click += new System.EventHandler(this.selectDefaultButton_Click);
            // 
            // reportBrowser
            // 
            this.reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportBrowser.Location = new System.Drawing.Point(0, 0);
            this.reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportBrowser.Name = StringLookup.RbmHx0PjplI(3082);
            this.reportBrowser.Size = new System.Drawing.Size(980, 361);
            this.reportBrowser.TabIndex = 0;
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font(StringLookup.RbmHx0PjplI(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.togglePanelButton,
                this.personLabel,
                this.personComboBox,
                this.statusFilterLabel,
                this.cmbPrint});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = StringLookup.RbmHx0PjplI(420894);
            this.filterToolStrip.Size = new System.Drawing.Size(1184, 25);
            this.filterToolStrip.TabIndex = 5;
            this.filterToolStrip.Text = StringLookup.RbmHx0PjplI(420894);
            // 
            // togglePanelButton
            // 
            this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = LanriTix.Properties.Resources.GetBitmap091();
            this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.togglePanelButton.Name = StringLookup.RbmHx0PjplI(430904);
            this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
            this.togglePanelButton.Click += new System.EventHandler(this.togglePanelButton_Click);
            // 
            // personLabel
            // 
            this.personLabel.Name = StringLookup.RbmHx0PjplI(424734);
            this.personLabel.Size = new System.Drawing.Size(71, 22);
            this.personLabel.Text = StringLookup.RbmHx0PjplI(429272);
            // 
            // personComboBox
            // 
            this.personComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.personComboBox.Font = new System.Drawing.Font(StringLookup.RbmHx0PjplI(3108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.personComboBox.HighlightMatches = false;
            this.personComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.personComboBox.Name = StringLookup.RbmHx0PjplI(429314);
            this.personComboBox.Size = new System.Drawing.Size(150, 25);
            // 
            // statusFilterLabel
            // 
            this.statusFilterLabel.Name = StringLookup.RbmHx0PjplI(420918);
            this.statusFilterLabel.Size = new System.Drawing.Size(46, 22);
            this.statusFilterLabel.Text = StringLookup.RbmHx0PjplI(473810);
            // 
            // cmbPrint
            // 
            this.cmbPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPrint.Font = new System.Drawing.Font(StringLookup.RbmHx0PjplI(3108), 8.25F);
            this.cmbPrint.Items.AddRange(new object[] {
                StringLookup.RbmHx0PjplI(500756),
                StringLookup.RbmHx0PjplI(500674),
                StringLookup.RbmHx0PjplI(500686)});
            this.cmbPrint.Name = StringLookup.RbmHx0PjplI(500766);
            this.cmbPrint.Size = new System.Drawing.Size(75, 25);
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
                this.excelButton,
                this.pdfButton,
                this.toggleFilterButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = StringLookup.RbmHx0PjplI(410460);
            this.mainToolStrip.Size = new System.Drawing.Size(1184, 25);
            this.mainToolStrip.TabIndex = 2;
            this.mainToolStrip.Text = StringLookup.RbmHx0PjplI(410460);
            // 
            // printButton
            // 
            this.printButton.Image = LanriTix.Properties.Resources.GetBitmap079();
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = StringLookup.RbmHx0PjplI(430102);
            this.printButton.Size = new System.Drawing.Size(49, 22);
            this.printButton.Text = StringLookup.RbmHx0PjplI(419216);
            this.printButton.ToolTipText = StringLookup.RbmHx0PjplI(430146);
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Image = LanriTix.Properties.Resources.GetBitmap080();
            this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewButton.Name = StringLookup.RbmHx0PjplI(410544);
            this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewButton.Text = StringLookup.RbmHx0PjplI(430040);
            this.printPreviewButton.ToolTipText = StringLookup.RbmHx0PjplI(430062);
            this.printPreviewButton.Click += new System.EventHandler(this.printPreviewButton_Click);
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = LanriTix.Properties.Resources.GetBitmap081();
            this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupButton.Name = StringLookup.RbmHx0PjplI(410776);
            this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupButton.Text = StringLookup.RbmHx0PjplI(430012);
            this.pageSetupButton.Click += new System.EventHandler(this.pageSetupButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringLookup.RbmHx0PjplI(429128);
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
            this.paperSizeComboBox.Name = StringLookup.RbmHx0PjplI(430174);
            this.paperSizeComboBox.Size = new System.Drawing.Size(100, 25);
            // 
            // refreshButton
            // 
            this.refreshButton.Image = LanriTix.Properties.Resources.GetBitmap086();
            this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshButton.Name = StringLookup.RbmHx0PjplI(410484);
            this.refreshButton.Size = new System.Drawing.Size(60, 22);
            this.refreshButton.Text = StringLookup.RbmHx0PjplI(424558);
            this.refreshButton.ToolTipText = StringLookup.RbmHx0PjplI(430214);
            this.refreshButton.Click += new System.EventHandler(this.showReportButton_Click);
            // 
            // excelButton
            // 
            this.excelButton.Image = LanriTix.Properties.Resources.GetBitmap044();
            this.excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelButton.Name = StringLookup.RbmHx0PjplI(410608);
            this.excelButton.Size = new System.Drawing.Size(102, 22);
            this.excelButton.Text = StringLookup.RbmHx0PjplI(430246);
            this.excelButton.ToolTipText = StringLookup.RbmHx0PjplI(430276);
            this.excelButton.Click += new System.EventHandler(this.excelButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Image = LanriTix.Properties.Resources.GetBitmap074();
            this.pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfButton.Name = StringLookup.RbmHx0PjplI(410992);
            this.pdfButton.Size = new System.Drawing.Size(92, 22);
            this.pdfButton.Text = StringLookup.RbmHx0PjplI(430324);
            this.pdfButton.ToolTipText = StringLookup.RbmHx0PjplI(430352);
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            // 
            // toggleFilterButton
            // 
            this.toggleFilterButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleFilterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleFilterButton.Image = LanriTix.Properties.Resources.GetBitmap102();
            this.toggleFilterButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleFilterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleFilterButton.Name = StringLookup.RbmHx0PjplI(415936);
            this.toggleFilterButton.Size = new System.Drawing.Size(23, 22);
            this.toggleFilterButton.Click += new System.EventHandler(this.toggleFilterButton_Click);
            // 
            // PersonReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 411);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.RbmHx0PjplI(21248))));
            this.KeyPreview = true;
            this.Name = StringLookup.RbmHx0PjplI(500788);
            this.Text = StringLookup.RbmHx0PjplI(412926);
            this.Load += new System.EventHandler(this.PersonReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PersonReportForm_KeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.sortPanel.ResumeLayout(false);
            this.sortPanel.PerformLayout();
            this.selectionStatusStrip.ResumeLayout(false);
            this.selectionStatusStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A group's Id and Name as read in Load. It is stored boxed in personComboBox and unboxed
        /// again in ShowReport.
        /// </summary>
        private struct PersonRecord
        {
            public int Id;
            public string Name;

            /// <summary>
            /// The combo box displays items through ToString, so each group appears by its Name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
