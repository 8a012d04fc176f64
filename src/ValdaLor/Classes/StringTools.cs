using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using ValdaLor.Code;
using System.Windows.Forms;

namespace ValdaLor.Classes
{
    /// <summary>
    /// ماژول راتی برای کار با رشته های ورودی
    /// </summary>
    public class StringTools
    {
        /// <summary>
        /// کد اسکی باشد
        /// </summary>
        /// <param name="str">رشته ورودی</param>
        /// <returns></returns>
        public static bool CodeASCII(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                // Any character above 127 fails. An empty string passes, and a null string throws.
                if (str[i] > 127)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// کد 39 باشد
        /// </summary>
        /// <param name="str">رشته ورودی</param>
        /// <returns></returns>
        public static bool Code39(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];

                // Only digits, uppercase letters and the seven listed symbols pass, so lowercase
                // is rejected. An empty string passes.
                if (c < '0' || c > '9')
                {
                    if (c < 'A' || c > 'Z')
                    {
                        if (c != '-' && c != '.' && c != ' ' && c != '$' &&
                            c != '/' && c != '+' && c != '%')
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// تابعی برای تشخیص ورود عدد در تکست باکس
        /// </summary>
        /// <param name="str">رشته</param>
        /// <returns></returns>
        // #### Check whether it is a number
        public static bool IsNumber(string str)
        {
            if (string.IsNullOrEmpty(str))
                return false;

            str = str.Trim();

            // These lone signs are checked after trimming.
            if (str == "." || str == "-." || str == "-")
                return false;

            if (string.IsNullOrEmpty(str))
                return false;

            // At most 20 characters pass, which is the same limit as the builder capacity in
            // GetExcellNumber.
            if (str.Length > 20)
                return false;

            int dashCount = 0;
            int slashCount = 0;
            int dotCount = 0;

            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (c == '.')
                {
                    dotCount++;
                    if (dotCount + slashCount > 1)
                        return false;
                }
                //DateSeperator
                else if (c == '/')
                {
                    // The slash counts as a decimal separator, and GetExcellNumber turns it into a
                    // dot.
                    slashCount++;
                    if (dotCount + slashCount > 1)
                        return false;
                }
                //DashSymbol
                else if (c == '-')
                {
                    // A minus sign is accepted only first or last, so "-5" and "5-" pass while
                    // "5-3" fails.
                    if (i > 0 && i < str.Length - 1)
                        return false;

                    dashCount++;
                    if (dashCount > 1)
                        return false;
                }
                else if ((c < '0' || c > '9') &&
                    (c < 1776 || c > 1785) && //Arabic Numbers in Persian 0 - 9
                    c != ',')
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        ///  تابعی برای استاندارد کردن شماره برای خروجگیری اکسل
        /// </summary>
        /// <param name="str">رشته ورودی</param>
        /// <returns></returns>
        public static string GetExcellNumber(String str)
        {
            // The maximum capacity is 20, so input longer than 20 characters after trimming makes
            // Append throw.
            StringBuilder sb = new StringBuilder(Math.Min(str.Length, 20), 20);
            sb.Append(Converters.DateFormatter.FarsiToEnglishNo(str.Trim()));
            // A trailing minus is moved to the front, so "250-" becomes "-250".
            if (sb.Length > 0 && sb[sb.Length - 1] == '-')
            {
                sb.Remove(sb.Length - 1, 1);
                sb.Insert(0, '-');
            }

            // Commas are dropped and the slash becomes a dot, so "1,250/5" becomes "1250.5".
            sb.Replace(",", "").
                Replace('/', '.');
            return sb.ToString();

        }

        /// <summary>
        /// تابعی برای ایجاد سارید در جدول مخفی بانک اطلاعاتی
        /// </summary>
        /// <returns></returns>
        public static string AddHiddenChar()
        {
            // The marker is the single control character 0x1F.
            return '\x1F'.ToString();
        }

        /// <summary>
        /// برای آرایش اعداد مخفی جدول بانک اطلاعاتی
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string AddHiddenChar(string str)
        {
            if (string.IsNullOrEmpty(str))
                return "";

            // A string whose second character is NUL yields an empty string instead of getting the
            // marker.
            if (str.Length > 1 && str[1] == '\0')
            {
                return "";
            }
            else
            {
                return str + AddHiddenChar();
            }
        }

        /// <summary>
        /// تابعی برای استاندارد کردن سریال شناسنامه برای چاپ فاکتور
        /// </summary>
        /// <param name="serialNumber">شماره سریال</param>
        /// <param name="seriNumber">شماره سری حرف</param>
        /// <param name="seriText">شماره سری شماره</param>
        /// <returns></returns>
        public static string GetShenasnamehSerial(string serialNumber, string seriNumber, string seriText)
        {
            // Only exact empty strings count here, so null parts fall through to concatenation.
            if (seriNumber == "" && seriText == "")
            {
                // The serial comes back untrimmed when both series parts are empty.
                return serialNumber;
            }
            if (serialNumber == "")
            {
                return (seriNumber + "|" + seriText).Trim();
            }

            // For example, "123456", "12" and "A" give "123456 12|A".
            return (serialNumber + " " + seriNumber + "|" + seriText).Trim();
        }
    }
}
