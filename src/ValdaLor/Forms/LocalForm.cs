using System;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// The base of the program's windows: right-to-left, as none of them sets it itself.
    /// </summary>
    public class LocalForm : Form
    {
        public LocalForm()
        {
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
        }
    }
}
