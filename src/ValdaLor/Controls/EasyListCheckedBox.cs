/*
 * Keeps each string's check state in an array parallel to the data, indexed by data position
 * rather than list row. Fill rebuilds the rows and the shown map on every search change and on
 * SetData, and ItemCheck writes through that map, so a check made while filtered survives later
 * filtering.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>
    /// A checked list with a search box above it. The search text filters the list; check
    /// states are kept, and clearing the search brings back every item in SetData order.
    /// </summary>
    public class EasyListCheckedBox : UserControl
    {
        public TextBox TxtSearch { get; private set; }
        public CheckedListBox CheckedList { get; private set; }

        private string[] data = new string[0];
        private bool[] isChecked = new bool[0];
        /// <summary>
        /// Row r of CheckedList shows data[shown[r]]; Fill rebuilds this together with Items.
        /// </summary>
        private readonly List<int> shown = new List<int>();

        public EasyListCheckedBox()
        {
            CheckedList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            TxtSearch = new TextBox { Dock = DockStyle.Top };
            Controls.Add(CheckedList);
            Controls.Add(TxtSearch);
            CheckedList.ItemCheck += (s, e) => isChecked[shown[e.Index]] = e.NewValue == CheckState.Checked;
            TxtSearch.TextChanged += (s, e) => Fill();
        }

        public void SetData(string[] items)
        {
            data = items;
            // A new data set starts with every item unchecked.
            isChecked = new bool[items.Length];
            Fill();
        }

        private void Fill()
        {
            string key = TxtSearch.Text.Trim();
            CheckedList.BeginUpdate();
            CheckedList.Items.Clear();
            shown.Clear();
            for (int i = 0; i < data.Length; i++)
            {
                // An empty key after trimming keeps every item; otherwise the match is a
                // case-insensitive substring, e.g. key "ab" keeps "xAB".
                if (key != "" && data[i].IndexOf(key, StringComparison.CurrentCultureIgnoreCase) < 0) continue;
                shown.Add(i);
                CheckedList.Items.Add(data[i], isChecked[i]);
            }
            CheckedList.EndUpdate();
        }
    }
}
