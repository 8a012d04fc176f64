using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// A borderless window with its own title (lblFormName), a line under it (lblSep) and a close
    /// button. Subclasses size these in InitializeComponent and then call Init.
    /// </summary>
    public class LocalProForm : LocalForm
    {
        protected Button btnClose;
        protected Label lblFormName;
        protected Label lblSep;

        public LocalProForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            lblFormName = new Label { Location = Point.Empty, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 11F, FontStyle.Bold) };
            lblSep = new Label { BackColor = SystemColors.ControlDark };
            btnClose = new Button { Text = "×", Size = new Size(50, 50), FlatStyle = FlatStyle.Flat, TabStop = false };
            btnClose.Click += (s, e) => Close();
            Controls.Add(lblFormName);
            Controls.Add(lblSep);
            Controls.Add(btnClose);
        }

        /// <summary>Shows the window's Text as its title and puts the line under the title.</summary>
        protected void Init()
        {
            lblFormName.Text = Text;
            lblSep.Location = new Point(lblFormName.Left, lblFormName.Bottom);
        }
    }
}
