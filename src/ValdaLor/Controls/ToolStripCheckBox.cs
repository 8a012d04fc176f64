/*
 * Hosts a transparent CheckBox on a tool strip and passes Checked and CheckState straight through
 * to it.
 */
using System;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public class ToolStripCheckBox : ToolStripControlHost
    {
        public ToolStripCheckBox() : base(new CheckBox { BackColor = System.Drawing.Color.Transparent })
        {
        }

        /// <summary>
        /// Control is the CheckBox given to the base constructor, so the cast holds.
        /// </summary>
        private CheckBox Box { get { return (CheckBox)Control; } }

        public bool Checked
        {
            get { return Box.Checked; }
            set { Box.Checked = value; }
        }

        public CheckState CheckState
        {
            get { return Box.CheckState; }
            set { Box.CheckState = value; }
        }
    }
}
