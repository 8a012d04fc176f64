/*
 * Reads money totals from the database over Data.Database.MainConnection. Each command text is
 * built from strings returned by StringLookup.RbmHx0PjplI, and optional clauses are added
 * according to AppState.AppSettings.CurrentSoftware. GetAmountBetweenDates combines the two
 * private helpers, ComputeTotalAmount and ComputeDatedAmount, by subtracting one cumulative amount
 * from another. The c-based methods share one naming rule: c == -1 swaps the base string for key
 * 59744 for the one for key 91452 and resets c to 0 before it is appended to table names. The
 * single-value methods read only the first row and keep 0 when there is no row, or when the
 * value's text matches the text for key 8837.
 */
using System;
using System.Data.OleDb;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using yK9r96aFGciXalOJend;

namespace Licensing
{
    internal partial class AccessGuard : Data.Database
    {
        /// <summary>
        /// Returns one value for the table named by the text for key 99950, then the base string,
        /// then c. For example, c == 5 appends the base for 59744 followed by "5", while c == -1
        /// appends the base for 91452 followed by "0". No parameters are bound, so the whole
        /// command is plain text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double GetPeriodAmount(int c)
        {
            string coaTableName = StringLookup.RbmHx0PjplI(59744);
            // -1 is a switch rather than a suffix: it changes the base string and turns c into 0,
            // so it never reaches a table name as "-1".
            if (c == -1)
            {
                coaTableName = StringLookup.RbmHx0PjplI(91452);
                c = 0;
            }
            double result = 0;
            string query = StringLookup.RbmHx0PjplI(96060);
            // AS appears in all three product checks, so it receives every optional clause.
            // Finance receives only the second one, and Check only the first one.
            if (AppState.AppSettings.CurrentSoftware == Softwares.Accounting || AppState.AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == Softwares.Check || AppState.AppSettings.CurrentSoftware == Softwares.AS)
            {
                query += StringLookup.RbmHx0PjplI(96930);
            }
            if (AppState.AppSettings.CurrentSoftware == Softwares.Accounting || AppState.AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == Softwares.Finance || AppState.AppSettings.CurrentSoftware == Softwares.Loan || AppState.AppSettings.CurrentSoftware == Softwares.AS)
            {
                query += StringLookup.RbmHx0PjplI(97722);
            }
            if (AppState.AppSettings.CurrentSoftware == Softwares.Loan || AppState.AppSettings.CurrentSoftware == Softwares.AS)
            {
                // This clause is added only while the base is still the one for key 59744, so a
                // call with c == -1 never gets it, even for Loan or AS.
                if (coaTableName == StringLookup.RbmHx0PjplI(59744))
                {
                    query += StringLookup.RbmHx0PjplI(99288);
                }
            }
            query += StringLookup.RbmHx0PjplI(99950) + coaTableName + c.ToString();
            OleDbDataReader dr = new OleDbCommand(query, Data.Database.MainConnection).ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                // Only the first row is read. A value whose text equals the key-8837 text is
                // skipped, which leaves result at 0 instead of passing that text to Double.Parse.
                if (dr[StringLookup.RbmHx0PjplI(91430)].ToString() != StringLookup.RbmHx0PjplI(8837))
                {
                    result = Double.Parse(dr[StringLookup.RbmHx0PjplI(91430)].ToString());
                }
            }
            dr.Close();
            return result;
        }

        /// <summary>
        /// Works out the amount for a period as the difference of two cumulative amounts, each of
        /// which is already sign-adjusted by isDebit inside the helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double GetAmountBetweenDates(int c, DateTime? sDate, DateTime? eDate, bool isDebit)
        {
            // Moves the end bound forward one day before it is used as a cut-off. An end of day N
            // is passed to ComputeDatedAmount as day N+1.
            if (eDate != null)
                eDate = eDate.Value.AddDays(1);
            // With no end date, the upper figure is the all-time total, so the result is
            // everything from the sDate cut-off onward. With both dates, it is cutoff(eDate+1)
            // minus cutoff(sDate).
            if (eDate == null)
                return ComputeTotalAmount(c, isDebit) - ComputeDatedAmount(c, sDate, isDebit);
            else
                return ComputeDatedAmount(c, eDate, isDebit) - ComputeDatedAmount(c, sDate, isDebit);
        }

        /// <summary>
        /// Returns the amount for the tables selected by c, limited by the sDate cut-off when sDate
        /// is given. Debit results are returned as read, and credit results are negated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static double ComputeDatedAmount(int c, DateTime? sDate, bool isDebit)
        {
            string coaTableName = StringLookup.RbmHx0PjplI(59744);
            if (c == -1)
            {
                coaTableName = StringLookup.RbmHx0PjplI(91452);
                c = 0;
            }
            // These start as "" because the build below sits in a try whose catch swallows errors,
            // so they must be definitely assigned before they are used later.
            string SampleTable = "";
            string LedgerTable = "";
            string jobTable = "";
            string cashTable = "";
            try
            {
                // Three of the names end with the text for key 65022, but the cash table name does
                // not. ComputeTotalAmount builds the same four names with no suffix on any of
                // them.
                SampleTable = StringLookup.RbmHx0PjplI(91474) + coaTableName + c.ToString() + StringLookup.RbmHx0PjplI(65022);
                LedgerTable = StringLookup.RbmHx0PjplI(91496) + coaTableName + c.ToString() + StringLookup.RbmHx0PjplI(65022);
                jobTable = StringLookup.RbmHx0PjplI(91518) + coaTableName + c.ToString() + StringLookup.RbmHx0PjplI(65022);
                cashTable = StringLookup.RbmHx0PjplI(91538) + coaTableName + c.ToString();
            }
            catch { }

            double result = 0;
            string query = "";

            // The debit query starts from the key-99978 text plus the cash table. The credit query
            // starts from the key-102074 text and never uses the cash table.
            if (isDebit)
            {
                query = StringLookup.RbmHx0PjplI(99978) + cashTable;
                // Without sDate, no ledger or job clauses are added, so only the opening text and
                // the closing key-95994 text remain.
                if (sDate != null)
                {
                    query += StringLookup.RbmHx0PjplI(100226) + LedgerTable + StringLookup.RbmHx0PjplI(100448);
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Accounting || AppState.AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == Softwares.Check || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                        query += StringLookup.RbmHx0PjplI(100540) + jobTable + StringLookup.RbmHx0PjplI(100776);
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Accounting || AppState.AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == Softwares.Finance || AppState.AppSettings.CurrentSoftware == Softwares.Loan || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                        query += StringLookup.RbmHx0PjplI(101002) + jobTable + StringLookup.RbmHx0PjplI(101270) + jobTable + StringLookup.RbmHx0PjplI(101572) + jobTable + StringLookup.RbmHx0PjplI(101876);
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Loan || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                    {
                        if (coaTableName == StringLookup.RbmHx0PjplI(59744))
                        {
                            query += StringLookup.RbmHx0PjplI(95154) + jobTable + StringLookup.RbmHx0PjplI(101972);
                        }
                    }
                }
                query += StringLookup.RbmHx0PjplI(95994);
            }
            else
            {
                query = StringLookup.RbmHx0PjplI(102074);
                if (sDate != null)
                {
                    query += StringLookup.RbmHx0PjplI(102284) + SampleTable + StringLookup.RbmHx0PjplI(102522);
                    // The credit side uses the same three product groups as the debit side, but
                    // with its own clause texts around jobTable.
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Accounting || AppState.AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == Softwares.Check || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                        query += StringLookup.RbmHx0PjplI(92394) + jobTable + StringLookup.RbmHx0PjplI(100776);
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Accounting || AppState.AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == Softwares.Finance || AppState.AppSettings.CurrentSoftware == Softwares.Loan || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                        query += StringLookup.RbmHx0PjplI(93266) + jobTable + StringLookup.RbmHx0PjplI(102616) + jobTable + StringLookup.RbmHx0PjplI(102934) + jobTable + StringLookup.RbmHx0PjplI(103248);
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Loan || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                    {
                        if (coaTableName == StringLookup.RbmHx0PjplI(59744))
                        {
                            query += StringLookup.RbmHx0PjplI(103340) + jobTable + StringLookup.RbmHx0PjplI(103718);
                        }
                    }
                }
                query += StringLookup.RbmHx0PjplI(95994);
            }
            OleDbCommand cmd = new OleDbCommand(query, Data.Database.MainConnection);
            // OleDb binds parameters by position, not by name. The date value is added under
            // exactly the same condition that appended the dated clauses, so clause text and
            // parameter stay paired.
            if (sDate != null)
                cmd.Parameters.AddWithValue(StringLookup.RbmHx0PjplI(96020), sDate.Value);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                // The value is read from the key-96036 column, unlike GetPeriodAmount, which reads
                // the key-91430 column.
                if (dr[StringLookup.RbmHx0PjplI(96036)].ToString() != StringLookup.RbmHx0PjplI(8837))
                {
                    result = Double.Parse(dr[StringLookup.RbmHx0PjplI(96036)].ToString());
                }
            }
            dr.Close();
            // Credit sums are sign-flipped, so a raw value of -40 comes back as 40 and a raw 40
            // comes back as -40.
            if (isDebit)
                return result;
            else
                return result * -1;
        }

        /// <summary>
        /// Works like ComputeDatedAmount without a date. The ledger or sample clause is always
        /// appended, closed by the key-103822 text, and no parameter is bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static double ComputeTotalAmount(int c, bool isDebit)
        {
            string coaTableName = StringLookup.RbmHx0PjplI(59744);
            if (c == -1)
            {
                coaTableName = StringLookup.RbmHx0PjplI(91452);
                c = 0;
            }
            string SampleTable = "";
            string LedgerTable = "";
            string jobTable = "";
            string cashTable = "";
            try
            {
                SampleTable = StringLookup.RbmHx0PjplI(91474) + coaTableName + c.ToString();
                LedgerTable = StringLookup.RbmHx0PjplI(91496) + coaTableName + c.ToString();
                jobTable = StringLookup.RbmHx0PjplI(91518) + coaTableName + c.ToString();
                cashTable = StringLookup.RbmHx0PjplI(91538) + coaTableName + c.ToString();
            }
            catch { }

            double result = 0;
            string query = "";
            if (isDebit)
            {
                query = StringLookup.RbmHx0PjplI(99978) + cashTable;
                // The ledger clause is unconditional here, unlike the dated version, which adds it
                // only when sDate is present.
                query += StringLookup.RbmHx0PjplI(100226) + LedgerTable + StringLookup.RbmHx0PjplI(103822);
                {
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Accounting || AppState.AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == Softwares.Check || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                        query += StringLookup.RbmHx0PjplI(103872) + jobTable + StringLookup.RbmHx0PjplI(104240);
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Accounting || AppState.AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == Softwares.Finance || AppState.AppSettings.CurrentSoftware == Softwares.Loan || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                        query += StringLookup.RbmHx0PjplI(101002) + jobTable + StringLookup.RbmHx0PjplI(104298) + jobTable + StringLookup.RbmHx0PjplI(104560) + jobTable + StringLookup.RbmHx0PjplI(104240);
                    // This has the same rule as the dated version: the Loan/AS clause is dropped
                    // when c == -1 has replaced the base string.
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Loan || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                    {
                        if (coaTableName == StringLookup.RbmHx0PjplI(59744))
                        {
                            query += StringLookup.RbmHx0PjplI(104830) + jobTable + StringLookup.RbmHx0PjplI(105090);
                        }
                    }
                }
                query += StringLookup.RbmHx0PjplI(95994);
            }
            else
            {
                query = StringLookup.RbmHx0PjplI(102074);
                query += StringLookup.RbmHx0PjplI(102284) + SampleTable + StringLookup.RbmHx0PjplI(103822);
                {
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Accounting || AppState.AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == Softwares.Check || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                        query += StringLookup.RbmHx0PjplI(105200) + jobTable + StringLookup.RbmHx0PjplI(104240);
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Accounting || AppState.AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == Softwares.Finance || AppState.AppSettings.CurrentSoftware == Softwares.Loan || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                        query += StringLookup.RbmHx0PjplI(93266) + jobTable + StringLookup.RbmHx0PjplI(105580) + jobTable + StringLookup.RbmHx0PjplI(105866) + jobTable + StringLookup.RbmHx0PjplI(104240);
                    if (AppState.AppSettings.CurrentSoftware == Softwares.Loan || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                    {
                        if (coaTableName == StringLookup.RbmHx0PjplI(59744))
                        {
                            query += StringLookup.RbmHx0PjplI(103340) + jobTable + StringLookup.RbmHx0PjplI(104240);
                        }
                    }
                }
                query += StringLookup.RbmHx0PjplI(95994);
            }
            OleDbDataReader dr = new OleDbCommand(query, Data.Database.MainConnection).ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                if (dr[StringLookup.RbmHx0PjplI(96036)].ToString() != StringLookup.RbmHx0PjplI(8837))
                {
                    result = Double.Parse(dr[StringLookup.RbmHx0PjplI(96036)].ToString());
                }
            }
            dr.Close();
            // The same sign rule as ComputeDatedAmount keeps both helpers consistent, so their
            // difference in GetAmountBetweenDates has one sign convention.
            if (isDebit)
                return result;
            else
                return result * -1;
        }

        /// <summary>
        /// Sums every returned row, splitting the values by sign into a credit bucket and a debit
        /// bucket. It then returns one of them depending on isCredit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double GetCreditOrDebitTotal(bool isCredit, DateTime? sDate, DateTime? eDate, bool comm_included)
        {
            string query = StringLookup.RbmHx0PjplI(106140);
            {
                // comm_included matters only for Accounting, AccountingPlus and AS. The Loan/AS
                // clause is added whatever comm_included is.
                if ((AppState.AppSettings.CurrentSoftware == Softwares.Accounting || AppState.AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == Softwares.AS) && comm_included)
                    query += StringLookup.RbmHx0PjplI(107324);
                if (AppState.AppSettings.CurrentSoftware == Softwares.Loan || AppState.AppSettings.CurrentSoftware == Softwares.AS)
                    query += StringLookup.RbmHx0PjplI(108840);
            }
            query += StringLookup.RbmHx0PjplI(110648);

            // The command comes from ValdaLor.Code.Utils.GetDateCmd, given the finished query, the
            // key-110914 text and both optional dates.
            OleDbCommand cmd = ValdaLor.Code.Utils.GetDateCmd(query, StringLookup.RbmHx0PjplI(110914), sDate, eDate);
            OleDbDataReader dr = cmd.ExecuteReader();
            double Credit = 0, Debit = 0;
            // Every row is read, unlike the other methods here, which read only the first row.
            while (dr.Read())
            {
                double m = 0;
                if (dr[StringLookup.RbmHx0PjplI(110948)].ToString() != StringLookup.RbmHx0PjplI(8837))
                {
                    m = Double.Parse(dr[StringLookup.RbmHx0PjplI(110948)].ToString());
                }
                // Positive values count as credit. Negative values and zero go to Debit, where
                // zero changes nothing.
                if (m > 0)
                    Credit += m; else
                    Debit += m;
            }
            dr.Close();
            // Debit gathered only values of zero or below, so negating it gives a non-negative
            // figure. Rows of 5, -3 and -2 give Credit 5 and Debit 5.
            Debit *= -1;

            if (isCredit)
                return Credit;
            else
                return Debit;
        }

        /// <summary>
        /// Reads one total for the dated range, using the key-110968 query and the key-111084 text
        /// passed to GetDateCmd. It returns 0 when there is no row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double GetOpeningTotalForPeriod(DateTime? sDate, DateTime? eDate)
        {
            string query = StringLookup.RbmHx0PjplI(110968);
            OleDbCommand cmd = ValdaLor.Code.Utils.GetDateCmd(query, StringLookup.RbmHx0PjplI(111084), sDate, eDate);
            OleDbDataReader dr = cmd.ExecuteReader();
            double result = 0;
            if (dr.HasRows)
            {
                dr.Read();
                // The key-110948 column is shared by GetCreditOrDebitTotal and the three period
                // methods.
                if (dr[StringLookup.RbmHx0PjplI(110948)].ToString() != StringLookup.RbmHx0PjplI(8837))
                {
                    result = Double.Parse(dr[StringLookup.RbmHx0PjplI(110948)].ToString());
                }
            }
            dr.Close();
            return result;
        }

        /// <summary>
        /// Same shape as GetOpeningTotalForPeriod, differing only in the query text (key 111104)
        /// and the text passed to GetDateCmd (key 111232).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double GetClosingTotalForPeriod(DateTime? sDate, DateTime? eDate)
        {
            string query = StringLookup.RbmHx0PjplI(111104);
            OleDbCommand cmd = ValdaLor.Code.Utils.GetDateCmd(query, StringLookup.RbmHx0PjplI(111232), sDate, eDate);
            OleDbDataReader dr = cmd.ExecuteReader();
            double result = 0;
            if (dr.HasRows)
            {
                dr.Read();
                if (dr[StringLookup.RbmHx0PjplI(110948)].ToString() != StringLookup.RbmHx0PjplI(8837))
                {
                    result = Double.Parse(dr[StringLookup.RbmHx0PjplI(110948)].ToString());
                }
            }
            dr.Close();
            return result;
        }
        /// <summary>
        /// Same shape again, using query key 111258 and GetDateCmd text key 111374. The first row's
        /// key-110948 value is returned as read, with no sign change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double GetMovementTotalForPeriod(DateTime? sDate, DateTime? eDate)
        {
            string query = StringLookup.RbmHx0PjplI(111258);
            OleDbCommand cmd = ValdaLor.Code.Utils.GetDateCmd(query, StringLookup.RbmHx0PjplI(111374), sDate, eDate);
            OleDbDataReader dr = cmd.ExecuteReader();
            double result = 0;
            if (dr.HasRows)
            {
                dr.Read();
                if (dr[StringLookup.RbmHx0PjplI(110948)].ToString() != StringLookup.RbmHx0PjplI(8837))
                {
                    result = Double.Parse(dr[StringLookup.RbmHx0PjplI(110948)].ToString());
                }
            }
            dr.Close();
            return result;
        }
    }
}
