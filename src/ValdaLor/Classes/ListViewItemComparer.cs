using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace ValdaLor.Classes
{
    /// <summary>
    /// Sorts list view rows by one column: numerically when both cells are numbers, else as
    /// text. Choosing the same column again reverses the order.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private int column;
        private bool descending;

        public ListViewItemComparer(int column)
        {
            this.column = column;
        }

        public void UpdateComparer(int column)
        {
            descending = column == this.column && !descending;
            this.column = column;
        }

        public int Compare(object x, object y)
        {
            string a = Cell((ListViewItem)x), b = Cell((ListViewItem)y);
            double na, nb;
            int r = double.TryParse(a, NumberStyles.Number, CultureInfo.CurrentCulture, out na) && double.TryParse(b, NumberStyles.Number, CultureInfo.CurrentCulture, out nb)
                ? na.CompareTo(nb)
                : string.Compare(a, b, StringComparison.CurrentCulture);
            return descending ? -r : r;
        }

        private string Cell(ListViewItem item)
        {
            return column < item.SubItems.Count ? item.SubItems[column].Text : "";
        }
    }
}
