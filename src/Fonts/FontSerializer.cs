using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace Fonts
{
    /// <summary>
    /// خواندن فونت ذخیره شده و ساختن صفحه HTML گزارش ها
    /// </summary>
    public static class FontSerializer
    {
        /// <summary>
        /// فونتی که FontConverter.ConvertToInvariantString نوشته است، مثلا "Tahoma, 9pt, style=Bold"
        /// </summary>
        public static Font ConvertFont(string text)
        {
            return (Font)new FontConverter().ConvertFromInvariantString(text);
        }

        /// <summary>
        /// صفحه راست به چپ گزارش: عنوان، جدول با سطر عنوان ستون ها، سطر مانده قبل (extra)، سطرها و سطر جمع.
        /// landscape: کاغذ A5 افقی، وگرنه A4 عمودی. سطر کوتاه تر از ستون ها، خانه اولش چند ستون را می گیرد.
        /// </summary>
        public static string BuildReportHtml(string title, List<string> headers, List<string[]> rows, string[] totals, bool landscape, string[] extra)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<!DOCTYPE html><html dir=\"rtl\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><meta charset=\"utf-8\"><title>")
              .Append(Enc(title)).Append("</title><style>@page{size:").Append(landscape ? "A5 landscape" : "A4 portrait")
              .Append("}body{font-family:Tahoma;font-size:9pt}table{border-collapse:collapse;width:100%}th,td{border:1px solid #000;padding:2px 4px}th{background:#ddd}tr.sum td{font-weight:bold}</style></head><body><h3 style=\"text-align:center\">")
              .Append(Enc(title)).Append("</h3><table>");
            AppendRow(sb, headers.ToArray(), headers.Count, "th", null);
            if (extra != null) AppendRow(sb, extra, headers.Count, "td", "sum");
            foreach (string[] row in rows) AppendRow(sb, row, headers.Count, "td", null);
            if (totals != null) AppendRow(sb, totals, headers.Count, "td", "sum");
            return sb.Append("</table></body></html>").ToString();
        }

        private static void AppendRow(StringBuilder sb, string[] cells, int columns, string tag, string cls)
        {
            sb.Append(cls == null ? "<tr>" : "<tr class=\"" + cls + "\">");
            for (int i = 0; i < cells.Length; i++)
            {
                int span = i == 0 ? Math.Max(1, columns - cells.Length + 1) : 1;
                sb.Append("<").Append(tag).Append(span > 1 ? " colspan=\"" + span + "\">" : ">")
                  .Append(Enc(cells[i])).Append("</").Append(tag).Append(">");
            }
            sb.Append("</tr>");
        }

        private static string Enc(string s)
        {
            return s == null ? "" : s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }
    }
}
