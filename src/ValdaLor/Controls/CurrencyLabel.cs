using System;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>
    /// A label that shows the program's currency name once it has been set.
    /// </summary>
    public class CurrencyLabel : Label
    {
        public static string Currency;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Currency != null) Text = Currency;
        }
    }
}
