/*
 * Keeps a nullable date behind a text box: typing parses the text into the value, leaving the box
 * rewrites the value in the chosen calendar, and the button opens a MonthCalendar popup. SetValue
 * is where the value changes and ValueChanged fires; ToolStripEasyDateTime only forwards
 * properties to a hosted EasyDateTime.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ValdaLor
{
    /// <summary>
    /// A date box: the date is typed as yyyy/MM/dd (Persian calendar when UsePersianFormat,
    /// else Gregorian) or picked from a calendar under the small button. Text that is not a
    /// date leaves Value null.
    /// </summary>
    public class EasyDateTime : UserControl
    {
        private static readonly PersianCalendar Persian = new PersianCalendar();
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        private readonly Button drop = new Button { Dock = DockStyle.Right, Width = 20, TabStop = false };
        /// <summary>
        /// Null or a date at midnight: the setter strips the time and Parse builds dates without
        /// one.
        /// </summary>
        private DateTime? current;
        private bool usePersian;

        public event EventHandler ValueChanged;

        public RightToLeft CalendarRightToLeft { get; set; }
        public Color CalendarTitleBackColor { get; set; }

        public EasyDateTime()
        {
            Controls.Add(box);
            Controls.Add(drop);
            Height = box.PreferredHeight;
            // Typing sets the value without rewriting the text, so the edit isn't disturbed;
            // unparseable text gives null.
            box.TextChanged += (s, e) => SetValue(Parse(box.Text), false);
            // On leave a valid date is rewritten in normalized form, e.g. 1402/1/5 becomes
            // 1402/01/05.
            box.Leave += (s, e) => ShowValue();
            drop.Click += (s, e) => ShowCalendar();
            drop.Paint += (s, e) =>
            {
                int x = drop.Width / 2, y = drop.Height / 2;
                e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
            };
        }

        /// <summary>The box keeps the size its window gives it, also on a tool strip.</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            return Size;
        }

        public DateTime? Value
        {
            get { return current; }
            set
            {
                SetValue(value.HasValue ? value.Value.Date : (DateTime?)null, true);
                // ShowValue leaves text alone for null, so the setter clears the box itself.
                if (!value.HasValue) box.Text = "";
            }
        }

        public bool UsePersianFormat
        {
            get { return usePersian; }
            set { usePersian = value; ShowValue(); }
        }

        private void SetValue(DateTime? v, bool show)
        {
            bool changed = v != current;
            current = v;
            // ShowValue sets box.Text, which raises TextChanged and re-parses the written text
            // into the same date, so ValueChanged fires once.
            if (show) ShowValue();
            if (changed && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Writes the value back as text; typed text that is not a date stays.</summary>
        private void ShowValue()
        {
            if (!current.HasValue) return;
            DateTime d = current.Value;
            box.Text = usePersian
                ? string.Format("{0:0000}/{1:00}/{2:00}", Persian.GetYear(d), Persian.GetMonth(d), Persian.GetDayOfMonth(d))
                : d.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }

        private DateTime? Parse(string text)
        {
            // Accepts '/', '-' or '.' as separators, with Persian or Arabic-Indic digits turned
            // Latin first.
            string[] parts = Latin(text).Split('/', '-', '.');
            int y, m, d;
            if (parts.Length != 3 || !int.TryParse(parts[0], out y) || !int.TryParse(parts[1], out m) || !int.TryParse(parts[2], out d))
                return null;
            try
            {
                // Out-of-range parts such as month 13 throw, which maps to null.
                return usePersian ? Persian.ToDateTime(y, m, d, 0, 0, 0, 0) : new DateTime(y, m, d);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        private static string Latin(string s)
        {
            char[] c = s.Trim().ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] >= '\u06F0' && c[i] <= '\u06F9') c[i] = (char)('0' + c[i] - '\u06F0');
                else if (c[i] >= '\u0660' && c[i] <= '\u0669') c[i] = (char)('0' + c[i] - '\u0660');
            }
            return new string(c);
        }

        private void ShowCalendar()
        {
            // A new calendar and popup are built on each click; Closed disposes the popup.
            MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1, RightToLeft = CalendarRightToLeft, RightToLeftLayout = true };
            if (!CalendarTitleBackColor.IsEmpty) cal.TitleBackColor = CalendarTitleBackColor;
            if (current.HasValue) cal.SetDate(current.Value);
            ToolStripDropDown popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(cal) { Margin = Padding.Empty, Padding = Padding.Empty });
            // Picking goes through Value, so the text is rewritten and ValueChanged fires when the
            // date differs.
            cal.DateSelected += (s, e) => { Value = e.Start; popup.Close(); box.Focus(); };
            popup.Closed += (s, e) => popup.Dispose();
            // Opens just below the control, at its left edge.
            popup.Show(this, new Point(0, Height));
        }
    }

    public class ToolStripEasyDateTime : ToolStripControlHost
    {
        public ToolStripEasyDateTime() : base(new EasyDateTime())
        {
            Size = new Size(100, 21);
        }

        private EasyDateTime Date { get { return (EasyDateTime)Control; } }

        public DateTime? Value
        {
            get { return Date.Value; }
            set { Date.Value = value; }
        }

        public bool UsePersianFormat
        {
            get { return Date.UsePersianFormat; }
            set { Date.UsePersianFormat = value; }
        }

        public RightToLeft CalendarRightToLeft
        {
            get { return Date.CalendarRightToLeft; }
            set { Date.CalendarRightToLeft = value; }
        }

        public Color CalendarTitleBackColor
        {
            get { return Date.CalendarTitleBackColor; }
            set { Date.CalendarTitleBackColor = value; }
        }
    }
}
