using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>
    /// A text box for numbers: typing takes digits (Persian digits become Latin), a leading
    /// minus when AcceptNegative and one decimal separator when HasDecimal. The whole part is
    /// shown with group separators as it is typed; on leaving, Format is applied when it shows
    /// the same number.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public bool AcceptNegative { get; set; }
        public bool HasDecimal { get; set; }
        public string Format { get; set; }

        private static NumberFormatInfo Nf { get { return CultureInfo.CurrentCulture.NumberFormat; } }

        public double GetValue()
        {
            double v;
            return double.TryParse(Text, NumberStyles.Number, Nf, out v) ? v : 0;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (c >= '\u06F0' && c <= '\u06F9') e.KeyChar = c = (char)('0' + c - '\u06F0');
            if (c >= '\u0660' && c <= '\u0669') e.KeyChar = c = (char)('0' + c - '\u0660');
            bool ok = char.IsControl(c) || (c >= '0' && c <= '9')
                || (AcceptNegative && c.ToString() == Nf.NegativeSign && SelectionStart == 0 && !Text.Contains(Nf.NegativeSign))
                || (HasDecimal && c.ToString() == Nf.NumberDecimalSeparator && !Text.Contains(Nf.NumberDecimalSeparator));
            e.Handled = !ok;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            string shown = Grouped(Text);
            if (shown != Text)
            {
                int fromEnd = Text.Length - SelectionStart;
                Text = shown; // raises TextChanged again with the grouped text
                SelectionStart = Math.Max(0, shown.Length - fromEnd);
                return;
            }
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (Text != "" && !string.IsNullOrEmpty(Format))
            {
                double v = GetValue(), back;
                string f = v.ToString(Format, Nf);
                if (double.TryParse(f, NumberStyles.Number, Nf, out back) && back == v) Text = f;
            }
            base.OnLeave(e);
        }

        /// <summary>
        /// Keeps only a sign, digits and one decimal separator (the fraction is dropped without
        /// HasDecimal), and groups the whole part.
        /// </summary>
        private string Grouped(string text)
        {
            string dec = Nf.NumberDecimalSeparator;
            bool neg = AcceptNegative && text.StartsWith(Nf.NegativeSign);
            int d = text.IndexOf(dec);
            string whole = Digits(d < 0 ? text : text.Substring(0, d)).TrimStart('0');
            if (whole == "" && (d >= 0 || Digits(text).Length > 0)) whole = "0";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < whole.Length; i++)
            {
                if (i > 0 && (whole.Length - i) % 3 == 0) sb.Append(Nf.NumberGroupSeparator);
                sb.Append(whole[i]);
            }
            if (d >= 0 && HasDecimal) sb.Append(dec).Append(Digits(text.Substring(d + dec.Length)));
            return (neg ? Nf.NegativeSign : "") + sb;
        }

        private static string Digits(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c >= '0' && c <= '9') sb.Append(c);
                else if (c >= '\u06F0' && c <= '\u06F9') sb.Append((char)('0' + c - '\u06F0'));
                else if (c >= '\u0660' && c <= '\u0669') sb.Append((char)('0' + c - '\u0660'));
            }
            return sb.ToString();
        }
    }
}
