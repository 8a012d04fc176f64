/*
 * Builds display strings from a name and its parts, and maps category codes 1 to 21 to a label
 * prefix and a default flag. Each optional part is added only when its
 * ValdaLor.Code.Utils.DisplayData setting equals 2 and the part is not the empty string. All
 * literal text comes from StringLookup.RbmHx0PjplI by numeric key, so the same key gives the same
 * separator in both name builders. GetCategoryLabel and GetDefaultFlag switch over the same code
 * range, and both fall back to their starting value for any other code.
 */
using System;
using DWORD = System.Int64;
using BYTE = System.SByte;
using Microsoft.Win32;
using System.Management;
using System.Security.Cryptography;

namespace Licensing {
    /// <summary>
    /// Label and flag helpers driven by the display settings
    /// </summary>
    internal partial class AccessGuard : Data.Database {

        /// <summary>
        /// Static, so one value is shared by every caller in the process.
        /// </summary>
        public static double DebitSum;
        public static double CreditSum;

        /// <summary>
        /// Appends the sub-group and group to the name when selected
        /// </summary>
        public static string JoinWithSubAndGroup(string name, string subGroup, string group) {
            // Parts go after the name in a fixed order, sub-group then group, each preceded by the
            // separator from key 68534. With only the sub-group setting at 2, "A", "B", "C" gives
            // "A" + separator + "B". A null part passes the != "" test and joins as empty text,
            // leaving a trailing separator.
            string result = name;
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectSub == 2 && subGroup != "") {
                result = result + StringLookup.RbmHx0PjplI(68534) + subGroup;
            }
            // Checked after the sub-group, so when both settings are 2 the group always ends up
            // last.
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectGroup == 2 && group != "") {
                result = result + StringLookup.RbmHx0PjplI(68534) + group;
            }

            return result;
        }

        /// <summary>
        /// Builds the display name from group, sub-group, name, serial and table number
        /// </summary>
        public static string BuildDisplayName(string name, string subGroup, string group, string serial, string tableNo) {
            // Built left to right: group and sub-group go before the name, each followed by the
            // key 68534 separator, then serial and table number go after it. With every setting at
            // 2, the result is group, sep, subGroup, sep, name, key 65342 text, serial, key 21974
            // text, key 23664 text, tableNo.
            string display = "";
            if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2 && group != "")
            {
                display = display + group + StringLookup.RbmHx0PjplI(68534);
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2 && subGroup != "")
            {
                display = display + subGroup + StringLookup.RbmHx0PjplI(68534);
            }

            // The name is always included, even when empty or when every setting is off.
            display += name;

            if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2 && serial != "")
            {
                // The serial sits between two different lookup strings, key 65342 before it and
                // key 21974 after it.
                display = display + StringLookup.RbmHx0PjplI(65342) + serial + StringLookup.RbmHx0PjplI(21974);
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorTableNo == 2 && tableNo != "")
            {
                // The table number gets the key 23664 text as its prefix. Every occurrence of the
                // key 11414 text inside it is replaced with that same key 23664 text.
                display = display + StringLookup.RbmHx0PjplI(23664) + tableNo.Replace(StringLookup.RbmHx0PjplI(11414), StringLookup.RbmHx0PjplI(23664));
            }
            return display;

        }

        /// <summary>
        /// Label for a category code followed by the formatted number
        /// </summary>
        public static string GetCategoryLabel(int category, int number) {
            // Stays empty for any code outside 1 to 21, so the method then returns only the
            // formatted number.
            string label = "";
            switch (category) {
                case 1:
                    label = StringLookup.RbmHx0PjplI(62250);
                    break;
                case 2:
                    label = StringLookup.RbmHx0PjplI(62322);
                    break;
                case 3:
                    label = StringLookup.RbmHx0PjplI(62018);
                    break;
                case 4:
                    label = StringLookup.RbmHx0PjplI(15474);
                    break;
                case 5:
                    label = StringLookup.RbmHx0PjplI(61762);
                    break;
                case 6:
                    label = StringLookup.RbmHx0PjplI(15060);
                    break;
                case 7:
                    label = StringLookup.RbmHx0PjplI(15452);
                    break;
                case 8:
                    label = StringLookup.RbmHx0PjplI(61970);
                    break;
                case 9:
                    label = StringLookup.RbmHx0PjplI(61882);
                    break;
                case 10:
                    label = StringLookup.RbmHx0PjplI(61786);
                    break;
                case 11:
                    label = StringLookup.RbmHx0PjplI(15430);
                    break;
                case 12:
                    label = StringLookup.RbmHx0PjplI(62314);
                    break;
                case 13:
                    label = StringLookup.RbmHx0PjplI(62362);
                    break;
                case 14:
                    label = StringLookup.RbmHx0PjplI(15408);
                    break;
                case 15:
                    label = StringLookup.RbmHx0PjplI(61858);
                    break;
                case 16:
                    label = StringLookup.RbmHx0PjplI(15042);
                    break;
                case 17:
                    label = StringLookup.RbmHx0PjplI(1968);
                    break;
                case 18:
                    label = StringLookup.RbmHx0PjplI(62178);
                    break;
                case 19:
                    label = StringLookup.RbmHx0PjplI(61730);
                    break;
                case 20:
                    label = StringLookup.RbmHx0PjplI(62234);
                    break;
                case 21:
                    label = StringLookup.RbmHx0PjplI(61866);
                    break;
            }

            // Always appended whatever the category, using the format string from key 68544.
            label += number.ToString(StringLookup.RbmHx0PjplI(68544));

            return label;
        }

        /// <summary>
        /// Default flag for a category code
        /// </summary>
        public static bool GetDefaultFlag(int category) {
            // Codes outside 1 to 21 keep this starting true. Inside the range, codes 1, 3, 4, 7,
            // 9, 11, 13, 16, 17 and 20 give true and the other eleven give false. For example,
            // category 2 returns false and category 99 returns true.
            bool flag = true;
            switch (category) {
                case 1:
                    flag = true;
                    break;
                case 2:
                    flag = false;
                    break;
                case 3:
                    flag = true;
                    break;
                case 4:
                    flag = true;
                    break;
                case 5:
                    flag = false;
                    break;
                case 6:
                    flag = false;
                    break;
                case 7:
                    flag = true;
                    break;
                case 8:
                    flag = false;
                    break;
                case 9:
                    flag = true;
                    break;
                case 10:
                    flag = false;
                    break;
                case 11:
                    flag = true;
                    break;
                case 12:
                    flag = false;
                    break;
                case 13:
                    flag = true;
                    break;
                case 14:
                    flag = false;
                    break;
                case 15:
                    flag = false;
                    break;
                case 16:
                    flag = true;
                    break;
                case 17:
                    flag = true;
                    break;
                case 18:
                    flag = false;
                    break;
                case 19:
                    flag = false;
                    break;
                case 20:
                    flag = true;
                    break;
                case 21:
                    flag = false;
                    break;
            }
            return flag;
        }
    }
}
