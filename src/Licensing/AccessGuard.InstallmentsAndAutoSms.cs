/*
 * Reads and writes installment, payment and balance data through OleDb commands on the shared
 * Data.Database.MainConnection, and sends an automatic SMS built from one row. The SQL text comes
 * from StringLookup, and some queries gain extra clauses depending on
 * AppState.AppSettings.CurrentSoftware. HasEntriesOn, HasPostingsOn and SendAutoSms open the
 * connection themselves and close it before returning. The other methods use the connection as
 * they find it, so the caller must have opened it. The row-by-row methods read every row into a
 * list and close the reader before issuing updates on the same connection.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Licensing
{
    internal partial class AccessGuard : Data.Database
    {
        /// <summary>
        /// Builds one summing query for an account and returns its total, or 0.0 when there is no
        /// row or the field is empty. An accountId of -1 swaps the prefix and uses 0 as the id, so
        /// every clause ends in "0" instead of "-1". For Loan and AS, when the prefix was not
        /// swapped, a second query over a collected id list adds to the total.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static double ComputeOutstanding(int accountId, DateTime? date)
        {
            string prefix = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(59744);
            if (accountId == -1)
            {
                prefix = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(91452);
                accountId = 0;
            }
            string firstClause = "";
            string secondClause = "";
            string thirdClause = "";
            string baseClause = "";
            try
            {
                // Each clause is the prefix and id framed by a different lookup, and baseClause
                // lacks the closing piece the other three share. If this block threw, the clauses
                // would stay empty and the query would run without an account filter.
                firstClause = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(91474) + prefix + accountId.ToString() + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(65022);
                secondClause = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(91496) + prefix + accountId.ToString() + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(65022);
                thirdClause = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(91518) + prefix + accountId.ToString() + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(65022);
                baseClause = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(91538) + prefix + accountId.ToString();
            }
            catch
            {
            }
            double total = 0.0;
            string sql = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(91570) + baseClause;
            // The date-bound clauses and the parameter added later are both tied to date.HasValue,
            // so the parameter count always matches the query.
            if (date.HasValue)
            {
                sql = sql + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(91806) + firstClause + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(136654) + secondClause + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(136924);
                // The two product sets overlap: Accounting, AccountingPlus and AS get both extra
                // parts, Check gets only this one, and Finance and Loan get only the next.
                if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Check || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
                {
                    sql = sql + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(92394) + thirdClause + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(137010) + thirdClause + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(137418);
                }
                if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Finance || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
                {
                    sql = sql + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(93266) + thirdClause + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(137638) + thirdClause + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(137942) + thirdClause + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(138258) + thirdClause + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(138560);
                }
            }
            sql += yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(95994);
            OleDbCommand command = new OleDbCommand(sql, Data.Database.MainConnection);
            if (date.HasValue)
            {
                // OleDb binds parameters by position, not by name, so this single parameter must
                // match the one placeholder the date clauses add.
                command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(96020), date.Value);
            }
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                // An empty field, such as a sum over no rows, leaves total at 0.0 instead of
                // reaching double.Parse.
                if (reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(96036)].ToString() != "")
                {
                    total = double.Parse(reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(96036)].ToString());
                }
            }
            reader.Close();
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // This is true only when the -1 branch left the prefix unchanged, so the extra
                // total is added only for a real account id.
                if (prefix == yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(59744))
                {
                    string idList = "";
                    sql = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(118246);
                    command = new OleDbCommand(sql, Data.Database.MainConnection);
                    // The nullable date is boxed here; when it has no value the box is null, so
                    // DBNull.Value is sent instead.
                    command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(112796), (object)date ?? DBNull.Value);
                    reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // Each id is wrapped in the same two lookup pieces, so the list ends with
                        // the trailing piece after the last id.
                        idList = idList + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(138652) + reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(118890)].ToString() + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(65170);
                    }
                    reader.Close();
                    if (idList != "")
                    {
                        // This drops the last three characters, which removes what was appended
                        // after the final id before the list is placed twice into the next query.
                        idList = idList.Substring(0, idList.Length - 3);
                        sql = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(138688) + idList + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(138958) + idList + yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(139320);
                        command = new OleDbCommand(sql, Data.Database.MainConnection);
                        reader = command.ExecuteReader();
                        // Read() must succeed and the field must be non-empty before anything is
                        // added, so an empty result leaves the first total unchanged.
                        if (reader.Read() && reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(96036)].ToString() != "")
                        {
                            total += double.Parse(reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(96036)].ToString());
                        }
                        reader.Close();
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Reads Number/Amount pairs for the date, then runs one update per pair. The reader is
        /// drained and closed before the updates start, because they use the same connection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RefreshInstallments(DateTime date)
        {
            List<DailyRecord> records = new List<DailyRecord>();
            OleDbCommand command = new OleDbCommand(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(139430), Data.Database.MainConnection);
            command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(112796), date);
            OleDbDataReader reader = command.ExecuteReader();
            using (reader)
            while (reader.Read())
            {
                DailyRecord record = default(DailyRecord);
                // Both fields go through ToString and Parse, so a null or non-numeric value throws
                // and stops the refresh before any update runs.
                record.Number = int.Parse(reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(145946)].ToString());
                record.Amount = double.Parse(reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(145956)].ToString());
                records.Add(record);
            }
            reader.Close();
            foreach (DailyRecord item in records)
            {
                OleDbCommand updateCommand = new OleDbCommand(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(145982), Data.Database.MainConnection);
                // The parameters are positional, so Amount must be added before Number to match
                // the update's placeholders.
                updateCommand.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(146150), item.Amount);
                updateCommand.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(126806), item.Number);
                updateCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// For each key from the first query, reads that key's records for the date and writes them
        /// back. A record updates an existing row when one matches. Otherwise it is inserted with
        /// the next sequence number, but only if its amount is non-zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AllocatePayments(DateTime date)
        {
            List<string> keys = new List<string>();
            OleDbCommand command = new OleDbCommand(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(146182), Data.Database.MainConnection);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                keys.Add(reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(146266)].ToString());
            }
            reader.Close();
            foreach (string key in keys)
            {
                List<DailyRecord> records = new List<DailyRecord>();
                // The key is bound before the date because OleDb matches parameters by order.
                command = new OleDbCommand(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(146284), Data.Database.MainConnection);
                command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(152148), key);
                command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(152168), date);
                reader = command.ExecuteReader();
                int lastSequence;
                using (reader)
                while (reader.Read())
                {
                    DailyRecord record = default(DailyRecord);
                    record.Number = int.Parse(reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(145946)].ToString());
                    record.Amount = double.Parse(reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(145956)].ToString());
                    records.Add(record);
                }
                reader.Close();
                command = new OleDbCommand(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(152184), Data.Database.MainConnection);
                // lastSequence is read once per key, before its records are written. The cast
                // throws when the scalar is null or DBNull (for example, with no rows) or is not
                // an int, and the catch then leaves it at 0.
                lastSequence = 0;
                try
                {
                    lastSequence = (int)command.ExecuteScalar();
                }
                catch
                {
                }
                foreach (DailyRecord item in records)
                {
                    command = new OleDbCommand(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(152284), Data.Database.MainConnection);
                    command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(152578), item.Amount);
                    command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(152148), key);
                    command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(126806), item.Number);
                    // An update that touches no row means no stored row matches the key and
                    // number. Zero amounts are not inserted. For example, with lastSequence 7 and
                    // two unmatched records of 100 and 0, the first is inserted as 8 and the
                    // second is skipped.
                    if (command.ExecuteNonQuery() == 0 && item.Amount != 0.0)
                    {
                        lastSequence++;
                        command = new OleDbCommand(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(152620), Data.Database.MainConnection);
                        // The insert takes sequence, key, number and amount in this order, which
                        // differs from the update's order, so each command keeps its own parameter
                        // order.
                        command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(153256), lastSequence);
                        command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(152148), key);
                        command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(126806), item.Number);
                        command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(152578), item.Amount);
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true if either of two date-filtered queries has any row. Both queries run even
        /// when the first already found rows, and the connection is closed before returning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool HasEntriesOn(DateTime date)
        {
            ValdaLor.Code.Utils.OpenConnection();
            bool found = false;
            OleDbCommand command = new OleDbCommand(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(153290), Data.Database.MainConnection);
            command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(112796), date);
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                found = true;
            }
            reader.Close();
            OleDbCommand secondCommand = new OleDbCommand(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(153454), Data.Database.MainConnection);
            secondCommand.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(112796), date);
            OleDbDataReader secondReader = secondCommand.ExecuteReader();
            if (secondReader.HasRows)
            {
                found = true;
            }
            secondReader.Close();
            Data.Database.MainConnection.Close();
            return found;
        }

        /// <summary>
        /// Like HasEntriesOn but with a single query: it opens the connection, checks whether any
        /// row exists for the date, and closes the connection again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool HasPostingsOn(DateTime date)
        {
            ValdaLor.Code.Utils.OpenConnection();
            bool found = false;
            OleDbCommand command = new OleDbCommand(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(153620), Data.Database.MainConnection);
            command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(112796), date);
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                found = true;
            }
            reader.Close();
            Data.Database.MainConnection.Close();
            return found;
        }

        /// <summary>
        /// Reads one balance value for the account, with an extra clause added only for the AS
        /// product. It returns 0.0 when no row comes back. It does not open the connection, so it
        /// relies on the caller, as SendAutoSms does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double GetAccountBalance(int accountId)
        {
            double balance = 0.0;
            string sql = yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(153814);
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                sql += yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(155942);
            }
            sql += yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(158218);
            OleDbCommand command = new OleDbCommand(sql, Data.Database.MainConnection);
            command.Parameters.AddWithValue(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(121576), accountId);
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                balance = double.Parse(reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(110948)].ToString());
            }
            reader.Close();
            return balance;
        }

        /// <summary>
        /// Fills the template of SMS section 41 (received cheques: the payer is told what they still
        /// owe) from the row for id and sends it. Returns without sending when AutoSend is off or
        /// no row has the id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SendAutoSms(int id)
        {
            // An absent section and a section with AutoSend off both end the method before any
            // database work.
            ValdaLor.Code.SMSSection section = Array.Find<ValdaLor.Code.SMSSection>(AppState.AppSettings.SmsSections, item => item.ID == 41);
            if (section == null || !section.AutoSend)
            {
                return;
            }
            string text = section.Text;
            string phone = "";
            ValdaLor.Code.Utils.OpenConnection();
            // The id is an int, so its ToString adds only digits to the query text.
            OleDbDataReader reader = new OleDbCommand(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(158226) + id.ToString(), Data.Database.MainConnection).ExecuteReader();
            string error;
            // found records whether the row existed, so the send below happens only after the
            // connection has been closed in finally.
            bool found = false;
            try
            {
                if (reader.Read())
                {
                    found = true;
                    phone = reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(158964)].ToString();
                    text = text.Replace(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(158992), reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159010)].ToString());
                    text = text.Replace(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159020), reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159034)].ToString());
                    text = text.Replace(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159058), reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159090)].ToString());
                    // The date field is cast directly to DateTime, so a DBNull there throws. The
                    // finally block still closes the reader and the connection, and no SMS is
                    // sent.
                    text = text.Replace(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159122), Converters.DateFormatter.ToPersianDate((DateTime)reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159140)]));
                    text = text.Replace(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159160), ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159176)].ToString()), true));
                    text = text.Replace(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159198), reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159230)].ToString());
                    text = text.Replace(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159254), reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159276)].ToString());
                    text = text.Replace(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159296), Converters.DateFormatter.ToPersianDate(DateTime.Today));
                    if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus)
                    {
                        // The account id is read before the reader is closed, because
                        // GetAccountBalance runs a second command on the same connection and needs
                        // no reader open there.
                        int balanceAccountId = int.Parse(reader[yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(120964)].ToString());
                        reader.Close();
                        double balance = GetAccountBalance(balanceAccountId);
                        // Only a negative balance is reported, as its absolute value; anything
                        // else shows as zero. For example, -250000 becomes 250000, and 1200
                        // becomes 0.
                        if (balance < 0.0)
                        {
                            balance *= -1.0;
                        }
                        else
                        {
                            balance = 0.0;
                        }
                        text = text.Replace(yK9r96aFGciXalOJend.StringLookup.RbmHx0PjplI(159326), ValdaLor.Code.Utils.ToNumberString(balance, true));
                    }
                }
            }
            finally
            {
                // This closes the reader a second time when the balance branch already closed it,
                // then closes the connection that OpenConnection opened above.
                reader.Close();
                Data.Database.MainConnection.Close();
            }
            if (!found)
            {
                return;
            }
            error = "";
            // The SMS goes out after the connection is closed, with the phone and filled text
            // taken from the row. The error text returned through the out parameter is left
            // unchecked here.
            ValdaLor.Code.SMS.SendSMS(phone, text, out error);
        }

        /// <summary>
        /// A value-type row holder. default(DailyRecord) zeroes every field before the readers
        /// above set Number and Amount.
        /// </summary>
        private struct DailyRecord
        {
            public int Sequence;
            public int Term;
            public int Days;
            public double Penalty;
            public int Number;
            public double Amount;
            public int Count;
            public double Surcharge;
            public int Rank;
            public double Fee;
        }
    }
}
