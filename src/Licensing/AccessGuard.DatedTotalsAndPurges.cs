/*
 * Runs aggregate and delete statements against Database.MainConnection for data tied to dates.
 * Each Query method sums or counts one column, reads a single aggregate cell named expr1006, and
 * returns 0 when that cell is empty; the ranged ones pass a half-open window to
 * ValdaLor.Code.Utils.GetDateCmd. The Purge methods bind one exact DateTime as a "?" parameter and
 * run their statements in sequence, picking extra tables by AppSettings.CurrentSoftware.
 * PrintDatedNames and SaveTotalsPerId first fill a list from a reader and close it, and only then
 * issue commands for each item.
 */
using System;
using System.Collections.Generic;
using ValdaLor.Classes;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using AppState;
using Data;
namespace Licensing
{
    internal partial class AccessGuard : Database
    {
        #region 更新

        /// <summary>
        /// Sums SalepricerealNoTax over Sale rows where yesterday &lt;= SaleTime &lt; today. The
        /// upper bound is exclusive, so with a window from one midnight to the next, a row stamped
        /// exactly at the closing midnight counts only in the following window.
        /// </summary>
        public static double QuerySalesBetweenDates(DateTime? yesterday,DateTime? today)
        {
            string sqlselect = @"Select SUM(SalepricerealNoTax) from Sale where SaleTime >=?and SaleTime <?";
            double db_SaleAmountYesterday = 0;

            // GetDateCmd receives the two bounds in the same order as the two placeholders appear
            // in the SQL text.
            OleDbDataReader odr = ValdaLor.Code.Utils.GetDateCmd(sqlselect, StringLookup.GetString(111518), yesterday,today).ExecuteReader();

            // A SUM without GROUP BY yields one row even when nothing matches, so HasRows is true
            // and the test that matters is the one below.
            if (odr.HasRows)
            {
                odr.Read();
                // When no row falls in the window, SUM returns NULL. That arrives as DBNull, whose
                // ToString is an empty string, so the result stays 0 instead of reaching
                // Double.Parse.
                if (odr["expr1006"].ToString() != "")
                {
                    // The sum goes through ToString and Double.Parse, both under the current
                    // culture, so the two conversions agree on the decimal separator.
                    db_SaleAmountYesterday = Double.Parse(odr["expr1006"].ToString());
                }
            }
            odr.Close();
            return db_SaleAmountYesterday;
        }
        /// <summary>
        /// Uses the same query and the same handling of an empty result as QuerySalesBetweenDates;
        /// only the StringLookup key passed to GetDateCmd differs.
        /// </summary>
        public static double QuerySaleTotalBetweenDates(DateTime? yesterday,DateTime? today)
        {
            string sqlSaleAmountToday = @"Select SUM(SalepricerealNoTax) from Sale where SaleTime >=?and SaleTime <?";

            double db_SaleAmountToday = 0;

            OleDbDataReader odr = ValdaLor.Code.Utils.GetDateCmd(sqlSaleAmountToday, StringLookup.GetString(111748), yesterday,today).ExecuteReader();

            if (odr.HasRows)
            {
                odr.Read();
                if (odr["expr1006"].ToString() != "")
                {
                    db_SaleAmountToday = Double.Parse(odr["expr1006"].ToString());
                }
            }
            odr.Close();

            return db_SaleAmountToday;
        }
        /// <summary>
        /// Sums PricerealNoTax from Buy over the half-open window yesterday &lt;= BuyTime &lt;
        /// today, returning 0 when no purchase falls inside it.
        /// </summary>
        public static double QueryPurchasesBetweenDates(DateTime? yesterday,DateTime? today)
        {
            string sqlBuyAmountYesterday = @"Select SUM(PricerealNoTax) from Buy where BuyTime >=?and BuyTime <?";
           double  db_BuyAmountYesterday = 0;

            OleDbDataReader odr = ValdaLor.Code.Utils.GetDateCmd(sqlBuyAmountYesterday, StringLookup.GetString(112136), yesterday,today).ExecuteReader();
            if (odr.HasRows)
            {
                odr.Read();
                if (odr["expr1006"].ToString() != "")
                {
                    db_BuyAmountYesterday = Double.Parse(odr["expr1006"].ToString());
                }
            }
            odr.Close();
            return db_BuyAmountYesterday;
        }
        /// <summary>
        /// Sums AmounRealCosts from Costs by SignDate over the same half-open window; an empty
        /// window gives 0.
        /// </summary>
        public static double QueryExpensesBetweenDates(DateTime? yesterday,DateTime? today)
        {
            string sqlExpensesAmountYesterday = @"Select SUM(AmounRealCosts) from Costs where SignDate >=?and SignDate <?";
           double  db_ExpensesAmountYesterday = 0;

            OleDbDataReader odr = ValdaLor.Code.Utils.GetDateCmd(sqlExpensesAmountYesterday, StringLookup.GetString(112338), yesterday,today).ExecuteReader();

            if (odr.HasRows)
            {
                odr.Read();
                if (odr["expr1006"].ToString() != "")
                {
                    db_ExpensesAmountYesterday = Double.Parse(odr["expr1006"].ToString());
                }
            }
            odr.Close();
            return db_ExpensesAmountYesterday;
        }
        public static double QueryDiscountsBetweenDates(DateTime? yesterday,DateTime? today)
        {
            // Unlike the other totals, the SQL text itself comes from StringLookup, so its table
            // and column are not visible here; the reader still expects the aggregate under the
            // name expr1006.
            string sqlDiscountAmount = StringLookup.GetString(112360);
            double db_DiscountAmount = 0;

            OleDbDataReader odr = ValdaLor.Code.Utils.GetDateCmd(sqlDiscountAmount, StringLookup.GetString(112338), yesterday,today).ExecuteReader();

            if (odr.HasRows)
            {
                odr.Read();
                if (odr["expr1006"].ToString() != "")
                {
                    db_DiscountAmount = Double.Parse(odr["expr1006"].ToString());
                }
            }
            odr.Close();
            return db_DiscountAmount;
        }
        /// <summary>
        /// Counts every row of StockAmount with no date filter and returns the count as a double.
        /// </summary>
        public static double QueryGrandTotal()
        {
            string sqlHistoryCount = @"Select COUNT(*) from StockAmount";

            double db_HistoryCount = 0;

            // Builds the command directly on MainConnection instead of through GetDateCmd, because
            // this query has nothing to bind.
            OleDbCommand cmd = new OleDbCommand(sqlHistoryCount, Database.MainConnection);
            OleDbDataReader odr = cmd.ExecuteReader();

            if (odr.HasRows)
            {
                odr.Read();
                if (odr["expr1006"].ToString() != "")
                {
                    db_HistoryCount = Double.Parse(odr["expr1006"].ToString());
                }
            }
            odr.Close();

            return db_HistoryCount;
        }
        /// <summary>
        /// Deletes the rows keyed by one SaleTime value from Sale and, depending on
        /// AppSettings.CurrentSoftware, from related tables. Matching is by equality, not by range.
        /// </summary>
        public static void PurgeDatedRecords(DateTime saleTime)
        {
            OleDbCommand cmd1 = new OleDbCommand(@"delete * from Sale where Sale.SaleTime =?", Database.MainConnection);
            // OleDb binds "?" by position, not by the name given to AddWithValue, so the single
            // parameter fills the single placeholder.
            cmd1.Parameters.AddWithValue("?", saleTime);
            // Each ExecuteNonQuery takes effect on its own, so if a later delete throws, the rows
            // already removed by earlier ones stay removed.
            cmd1.ExecuteNonQuery();


            OleDbCommand cmd2 = new OleDbCommand(@"delete * from Sale where SaleTime =?", Database.MainConnection);
            cmd2.Parameters.AddWithValue("?", saleTime);
            cmd2.ExecuteNonQuery();

            // This delete runs for every product except Coin.
            if (AppSettings.CurrentSoftware != Constants.Softwares.Coin)
            {
                OleDbCommand cmd3 = new OleDbCommand(@"delete * from Sale where SaleTime =?", Database.MainConnection);
                cmd3.Parameters.AddWithValue("?", saleTime);
                cmd3.ExecuteNonQuery();
            }

            // The payment, cost and return tables are cleared only when the product is neither
            // Bourse nor Coin.
            if (AppSettings.CurrentSoftware != Constants.Softwares.Bourse && AppSettings.CurrentSoftware != Constants.Softwares.Coin)
            {
                OleDbCommand cmd4 = new OleDbCommand(@"delete * from SPDTDPayment where SaleTime =?", Database.MainConnection);
                cmd4.Parameters.AddWithValue("?", saleTime);
                cmd4.ExecuteNonQuery();


                OleDbCommand cmd5 = new OleDbCommand(@"delete * from SaleCost where SaleTime =?", Database.MainConnection);
                cmd5.Parameters.AddWithValue("?", saleTime);
                cmd5.ExecuteNonQuery();

                OleDbCommand cmd6 = new OleDbCommand(@"delete * from SaleReturn where SaleTime =?", Database.MainConnection);
                cmd6.Parameters.AddWithValue("?", saleTime);
                cmd6.ExecuteNonQuery();

                OleDbCommand cmd7 = new OleDbCommand(@"delete * from SaleReturnCost where SaleTime =?", Database.MainConnection);
                cmd7.Parameters.AddWithValue("?", saleTime);
                cmd7.ExecuteNonQuery();

                // The text of this delete comes from StringLookup, but it still takes the same
                // single saleTime parameter.
                OleDbCommand cmd8 = new OleDbCommand(StringLookup.GetString(113410), Database.MainConnection);
                cmd8.Parameters.AddWithValue("?", saleTime);
                cmd8.ExecuteNonQuery();
            }

            // SaleId is cleared only when the product is AS.
            if (AppSettings.CurrentSoftware == Constants.Softwares.AS)
            {
                OleDbCommand cmd9 = new OleDbCommand(@"delete * from SaleId where SaleTime =?", Database.MainConnection);
                cmd9.Parameters.AddWithValue("?", saleTime);
                cmd9.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Deletes Costs rows whose SignDate equals costsTime. OtherCosts and
        /// ProfitCostBCConvertCosts are cleared too, unless the product is Finance, Loan or Coin.
        /// </summary>
        public static void PurgeCostRecords(DateTime costsTime)
        {
            OleDbCommand cmd1 = new OleDbCommand(@"delete * from Costs where SignDate = ?", Database.MainConnection);
            cmd1.Parameters.AddWithValue("?", costsTime);
            cmd1.ExecuteNonQuery();

            if (AppSettings.CurrentSoftware != Constants.Softwares.Finance && AppSettings.CurrentSoftware != Constants.Softwares.Loan
                &&AppSettings.CurrentSoftware!= Constants.Softwares.Coin)
            {
                OleDbCommand cmd2 = new OleDbCommand(@"delete * from OtherCosts where SignDate = ?", Database.MainConnection);
                cmd2.Parameters.AddWithValue("?", costsTime);
                cmd2.ExecuteNonQuery();

                OleDbCommand cmd3 = new OleDbCommand(@"delete * from ProfitCostBCConvertCosts where SignDate = ?", Database.MainConnection);
                cmd3.Parameters.AddWithValue("?", costsTime);
                cmd3.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Runs two pairs of statements, plus two more pairs unless the product is Bourse or Coin.
        /// In each pair the first statement binds tradeTime, and the second, which takes no
        /// parameters, runs only after the first has completed.
        /// </summary>
        public static void PurgeTradeRecords(DateTime tradeTime)
        {
            OleDbCommand cmd1 = new OleDbCommand(StringLookup.GetString(113916), Database.MainConnection);
            cmd1.Parameters.AddWithValue("?", tradeTime);
            cmd1.ExecuteNonQuery();
            // The parameterless follow-up command is created inline and not kept, since nothing is
            // bound to it.
            new OleDbCommand(StringLookup.GetString(114004), Database.MainConnection).ExecuteNonQuery();

            OleDbCommand cmd2 = new OleDbCommand(StringLookup.GetString(114236), Database.MainConnection);
            cmd2.Parameters.AddWithValue("?", tradeTime);
            cmd2.ExecuteNonQuery();
            new OleDbCommand(StringLookup.GetString(114328), Database.MainConnection).ExecuteNonQuery();

            if (AppSettings.CurrentSoftware != Constants.Softwares.Bourse && AppSettings.CurrentSoftware != Constants.Softwares.Coin)
            {
                OleDbCommand cmd3 = new OleDbCommand(StringLookup.GetString(114568), Database.MainConnection);
                cmd3.Parameters.AddWithValue("?", tradeTime);
                cmd3.ExecuteNonQuery();
                new OleDbCommand(StringLookup.GetString(114660), Database.MainConnection).ExecuteNonQuery();

                OleDbCommand cmd4 = new OleDbCommand(StringLookup.GetString(114900), Database.MainConnection);
                cmd4.Parameters.AddWithValue("?", tradeTime);
                cmd4.ExecuteNonQuery();
                new OleDbCommand(StringLookup.GetString(115000), Database.MainConnection).ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Runs seven fixed pairs with no product check; each pair is a statement bound to
        /// archiveTime followed by a parameterless one.
        /// </summary>
        public static void PurgeArchiveRecords(DateTime archiveTime)
        {
            OleDbCommand cmd1 = new OleDbCommand(StringLookup.GetString(115264), Database.MainConnection);
            cmd1.Parameters.AddWithValue("?", archiveTime);
            cmd1.ExecuteNonQuery();
            new OleDbCommand(StringLookup.GetString(115360), Database.MainConnection).ExecuteNonQuery();

            OleDbCommand cmd2 = new OleDbCommand(StringLookup.GetString(115612), Database.MainConnection);
            cmd2.Parameters.AddWithValue("?", archiveTime);
            cmd2.ExecuteNonQuery();
            new OleDbCommand(StringLookup.GetString(115704), Database.MainConnection).ExecuteNonQuery();

            OleDbCommand cmd3 = new OleDbCommand(StringLookup.GetString(115944), Database.MainConnection);
            cmd3.Parameters.AddWithValue("?", archiveTime);
            cmd3.ExecuteNonQuery();
            new OleDbCommand(StringLookup.GetString(116044), Database.MainConnection).ExecuteNonQuery();

            OleDbCommand cmd4 = new OleDbCommand(StringLookup.GetString(116308), Database.MainConnection);
            cmd4.Parameters.AddWithValue("?", archiveTime);
            cmd4.ExecuteNonQuery();
            new OleDbCommand(StringLookup.GetString(116412), Database.MainConnection).ExecuteNonQuery();

            OleDbCommand cmd5 = new OleDbCommand(StringLookup.GetString(116688), Database.MainConnection);
            cmd5.Parameters.AddWithValue("?", archiveTime);
            cmd5.ExecuteNonQuery();
            new OleDbCommand(StringLookup.GetString(116792), Database.MainConnection).ExecuteNonQuery();

            OleDbCommand cmd6 = new OleDbCommand(StringLookup.GetString(117068), Database.MainConnection);
            cmd6.Parameters.AddWithValue("?", archiveTime);
            cmd6.ExecuteNonQuery();
            new OleDbCommand(StringLookup.GetString(117172), Database.MainConnection).ExecuteNonQuery();

            OleDbCommand cmd7 = new OleDbCommand(StringLookup.GetString(117448), Database.MainConnection);
            cmd7.Parameters.AddWithValue("?", archiveTime);
            cmd7.ExecuteNonQuery();
            new OleDbCommand(StringLookup.GetString(117568), Database.MainConnection).ExecuteNonQuery();
        }
        /// <summary>
        /// Follows the same pattern as the other purges, with a single pair bound to recordTime.
        /// </summary>
        public static void PurgeRecordsForDate(DateTime recordTime)
        {
            OleDbCommand cmd1 = new OleDbCommand(StringLookup.GetString(117892), Database.MainConnection);
            cmd1.Parameters.AddWithValue("?", recordTime);
            cmd1.ExecuteNonQuery();
            new OleDbCommand(StringLookup.GetString(117990), Database.MainConnection).ExecuteNonQuery();
        }
        /// <summary>
        /// Reads a name column from the rows selected by signDate, then runs two statements for
        /// each name, each built by appending the name directly to a StringLookup prefix.
        /// </summary>
        public static void PrintDatedNames(DateTime signDate)
        {
            List<string> nameList = new List<string>();
            OleDbCommand cmd = new OleDbCommand(StringLookup.GetString(118246), Database.MainConnection);
            cmd.Parameters.AddWithValue("?", signDate);
            OleDbDataReader odr = cmd.ExecuteReader();
            // All names are collected before the reader is closed, so the commands for each name
            // run only after MainConnection has no open reader.
            while (odr.Read())
            {
                nameList.Add(odr[StringLookup.GetString(118890)].ToString());
            }
            odr.Close();

            foreach (string name in nameList)
            {
                // Both statements run once for each collected name, in list order, so a name that
                // the reader returned twice has its statements run twice.
                Database.ExecuteCommand(StringLookup.GetString(118918) + name);
                Database.ExecuteCommand(StringLookup.GetString(119018) + name);
            }
        }
        /// <summary>
        /// Reads an id list with a parameterless query, then for each id computes a value with
        /// ComputeOutstanding for signDate and writes it back with one parameterized statement.
        /// </summary>
        public static void SaveTotalsPerId(DateTime signDate)
        {
            List<int> idList = new List<int>();
            OleDbDataReader odr = new OleDbCommand(StringLookup.GetString(119130), Database.MainConnection).ExecuteReader();
            while (odr.Read())
            {
                // Each id goes through Int32.Parse, so a null or non-integer value in that column
                // throws while the list is being built, before any row is written.
                idList.Add(Int32.Parse(odr[StringLookup.GetString(119210)].ToString()));
            }
            odr.Close();

            foreach (int id in idList)
            {
                double amount = ComputeOutstanding(id, signDate);
                OleDbCommand cmd = new OleDbCommand(StringLookup.GetString(119226), Database.MainConnection);
                // OleDb binds by position, so amount must be added first and id second to fill the
                // placeholders of the statement in that order; the parameter names do not affect
                // binding.
                cmd.Parameters.AddWithValue(StringLookup.GetString(119384), amount);
                cmd.Parameters.AddWithValue(StringLookup.GetString(119420), id);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
