/*
 * Shows a modal right-to-left dialog and folds its Windows result into a two-valued answer. Show
 * builds a MessageBoxFaForm, waits on ShowDialog and disposes it; the form lays out a system icon,
 * a word-wrapped label and a button bar, and sizes itself from the measured text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public enum MessageBoxFaButtons { OK, YesNo }

    public enum MessageBoxFaIcon { Information, Error, Question, Asterisk }

    public enum MBFDialogResult { Yes, No }

    /// <summary>
    /// Persian right-to-left message box.
    /// </summary>
    public static class MessageBoxFa
    {
        public static MBFDialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// OK and Yes answer Yes; No, Esc and closing the window answer No.
        /// </summary>
        public static MBFDialogResult Show(string text, string caption, MessageBoxFaButtons buttons, MessageBoxFaIcon icon)
        {
            // using disposes the form and its controls once the result is read.
            using (MessageBoxFaForm f = new MessageBoxFaForm(text, caption, buttons, icon))
            {
                DialogResult r = f.ShowDialog();
                return r == DialogResult.OK || r == DialogResult.Yes ? MBFDialogResult.Yes : MBFDialogResult.No;
            }
        }
    }

    public class MessageBoxFaForm : Form
    {
        public MessageBoxFaForm(string text, string caption, MessageBoxFaButtons buttons, MessageBoxFaIcon icon)
        {
            Text = caption;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;

            // Error, Question and Asterisk get their own system icons; every other value gets the
            // information icon.
            Icon ico = icon == MessageBoxFaIcon.Error ? SystemIcons.Error
                : icon == MessageBoxFaIcon.Question ? SystemIcons.Question
                : icon == MessageBoxFaIcon.Asterisk ? SystemIcons.Asterisk : SystemIcons.Information;
            PictureBox pic = new PictureBox { Image = ico.ToBitmap(), Dock = DockStyle.Left, Width = 56, SizeMode = PictureBoxSizeMode.CenterImage };
            // Measures the text wrapped at 360 pixels with the form's font; the height grows with
            // the wrapped lines.
            Size textSize = TextRenderer.MeasureText(text, Font, new Size(360, 0), TextFormatFlags.WordBreak);
            Label lbl = new Label { Name = "lblText", Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, Padding = new Padding(12, 0, 12, 0) };

            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, Padding = new Padding(8, 6, 8, 6) };
            if (buttons == MessageBoxFaButtons.YesNo)
            {
                Button yes = AddButton(bar, "btnYes", "بله", DialogResult.Yes);
                Button no = AddButton(bar, "btnNo", "خیر", DialogResult.No);
                AcceptButton = yes;
                CancelButton = no;
            }
            else
            {
                Button ok = AddButton(bar, "btnOK", "تایید", DialogResult.OK);
                AcceptButton = ok;
                // With OK as both accept and cancel button, Enter and Esc both close with
                // DialogResult.OK.
                CancelButton = ok;
            }

            // Docking runs in reverse of adding: the bar takes the bottom, the picture the left
            // side (mirrored by RightToLeftLayout), and the label fills the rest.
            Controls.Add(lbl);
            Controls.Add(pic);
            Controls.Add(bar);
            // E.g. text measuring 300x30 gives a width of 300+56+36 = 392 and a height of
            // max(30,40)+40+24 = 104.
            ClientSize = new Size(Math.Max(textSize.Width, 200) + pic.Width + 36, Math.Max(textSize.Height, 40) + bar.Height + 24);
        }

        private static Button AddButton(FlowLayoutPanel bar, string name, string caption, DialogResult result)
        {
            // A button's DialogResult makes a click close the modal form with that result.
            Button b = new Button { Name = name, Text = caption, DialogResult = result, Width = 80 };
            bar.Controls.Add(b);
            return b;
        }
    }
}
