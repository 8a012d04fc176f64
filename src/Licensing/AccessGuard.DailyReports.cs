/*
 * Copies rows selected for one date into new rows through the shared MainConnection. Each public
 * method runs a select parameterised with the date and parses every returned row into a
 * DailyRecord. It then closes the reader, fetches a starting id with a scalar query and runs one
 * insert per record, with ids counted up from that start. Within a method the whole read finishes
 * before any write begins, and the methods share nothing but the connection and DailyRecord. Every
 * insert except the detail row in SaveDailyTotals also binds the date plus one day and a fixed
 * looked-up string.
 */
using Data;
using System.Runtime.CompilerServices;

namespace Licensing
{
    partial class AccessGuard : Database
    {
        /// <summary>
        /// For each record, inserts a row keyed by totalId and then a row keyed by detailId that
        /// binds the same totalId, so each detail row points at the row written just before it.
        /// With two records and starting ids 10 and 50, the rows get 11/51 and 12/52.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveDailyTotals(System.DateTime date)
        {
            System.Collections.Generic.List<DailyRecord> records = new System.Collections.Generic.List<DailyRecord>();
            System.Data.OleDb.OleDbCommand selectCommand = new System.Data.OleDb.OleDbCommand(Strings.StringLookup.Get(126898), MainConnection);
            // OleDb binds parameters by their position, not by their names. The order of the
            // AddWithValue calls must therefore match the placeholders in the query text, whatever
            // name keys are passed.
            selectCommand.Parameters.AddWithValue(Strings.StringLookup.Get(112796), date);
            // While this reader is open, no other command can run on MainConnection, so every row
            // is buffered in records and the reader is closed before any insert.
            System.Data.OleDb.OleDbDataReader reader = selectCommand.ExecuteReader();
            using (reader)
            while (reader.Read())
            {
                DailyRecord record = new DailyRecord();
                // Each column goes through ToString and is parsed with the current culture. A
                // DBNull value becomes an empty string and throws FormatException, as does text
                // the culture cannot read. Parsing ends before any insert, so a bad row stops the
                // method with nothing written.
                record.Sequence = int.Parse(reader[Strings.StringLookup.Get(120964)].ToString());
                record.Term = int.Parse(reader[Strings.StringLookup.Get(119210)].ToString());
                record.Penalty = double.Parse(reader[Strings.StringLookup.Get(120998)].ToString());
                record.Number = int.Parse(reader[Strings.StringLookup.Get(125754)].ToString());
                record.Amount = double.Parse(reader[Strings.StringLookup.Get(125776)].ToString());
                records.Add(record);
            }
            reader.Close();
            // The scalar result is unboxed straight to int, so a null result, DBNull or a numeric
            // type other than int throws here. The empty catch swallows that and any other failure
            // of the query, leaving totalId at 0, so the first row gets id 1.
            int totalId = 0;
            try
            {
                totalId = (int)ExecuteScalarQuery(Strings.StringLookup.Get(127486));
            }
            catch
            {
            }
            // A second, independent counter for the detail rows, with the same fallback to 0 when
            // the lookup throws.
            int detailId = 0;
            try
            {
                detailId = (int)ExecuteScalarQuery(Strings.StringLookup.Get(127554));
            }
            catch
            {
            }
            for (int index = 0; index < records.Count; index++)
            {
                // The ratio of Penalty to Amount: Penalty 15 and Amount 300 give 0.05. Dividing
                // doubles by zero does not throw but yields Infinity, or NaN for 0/0, so the ratio
                // stays 0 whenever either value is 0.
                double ratio = 0;
                if (records[index].Penalty != 0 && records[index].Amount != 0)
                    ratio = records[index].Penalty / records[index].Amount;
                // The counter is incremented before use, so ids continue after the fetched start:
                // a start of 41 gives the first record 42.
                totalId++;
                System.Data.OleDb.OleDbCommand totalCommand = new System.Data.OleDb.OleDbCommand(Strings.StringLookup.Get(127646), MainConnection);
                totalCommand.Parameters.AddWithValue(Strings.StringLookup.Get(128086), totalId);
                totalCommand.Parameters.AddWithValue(Strings.StringLookup.Get(121576), records[index].Sequence);
                // The written date is one day after the date used for selection, so selecting the
                // 5th writes the 6th. AddDays throws for the last representable day.
                totalCommand.Parameters.AddWithValue(Strings.StringLookup.Get(128104), date.AddDays(1));
                totalCommand.Parameters.AddWithValue(Strings.StringLookup.Get(128126), records[index].Penalty);
                // A fixed looked-up string, the same for every row and every method in this file.
                totalCommand.Parameters.AddWithValue(Strings.StringLookup.Get(128150), Strings.StringLookup.Get(121644));
                totalCommand.Parameters.AddWithValue(Strings.StringLookup.Get(119420), records[index].Term);
                // Each insert runs as its own statement. If a later one throws, the rows written
                // for earlier records stay and the remaining records are skipped.
                totalCommand.ExecuteNonQuery();
                detailId++;
                System.Data.OleDb.OleDbCommand detailCommand = new System.Data.OleDb.OleDbCommand(Strings.StringLookup.Get(128172), MainConnection);
                detailCommand.Parameters.AddWithValue(Strings.StringLookup.Get(128516), detailId);
                // The same name key and the same value as the id of the total row inserted just
                // above, which ties this detail row to it.
                detailCommand.Parameters.AddWithValue(Strings.StringLookup.Get(128086), totalId);
                detailCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126806), records[index].Number);
                detailCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126830), records[index].Amount);
                // Either the computed quotient or 0 from the guard above.
                detailCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126860), ratio);
                detailCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Follows the same read-then-insert flow as SaveDailyTotals, but also reads Count and
        /// Surcharge. It writes one combined row per record under a single id sequence instead of a
        /// linked pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveDailyDetails(System.DateTime date)
        {
            System.Collections.Generic.List<DailyRecord> records = new System.Collections.Generic.List<DailyRecord>();
            System.Data.OleDb.OleDbCommand selectCommand = new System.Data.OleDb.OleDbCommand(Strings.StringLookup.Get(128546), MainConnection);
            selectCommand.Parameters.AddWithValue(Strings.StringLookup.Get(112796), date);
            System.Data.OleDb.OleDbDataReader reader = selectCommand.ExecuteReader();
            using (reader)
            while (reader.Read())
            {
                DailyRecord record = new DailyRecord();
                record.Sequence = int.Parse(reader[Strings.StringLookup.Get(120964)].ToString());
                record.Term = int.Parse(reader[Strings.StringLookup.Get(119210)].ToString());
                record.Number = int.Parse(reader[Strings.StringLookup.Get(125754)].ToString());
                // Count is parsed as an int, so a fractional or empty value throws before any
                // insert.
                record.Count = int.Parse(reader[Strings.StringLookup.Get(129124)].ToString());
                record.Penalty = double.Parse(reader[Strings.StringLookup.Get(120998)].ToString());
                record.Amount = double.Parse(reader[Strings.StringLookup.Get(125776)].ToString());
                record.Surcharge = double.Parse(reader[Strings.StringLookup.Get(129152)].ToString());
                records.Add(record);
            }
            reader.Close();
            int rowId = 0;
            try
            {
                // The same unboxing rule as elsewhere: a result that is not a boxed int, or a
                // failing query, leaves rowId at 0.
                rowId = (int)ExecuteScalarQuery(Strings.StringLookup.Get(125800));
            }
            catch
            {
            }

            for (int index = 0; index < records.Count; index++)
            {
                // With a start of 7 and three records, the rows get ids 8, 9 and 10.
                rowId++;
                System.Data.OleDb.OleDbCommand insertCommand = new System.Data.OleDb.OleDbCommand(Strings.StringLookup.Get(129182), MainConnection);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126366), rowId);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(121576), records[index].Sequence);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126382), date.AddDays(1));
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126402), records[index].Penalty);
                // The same fixed looked-up string as the other inserts.
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126424), Strings.StringLookup.Get(121644));
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(119420), records[index].Term);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126806), records[index].Number);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126830), records[index].Amount);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(129744), records[index].Count);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(129774), records[index].Surcharge);
                insertCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads the same columns and writes one row per record like SaveDailyDetails, but through
        /// different select and insert texts. Its starting id comes from the same scalar query that
        /// SaveDailyTotals uses for totalId. Its id, date, penalty and fixed-string parameters
        /// reuse the name keys of that method's total rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveDailyReport(System.DateTime date)
        {
            System.Collections.Generic.List<DailyRecord> records = new System.Collections.Generic.List<DailyRecord>();
            System.Data.OleDb.OleDbCommand selectCommand = new System.Data.OleDb.OleDbCommand(Strings.StringLookup.Get(129810), MainConnection);
            selectCommand.Parameters.AddWithValue(Strings.StringLookup.Get(112796), date);
            System.Data.OleDb.OleDbDataReader reader = selectCommand.ExecuteReader();
            using (reader)
            while (reader.Read())
            {
                DailyRecord record = new DailyRecord();
                record.Sequence = int.Parse(reader[Strings.StringLookup.Get(120964)].ToString());
                record.Term = int.Parse(reader[Strings.StringLookup.Get(119210)].ToString());
                record.Number = int.Parse(reader[Strings.StringLookup.Get(125754)].ToString());
                record.Count = int.Parse(reader[Strings.StringLookup.Get(129124)].ToString());
                record.Penalty = double.Parse(reader[Strings.StringLookup.Get(120998)].ToString());
                record.Amount = double.Parse(reader[Strings.StringLookup.Get(125776)].ToString());
                record.Surcharge = double.Parse(reader[Strings.StringLookup.Get(129152)].ToString());
                records.Add(record);
            }
            reader.Close();
            int rowId = 0;
            try
            {
                // The start is fetched afresh on each call, so this counter never carries over
                // from SaveDailyTotals even though the query text is the same.
                rowId = (int)ExecuteScalarQuery(Strings.StringLookup.Get(127486));
            }
            catch
            {
            }
            for (int index = 0; index < records.Count; index++)
            {
                rowId++;
                System.Data.OleDb.OleDbCommand insertCommand = new System.Data.OleDb.OleDbCommand(Strings.StringLookup.Get(130394), MainConnection);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(128086), rowId);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(121576), records[index].Sequence);
                // The next-day date again, bound in the same position as in the total rows of
                // SaveDailyTotals.
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(128104), date.AddDays(1));
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(128126), records[index].Penalty);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(128150), Strings.StringLookup.Get(121644));
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(119420), records[index].Term);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126806), records[index].Number);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126830), records[index].Amount);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(129744), records[index].Count);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(129774), records[index].Surcharge);
                insertCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads two extra values, Rank and Fee. Term and Penalty come from column keys that differ
        /// from the other select loops. The insert binds the fixed string, Term, Rank, Penalty and
        /// Fee right after the date, in an order unlike the other inserts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveExtendedDailyReport(System.DateTime date)
        {
            System.Collections.Generic.List<DailyRecord> records = new System.Collections.Generic.List<DailyRecord>();
            System.Data.OleDb.OleDbCommand selectCommand = new System.Data.OleDb.OleDbCommand(Strings.StringLookup.Get(130976), MainConnection);
            selectCommand.Parameters.AddWithValue(Strings.StringLookup.Get(112796), date);
            System.Data.OleDb.OleDbDataReader reader = selectCommand.ExecuteReader();
            using (reader)
            while (reader.Read())
            {
                DailyRecord record = new DailyRecord();
                record.Sequence = int.Parse(reader[Strings.StringLookup.Get(120964)].ToString());
                // The same Term field here is filled from a differently keyed column than in the
                // other methods.
                record.Term = int.Parse(reader[Strings.StringLookup.Get(131736)].ToString());
                record.Rank = int.Parse(reader[Strings.StringLookup.Get(131754)].ToString());
                record.Number = int.Parse(reader[Strings.StringLookup.Get(125754)].ToString());
                record.Count = int.Parse(reader[Strings.StringLookup.Get(129124)].ToString());
                record.Penalty = double.Parse(reader[Strings.StringLookup.Get(131772)].ToString());
                // Fee is read only in this method; the other methods leave it at its default.
                record.Fee = double.Parse(reader[Strings.StringLookup.Get(131798)].ToString());
                record.Amount = double.Parse(reader[Strings.StringLookup.Get(125776)].ToString());
                record.Surcharge = double.Parse(reader[Strings.StringLookup.Get(129152)].ToString());
                records.Add(record);
            }
            reader.Close();
            int rowId = 0;
            try
            {
                // A start-id query of its own, with the same fallback to 0 on any failure.
                rowId = (int)ExecuteScalarQuery(Strings.StringLookup.Get(131824));
            }
            catch
            {
            }
            for (int index = 0; index < records.Count; index++)
            {
                rowId++;
                // The placeholders in this insert text must follow the order of the AddWithValue
                // calls below, because OleDb binds by position.
                System.Data.OleDb.OleDbCommand insertCommand = new System.Data.OleDb.OleDbCommand(Strings.StringLookup.Get(131908), MainConnection);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(132648), rowId);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(121576), records[index].Sequence);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(132674), date.AddDays(1));
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(132704), Strings.StringLookup.Get(121644));
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(132734), records[index].Term);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(132754), records[index].Rank);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(132774), records[index].Penalty);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(132808), records[index].Fee);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126806), records[index].Number);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(126830), records[index].Amount);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(129744), records[index].Count);
                insertCommand.Parameters.AddWithValue(Strings.StringLookup.Get(129774), records[index].Surcharge);
                insertCommand.ExecuteNonQuery();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveDailyBalances(System.DateTime date)
        {
            System.Collections.Generic.List<DailyRecord> records = new System.Collections.Generic.List<DailyRecord>();
            // The select text is built from up to three pieces. The middle piece is appended only
            // when CurrentSoftware equals one of the three listed values; any other setting runs
            // the first and last pieces alone.
            string query = Strings.StringLookup.Get(132842);
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
                query += Strings.StringLookup.Get(134174);
            query += Strings.StringLookup.Get(135460);
            System.Data.OleDb.OleDbCommand selectCommand = new System.Data.OleDb.OleDbCommand(query, MainConnection);
            // The date is the only parameter bound, whichever pieces make up the query.
            selectCommand.Parameters.AddWithValue(Strings.StringLookup.Get(112796), date);
            System.Data.OleDb.OleDbDataReader reader = selectCommand.ExecuteReader();
            using (reader)
            while (reader.Read())
            {
                DailyRecord record = new DailyRecord();
                // Only Sequence and Penalty are read, so the other DailyRecord fields keep their
                // defaults and are never written.
                record.Sequence = int.Parse(reader[Strings.StringLookup.Get(120964)].ToString());
                record.Penalty = double.Parse(reader[Strings.StringLookup.Get(120998)].ToString());
                records.Add(record);
            }
            reader.Close();

            // Two counters, one per destination, each started from its own scalar query and
            // falling back to 0 independently.
            int positiveId = 0;
            try
            {
                positiveId = (int)ExecuteScalarQuery(Strings.StringLookup.Get(135586));
            }
            catch
            {
            }

            int negativeId = 0;
            try
            {
                negativeId = (int)ExecuteScalarQuery(Strings.StringLookup.Get(135670));
            }
            catch
            {
            }

            for (int index = 0; index < records.Count; index++)
            {
                // A strictly positive Penalty goes to the first insert; zero and negative values
                // go to the second. A Penalty of 20 is written as 20 under positiveId, and -12.5
                // as 12.5 under negativeId.
                if (records[index].Penalty > 0)
                {
                    positiveId++;
                    // query is reassigned here, so its assembled select text is no longer used
                    // after the read loop.
                    query = Strings.StringLookup.Get(135746);
                    System.Data.OleDb.OleDbCommand positiveCommand = new System.Data.OleDb.OleDbCommand(query, MainConnection);
                    positiveCommand.Parameters.AddWithValue(Strings.StringLookup.Get(136108), positiveId);
                    positiveCommand.Parameters.AddWithValue(Strings.StringLookup.Get(121576), records[index].Sequence);
                    positiveCommand.Parameters.AddWithValue(Strings.StringLookup.Get(136134), date.AddDays(1));
                    positiveCommand.Parameters.AddWithValue(Strings.StringLookup.Get(136164), records[index].Penalty);
                    positiveCommand.Parameters.AddWithValue(Strings.StringLookup.Get(136196), Strings.StringLookup.Get(121644));
                    positiveCommand.ExecuteNonQuery();
                }
                else
                {
                    // Counts only the non-positive records, so each id sequence stays gapless
                    // within its own destination.
                    negativeId++;
                    query = Strings.StringLookup.Get(136226);
                    System.Data.OleDb.OleDbCommand negativeCommand = new System.Data.OleDb.OleDbCommand(query, MainConnection);
                    negativeCommand.Parameters.AddWithValue(Strings.StringLookup.Get(136552), negativeId);
                    negativeCommand.Parameters.AddWithValue(Strings.StringLookup.Get(121576), records[index].Sequence);
                    negativeCommand.Parameters.AddWithValue(Strings.StringLookup.Get(136574), date.AddDays(1));
                    // Negated so a negative Penalty is stored as a positive amount. A Penalty of 0
                    // becomes negative zero, which still compares equal to 0.
                    negativeCommand.Parameters.AddWithValue(Strings.StringLookup.Get(136600), records[index].Penalty * -1);
                    negativeCommand.Parameters.AddWithValue(Strings.StringLookup.Get(136628), Strings.StringLookup.Get(121644));
                    // Executed per record, so any records handled before a failure stay written in
                    // their respective destinations.
                    negativeCommand.ExecuteNonQuery();
                }
            }
        }
    }
}
