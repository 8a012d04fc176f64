using System;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public enum StringMatchingMethod { UseRegexs }

    /// <summary>
    /// A combo box that completes typed text from its items; typed text that equals an item
    /// selects that item, other text leaves no item selected.
    /// </summary>
    public class EasyCompletionComboBox : ComboBox
    {
        public bool HighlightMatches { get; set; }
        public StringMatchingMethod MatchingMethod { get; set; }

        public EasyCompletionComboBox()
        {
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            SelectTyped(this);
        }

        /// <summary>
        /// Keeps SelectedIndex on the item whose text is typed, or -1 when no item has it.
        /// </summary>
        internal static void SelectTyped(ComboBox box)
        {
            string text = box.Text;
            if (box.SelectedIndex >= 0 && string.Equals(box.GetItemText(box.SelectedItem), text, StringComparison.CurrentCultureIgnoreCase))
                return;
            int i = box.FindStringExact(text);
            if (i == box.SelectedIndex) return;
            int caret = box.SelectionStart;
            box.SelectedIndex = i;
            if (i < 0) box.Text = text;
            box.SelectionStart = caret;
        }
    }

    public class EasyCompletionToolStripComboBox : ToolStripComboBox
    {
        public bool HighlightMatches { get; set; }
        public StringMatchingMethod MatchingMethod { get; set; }

        public EasyCompletionToolStripComboBox()
        {
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
            ComboBox.TextChanged += delegate { EasyCompletionComboBox.SelectTyped(ComboBox); };
        }
    }
}
