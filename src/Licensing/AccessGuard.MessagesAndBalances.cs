/*
 * Static methods on the partial AccessGuard class run database statements chosen by the current
 * product, AppState.AppSettings.CurrentSoftware. The statement text comes from StringLookup.Get by
 * numeric key, and keys are sometimes joined with filter or id values. The Show* methods hand each
 * text to ExecuteCommand in a fixed order and read nothing back. The balance methods build OleDb
 * queries against MainConnection and read one row. IsBalanceBelow and ReadAmount open and close
 * the connection themselves, but GetPeriodBalance and GetBalanceToDate use it as found and leave
 * it open.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;

namespace Licensing
{
    partial class AccessGuard : Data.Database
    {
        /// <summary>
        /// Hands two lookup texts to ExecuteCommand on every call, with no product check, first
        /// 81492 and then 81538.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowWelcomeMessages()
        {
            ExecuteCommand(StringLookup.Get(81492));
            ExecuteCommand(StringLookup.Get(81538));
        }

        /// <summary>
        /// Like ShowWelcomeMessages, this runs two fixed lookup texts in order, 81596 and then
        /// 81652, for every product.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowRegistrationMessages()
        {
            ExecuteCommand(StringLookup.Get(81596));
            ExecuteCommand(StringLookup.Get(81652));
        }

        /// <summary>
        /// Every product gets 81720 and 81762, and the rest depends on the product. Coin stops
        /// there. Bourse also gets 81812. Any product that is neither Bourse nor Coin gets 81812
        /// and then the five texts 81860 to 82050. AS gets all of those and 82098 last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowEditionMessages() {
            ExecuteCommand(StringLookup.Get(81720));
            ExecuteCommand(StringLookup.Get(81762));
            if (AppState.AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Coin) {
                ExecuteCommand(StringLookup.Get(81812));
            }
            if (AppState.AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Bourse && 
				AppState.AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Coin) {
                ExecuteCommand(StringLookup.Get(81860));
                ExecuteCommand(StringLookup.Get(81904));
                ExecuteCommand(StringLookup.Get(81954));
                ExecuteCommand(StringLookup.Get(81998));
                ExecuteCommand(StringLookup.Get(82050));
            }
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                ExecuteCommand(StringLookup.Get(82098));
            }
        }

        /// <summary>
        /// 82142 always runs. The next two run only when the product is none of Finance, Loan or
        /// Coin, so for example Order runs three texts and Loan runs one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowFinanceNotices() {
            ExecuteCommand(StringLookup.Get(82142));
            if (AppState.AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Finance && 
				AppState.AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Loan && 
				AppState.AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Coin) {
                ExecuteCommand(StringLookup.Get(82194));
                ExecuteCommand(StringLookup.Get(82246));
            }
        }

        /// <summary>
        /// There are three exclusive paths, and the early returns keep them from falling into the
        /// shared tail below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowProductNotices()
        {
            // Bourse and Coin share three statements, but the first one is swapped. Bourse uses
            // 82300 and Coin overwrites sql with 82398 before it runs.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Bourse || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                string sql = StringLookup.Get(82300);
                if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
                { 
                    sql = StringLookup.Get(82398);
                }
                ExecuteCommand(sql);
                sql = StringLookup.Get(82498);
                ExecuteCommand(sql);
                sql = StringLookup.Get(82606);
                ExecuteCommand(sql);
                return;
            }
            // Order runs its own four texts and returns. Key 82812 is also used by the general
            // path below.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Order)
            {
                ExecuteCommand(StringLookup.Get(82722));
                ExecuteCommand(StringLookup.Get(82812));
                ExecuteCommand(StringLookup.Get(82922));
                ExecuteCommand(StringLookup.Get(83054));
                return;
            }
            // Every product except Bourse, Coin and Order reaches here and runs these four in
            // order.
            ExecuteCommand(StringLookup.Get(83136));
			ExecuteCommand(StringLookup.Get(83186));
			ExecuteCommand(StringLookup.Get(83288));
			ExecuteCommand(StringLookup.Get(82812));
            // Only Inventory, AccountingPlus and AS add these three after the shared four.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Inventory || 
				AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
				AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                ExecuteCommand(StringLookup.Get(83426));
                ExecuteCommand(StringLookup.Get(83486));
                ExecuteCommand(StringLookup.Get(83536));
            }
        }

        /// <summary>
        /// Traced by product: Bourse runs 83598 then 83676, and Coin runs 83598 only. Check runs
        /// 83778 and 83822. Any other product runs those two plus 84200 and 83676. Key 83676 is
        /// reached by two branches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowCheckWarnings() {
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Bourse || 
				AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Coin) {
                ExecuteCommand(StringLookup.Get(83598));
                if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Bourse) {
                    ExecuteCommand(StringLookup.Get(83676));
                    // Nothing follows the if/else, so this return leaves the flow as it would be
                    // without it.
                    return;
                }
            } else {
                ExecuteCommand(StringLookup.Get(83778));
                ExecuteCommand(StringLookup.Get(83822));
                if (AppState.AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Check) {
                    ExecuteCommand(StringLookup.Get(84200));
                    ExecuteCommand(StringLookup.Get(83676));
                }
            }
        }

        /// <summary>
        /// 84294 runs for every product. Inventory, AccountingPlus and AS add two more texts after
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowAccountingHints() {
            ExecuteCommand(StringLookup.Get(84294));
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Inventory || 
				AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
				AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                ExecuteCommand(StringLookup.Get(84372));
                ExecuteCommand(StringLookup.Get(84454));
            }
        }

        /// <summary>
        /// The blocks are independent and run in written order, so a product can match several. AS
        /// matches every condition and runs 84568, 84654, 84736, 84948, 84994, 85036 and the final
        /// four, ten texts in all. Accounting runs 84842 in place of 84736, plus 84948, 84994 and
        /// the final four.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowStartupChecks() {
            ExecuteCommand(StringLookup.Get(84568));
            ExecuteCommand(StringLookup.Get(84654));
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                ExecuteCommand(StringLookup.Get(84736));
            } else {
                ExecuteCommand(StringLookup.Get(84842));
            }
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || 
				AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
				AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                ExecuteCommand(StringLookup.Get(84948));
            }
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Factor || 
				AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || 
				AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
				AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Order ||
				AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                ExecuteCommand(StringLookup.Get(84994));
            }
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                ExecuteCommand(StringLookup.Get(85036));
            }
            // These four closing texts run for every product, after all the product-specific ones.
            ExecuteCommand(StringLookup.Get(85080));
            ExecuteCommand(StringLookup.Get(85124));
            ExecuteCommand(StringLookup.Get(85176));
            ExecuteCommand(StringLookup.Get(85224));
        }

        /// <summary>
        /// Returns true when DebitSum minus CreditSum falls below limit. For example, debit 500,
        /// credit 200 and limit 400 give 300 &lt; 400, so the result is true. DebitSum and
        /// CreditSum are static members that this call overwrites when a row is read. With no row
        /// they keep whatever values they held before, and the comparison uses those.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsBalanceBelow(int id, int filterId, double limit) {
            string firstFilter = "";
            string secondFilter = "";
            string thirdFilter = "";

            // A filterId of 0 leaves all three filters empty, so the query fragments join
            // directly. For filterId 7, each filter is its own lookup fragment followed by "7".
            if (filterId != 0) {
                firstFilter = StringLookup.Get(85302) + filterId.ToString();
                secondFilter = StringLookup.Get(85340) + filterId.ToString();
                thirdFilter = StringLookup.Get(85380) + filterId.ToString();
            }

            Utils.OpenConnection();
            // The query is built by concatenation: most joins add firstFilter, one adds
            // secondFilter and one adds thirdFilter, and the text ends with the id. The id values
            // are ints, so they add only digits.
            OleDbDataReader reader = new OleDbCommand(StringLookup.Get(85420) + firstFilter + 
				StringLookup.Get(86424) + firstFilter + 
				StringLookup.Get(86842) + firstFilter + 
				StringLookup.Get(87198) + firstFilter + 
				StringLookup.Get(87546) + firstFilter + 
				StringLookup.Get(87906) + secondFilter + 
				StringLookup.Get(88456) + thirdFilter + 
				StringLookup.Get(88992) + firstFilter + 
				StringLookup.Get(89336) + firstFilter + 
				StringLookup.Get(89706) + id.ToString(), MainConnection).ExecuteReader();
            if (reader.HasRows) {
                reader.Read();
                // double.Parse throws if either field is empty or not a number, and then
                // reader.Close and MainConnection.Close below are never reached.
                DebitSum = double.Parse(reader[StringLookup.Get(89948)].ToString());
                CreditSum = double.Parse(reader[StringLookup.Get(89960)].ToString());
            }
            reader.Close();
            MainConnection.Close();

            if (DebitSum - CreditSum < limit) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns 0 when no row comes back or when the field is empty. Any other non-numeric text
        /// makes double.Parse throw before the reader and connection are closed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ReadAmount(int id) {

            Utils.OpenConnection();

            double value = 0;
            OleDbDataReader reader = new OleDbCommand(StringLookup.Get(89978) + id.ToString(), MainConnection).ExecuteReader();
            if (reader.HasRows) {
                reader.Read();
                if (reader[StringLookup.Get(91430)].ToString() != "") {
                    value = double.Parse(reader[StringLookup.Get(91430)].ToString());
                }
            }
            reader.Close();
            MainConnection.Close();

            return value;
        }

        /// <summary>
        /// MainConnection must already be open, since neither this method nor GetBalanceToDate
        /// opens it. A null bound means that side is open-ended. Only toDate is shifted, so
        /// fromDate is passed through as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double GetPeriodBalance(int id, DateTime? fromDate, DateTime? toDate) {

            if (toDate != null) {
                // Moves the upper bound to midnight of the next day, so the 10th at 00:00 becomes
                // the 11th at 00:00.
                toDate = toDate.Value.AddDays(1);
            }

            if (fromDate == null && toDate == null) {
                return GetPeriodAmount(id);
            } else if (fromDate == null && toDate != null) {
                return GetBalanceToDate(id, toDate);
            } else if (toDate == null) {
                // With only a start date, the amount before fromDate is subtracted from
                // GetPeriodAmount(id).
                return GetPeriodAmount(id) - GetBalanceToDate(id, fromDate);
            } else {
                // With both bounds, the result is a difference of two cumulative balances. For
                // example, 900 up to the shifted toDate minus 300 up to fromDate gives 600.
                return GetBalanceToDate(id, toDate) - GetBalanceToDate(id, fromDate);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static double GetBalanceToDate(int id, DateTime? date) {
            string prefix = StringLookup.Get(59744);
            // An id of -1 selects the other prefix and is rewritten to 0, so every clause then
            // ends in that prefix followed by "0". It also turns off the Loan/AS block below,
            // which checks for the default prefix.
            if (id == -1) {
                prefix = StringLookup.Get(91452);
                id = 0;
            }

            string firstClause = "";
            string secondClause = "";
            string detailClause = "";
            string fieldList = "";
            // If building a clause throws, the empty catch leaves that clause and the ones after
            // it as empty strings, and the query is built anyway.
            try {
                firstClause = StringLookup.Get(91474) + prefix + id.ToString() + StringLookup.Get(65022);
                secondClause = StringLookup.Get(91496) + prefix + id.ToString() + StringLookup.Get(65022);
                detailClause = StringLookup.Get(91518) + prefix + id.ToString() + StringLookup.Get(65022);
                fieldList = StringLookup.Get(91538) + prefix + id.ToString();
            } catch {
            }

            double result = 0;

            string sql;
            sql = StringLookup.Get(91570) + fieldList;
            // Without a date, the query is just the base text, fieldList and the closing fragment,
            // and no parameter is added.
            if (date != null) {
                sql += StringLookup.Get(91806) + firstClause + StringLookup.Get(92042) + secondClause + StringLookup.Get(92310);
                // Accounting, AccountingPlus, Check and AS add one detailClause block.
                if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || 
					AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
					AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Check ||
					AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
				{
					sql += StringLookup.Get(92394) + detailClause + StringLookup.Get(92642) + detailClause + StringLookup.Get(93048);
				}
                // Accounting, AccountingPlus, Finance, Loan and AS add six more detailClause
                // blocks. AS and the two Accounting products therefore get both groups.
                if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting ||
                    AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                    AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Finance ||
                    AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan ||
                    AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
                {
					sql += StringLookup.Get(93266) + detailClause + StringLookup.Get(93530) + detailClause + StringLookup.Get(93832) + detailClause + StringLookup.Get(94158) + detailClause + StringLookup.Get(94456) + detailClause + StringLookup.Get(94764) + detailClause + StringLookup.Get(95064);
                }
                if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
                {
                    // Compares against the same default lookup that prefix starts as, so this is
                    // true only when id was not -1.
                    if (prefix == StringLookup.Get(59744))
                    {
                        sql += StringLookup.Get(95154) + detailClause + StringLookup.Get(95474) + detailClause + StringLookup.Get(95898);
                    }
                }
            }

            sql += StringLookup.Get(95994);
            OleDbCommand command = new OleDbCommand(sql, MainConnection);
            if (date != null)  {
                // OleDb binds parameters by position rather than by name. This single date value
                // is the only parameter, and it is added only when the date fragments are present.
                command.Parameters.AddWithValue(StringLookup.Get(96020), date.Value);
            }
            OleDbDataReader reader = command.ExecuteReader();

            if (reader.HasRows) {
                reader.Read();
                // An empty field leaves result at 0. Non-numeric text makes double.Parse throw
                // before reader.Close runs.
                if (reader[StringLookup.Get(96036)].ToString() != "")
                    result = double.Parse(reader[StringLookup.Get(96036)].ToString());
            }
            reader.Close();

            return result;
        }

		}

}
