/*
 * Sets up two spreadsheet import layouts and writes their rows into the database. Each Show method
 * builds an ExcelData from a two-row header table and one ExcelField per column, where some fields
 * carry a mapper that turns free text into an allowed value. It hands over the matching import
 * callback and opens the wizard modally. The callbacks open the shared connection and read the
 * highest record and group ids once. For each valid row they resolve or create its group, look for
 * an existing record, then insert, update or skip it and record the outcome on the row. OLE DB
 * binds parameters by position, so the order of the AddWithValue calls must match the placeholder
 * order in the SQL text.
 */
namespace ExcelImport
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using ValdaLor;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Forms;
    using Data;

    /// <summary>
    /// Holds only static members and keeps no state between calls, so each import run starts from
    /// fresh id reads.
    /// </summary>
    internal class ExcelImportForms
    {
        /// <summary>
        /// Builds the 27-column layout and opens the wizard; ShowDialog is modal, so this call
        /// blocks until the wizard is closed.
        /// </summary>
        public static void ShowPrimaryImport()
        {
            // This is a rectangular array, so both rows must have the same length, here 27 entries
            // each. ImportPrimaryRows is passed as the Func that receives the row list and the
            // update flag.
            ExcelData data = new ExcelData(new string[,] {
                {
                    StringLookup.Get(180260), StringLookup.Get(180272), StringLookup.Get(10986), StringLookup.Get(180294), StringLookup.Get(180322), StringLookup.Get(180340), StringLookup.Get(180370), StringLookup.Get(10926), StringLookup.Get(180394), StringLookup.Get(180404),
                    StringLookup.Get(10360), StringLookup.Get(10826), StringLookup.Get(10264), StringLookup.Get(10204), StringLookup.Get(180418), StringLookup.Get(180442), StringLookup.Get(180466), StringLookup.Get(180486), StringLookup.Get(10144), StringLookup.Get(180508),
                    StringLookup.Get(180526), StringLookup.Get(180538), StringLookup.Get(180570), StringLookup.Get(180610), StringLookup.Get(180648), StringLookup.Get(180680), StringLookup.Get(180698)
                },
                {
                    StringLookup.Get(180708), StringLookup.Get(180728), StringLookup.Get(180740), StringLookup.Get(180752), StringLookup.Get(180766), StringLookup.Get(175014), StringLookup.Get(180776), StringLookup.Get(180800), StringLookup.Get(180826), StringLookup.Get(180852),
                    StringLookup.Get(180888), StringLookup.Get(180912), StringLookup.Get(181048), StringLookup.Get(181072), StringLookup.Get(181084), StringLookup.Get(181114), StringLookup.Get(181150), StringLookup.Get(181160), StringLookup.Get(181214), "",
                    StringLookup.Get(181236), StringLookup.Get(181252), StringLookup.Get(15430), StringLookup.Get(181268), StringLookup.Get(181278), StringLookup.Get(181310), ""
                }
            }, new Func<List<ExcelRow>, bool, bool>(ImportPrimaryRows));
            // The position at which a field is added is the index AddPrimaryParameters later reads
            // from row.Values. For example, the sixth field is read as Values[5] and the
            // twenty-first as Values[20], so inserting or reordering a field shifts every later
            // index.
            data.Fields.Add(new ExcelField(StringLookup.Get(180260), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180272), false, StringLookup.Get(181324), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10986), false, StringLookup.Get(181412), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180294), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180322), true, "", null, ExcelDataType.String, ""));
            // MapCategory is applied again when the parameter is bound. That is harmless, because
            // each mapper returns its own output unchanged: a match returns itself and the
            // fallback maps to the fallback.
            data.Fields.Add(new ExcelField(StringLookup.Get(180340), true, StringLookup.Get(181468), new Func<string, object>(MapCategory), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180370), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10926), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180394), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180404), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10360), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10826), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10264), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10204), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180418), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180442), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180466), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180486), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10144), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180508), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180526), true, StringLookup.Get(181588), new Func<string, object>(MapStatus), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180538), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180570), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180610), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180648), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180680), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180698), true, "", null, ExcelDataType.String, ""));
            new ExcelImportWizardForm(data).ShowDialog();
        }

        /// <summary>
        /// Builds the 50-column layout, which adds date columns and further coded columns on top of
        /// the ones shared with the primary layout.
        /// </summary>
        public static void ShowExtendedImport()
        {
            // Both rows hold 50 entries, one per field added below. Some entries repeat the same
            // lookup and some are empty.
            ExcelData data = new ExcelData(new string[,] {
                {
                    StringLookup.Get(180260), StringLookup.Get(180272), StringLookup.Get(10986), StringLookup.Get(180294), StringLookup.Get(180322), StringLookup.Get(181722), StringLookup.Get(181738), StringLookup.Get(180340), StringLookup.Get(181770), StringLookup.Get(181794),
                    StringLookup.Get(10926), StringLookup.Get(180370), StringLookup.Get(180394), StringLookup.Get(180404), StringLookup.Get(10826), StringLookup.Get(10360), StringLookup.Get(181824), StringLookup.Get(181854), StringLookup.Get(181880), StringLookup.Get(181918),
                    StringLookup.Get(181936), StringLookup.Get(181966), StringLookup.Get(181996), StringLookup.Get(180442), StringLookup.Get(180466), StringLookup.Get(182032), StringLookup.Get(180486), StringLookup.Get(10144), StringLookup.Get(182056), StringLookup.Get(180508),
                    StringLookup.Get(180526), StringLookup.Get(180538), StringLookup.Get(180570), StringLookup.Get(180610), StringLookup.Get(180648), StringLookup.Get(180680), StringLookup.Get(180698), StringLookup.Get(182076), StringLookup.Get(182092), StringLookup.Get(182116),
                    StringLookup.Get(182138), StringLookup.Get(182158), StringLookup.Get(182190), StringLookup.Get(182216), StringLookup.Get(182242), StringLookup.Get(182270), StringLookup.Get(182290), StringLookup.Get(182310), StringLookup.Get(182338), StringLookup.Get(182370)
                },
                {
                    StringLookup.Get(182404), StringLookup.Get(180728), StringLookup.Get(180740), StringLookup.Get(180752), StringLookup.Get(180766), StringLookup.Get(182424), StringLookup.Get(182448), StringLookup.Get(175014), StringLookup.Get(182460), StringLookup.Get(2364),
                    StringLookup.Get(180800), StringLookup.Get(182472), StringLookup.Get(180800), StringLookup.Get(180852), StringLookup.Get(180912), StringLookup.Get(180888), StringLookup.Get(182498), StringLookup.Get(182514), StringLookup.Get(182548), StringLookup.Get(182560),
                    StringLookup.Get(182590), StringLookup.Get(182614), StringLookup.Get(181084), StringLookup.Get(181114), StringLookup.Get(181150), StringLookup.Get(182626), StringLookup.Get(181160), StringLookup.Get(182646), StringLookup.Get(182674), "",
                    StringLookup.Get(181236), StringLookup.Get(181252), StringLookup.Get(15430), StringLookup.Get(181268), StringLookup.Get(181278), StringLookup.Get(181310), "", StringLookup.Get(182700), StringLookup.Get(182716), StringLookup.Get(182740),
                    StringLookup.Get(181310), StringLookup.Get(14092), StringLookup.Get(182752), StringLookup.Get(182772), StringLookup.Get(14092), StringLookup.Get(182792), "", StringLookup.Get(2364), StringLookup.Get(182822), ""
                }
            }, new Func<List<ExcelRow>, bool, bool>(ImportExtendedRows));
            // As in the primary layout, the order of these Add calls fixes the Values index used
            // by AddExtendedParameters. The mapped fields at 20, 21 and 22 and the dates at 38, 48
            // and 49 are read at exactly those indexes.
            data.Fields.Add(new ExcelField(StringLookup.Get(180260), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180272), false, StringLookup.Get(181324), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10986), false, StringLookup.Get(181412), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180294), false, StringLookup.Get(181412), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180322), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180340), true, StringLookup.Get(182846), new Func<string, object>(MapCategory), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180370), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10926), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180394), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180404), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10360), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10826), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(181722), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(181738), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(181996), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180442), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180466), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180486), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(10144), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182056), true, "", null, ExcelDataType.String, ""));
            // These mappers feed the same-named calls in AddExtendedParameters. A value that is
            // not in a mapper's allowed list becomes its fallback rather than being rejected.
            data.Fields.Add(new ExcelField(StringLookup.Get(181770), true, StringLookup.Get(182954), new Func<string, object>(MapPrimaryOption), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(181794), true, StringLookup.Get(183070), new Func<string, object>(ToIntegerText), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(181824), true, StringLookup.Get(183176), new Func<string, object>(MapLevel), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(181854), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(181880), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(181918), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182032), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(181936), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(181966), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180508), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180526), true, StringLookup.Get(181588), new Func<string, object>(MapStatus), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180538), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180570), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180610), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180648), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180680), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(180698), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182076), true, "", null, ExcelDataType.String, ""));
            // Declared as ExcelDataType.Date. ImportExtendedRows casts the value at index 38 to
            // DateTime, so a non-empty value of another type there makes the row fail.
            data.Fields.Add(new ExcelField(StringLookup.Get(182092), true, StringLookup.Get(183404), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182116), true, StringLookup.Get(183514), new Func<string, object>(MapClassification), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182138), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182158), true, StringLookup.Get(183642), new Func<string, object>(MapSourceType), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182190), true, StringLookup.Get(183770), new Func<string, object>(MapMethod), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182216), true, StringLookup.Get(183956), new Func<string, object>(MapRelation), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182242), true, StringLookup.Get(183642), new Func<string, object>(MapChannel), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182270), true, StringLookup.Get(184136), new Func<string, object>(MapOutcome), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182290), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182310), true, StringLookup.Get(183070), new Func<string, object>(ToIntegerText), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182338), true, StringLookup.Get(183404), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(StringLookup.Get(182370), true, StringLookup.Get(183404), null, ExcelDataType.Date, ""));
            new ExcelImportWizardForm(data).ShowDialog();
        }

        /// <summary>
        /// Imports the 27-column layout. Record and group ids are read once as the current maximum
        /// and then advanced in memory, so the loop runs no further max queries. Rows are only
        /// inserted, updated or ignored, never deleted. The method returns true even when every row
        /// fails.
        /// </summary>
        private static bool ImportPrimaryRows(List<ExcelRow> rows, bool isUpdate)
        {
            // Opens the shared connection that every command below runs on; it is closed only
            // after the loop.
            Utils.OpenConnection();
            // If this query throws or returns a non-int, ReadMaxId gives 0, and the first new
            // record then gets id 1.
            int maxRecordId = ReadMaxId(StringLookup.Get(184352));
            // Both import methods use the same group max query, so groups created by either layout
            // share one id sequence.
            int maxGroupId = ReadMaxId(StringLookup.Get(184428));
            for (int i = 0; i < rows.Count; i++)
            {
                // Rows with IsValid false get no AddResult or Desc here and keep whatever they
                // had.
                if (rows[i].IsValid)
                {
                    int recordId = 0;
                    try
                    {
                        // The group is resolved before the record lookup, so a group can be
                        // created even for a row that is later ignored or fails. Kind 1 is stored
                        // on groups this layout creates.
                        int groupId = ResolveGroupId(rows[i], 1, ref maxGroupId);
                        // The first match uses the value at index 1 alone. If that finds nothing,
                        // a second query matches on indexes 2, 3 and 6 together.
                        OleDbCommand command = new OleDbCommand(StringLookup.Get(185104), Database.MainConnection);
                        // The cast to string throws for a cell holding another type, which lands
                        // in the catch and fails only this row.
                        command.Parameters.AddWithValue(StringLookup.Get(185232), (string) rows[i].Values[1]);
                        OleDbDataReader reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            // Only the first returned row is read, so when several match, the
                            // first one the query yields wins. A stored id of 0 is treated the
                            // same as no match.
                            recordId = (int) reader[StringLookup.Get(120964)];
                        }
                        // The reader must be closed before the next command runs, because an open
                        // OLE DB data reader blocks further commands on the same connection.
                        reader.Close();
                        if (recordId == 0)
                        {
                            command = new OleDbCommand(StringLookup.Get(185258), Database.MainConnection);
                            command.Parameters.AddWithValue(StringLookup.Get(185528), (string) rows[i].Values[2]);
                            command.Parameters.AddWithValue(StringLookup.Get(185554), (string) rows[i].Values[3]);
                            command.Parameters.AddWithValue(StringLookup.Get(185588), (string) rows[i].Values[6]);
                            reader = command.ExecuteReader();
                            if (reader.HasRows)
                            {
                                reader.Read();
                                recordId = (int) reader[StringLookup.Get(120964)];
                            }
                            reader.Close();
                        }
                        // Still 0 after both lookups means a new record. The id becomes the
                        // previous maximum plus one: with a stored maximum of 40, the first new
                        // row gets 41 and the next gets 42.
                        if (recordId == 0)
                        {
                            maxRecordId++;
                            command = new OleDbCommand(StringLookup.Get(185618), Database.MainConnection);
                            // The id is bound first for the insert but last for the update below.
                            // With positional binding, the insert text must have the id
                            // placeholder first and the update text must have it last.
                            command.Parameters.AddWithValue(StringLookup.Get(121576), maxRecordId);
                            AddPrimaryParameters(command, rows[i], groupId);
                            command.ExecuteNonQuery();
                            // The insert takes effect before the next row is read. So when a sheet
                            // holds the same key twice, the second copy is found by the lookup and
                            // is updated or ignored rather than inserted again.
                            rows[i].AddResult = AddDBResult.Insert;
                        }
                        else if (isUpdate)
                        {
                            // For an existing record with updating chosen, every bound column is
                            // overwritten from the row, including the fixed and empty values
                            // AddPrimaryParameters writes.
                            command = new OleDbCommand(StringLookup.Get(189368), Database.MainConnection);
                            AddPrimaryParameters(command, rows[i], groupId);
                            command.Parameters.AddWithValue(StringLookup.Get(121576), recordId);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            // A match was found but updating was not chosen, so the stored record
                            // is left as it is.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Any exception in a lookup, cast or write marks only this row as failed,
                        // and the loop goes on. If maxRecordId or maxGroupId was already advanced,
                        // that number is not handed out again in this run.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringLookup.Get(191910);
                    }
                }
            }
            // Closed once after all rows; each row's outcome is now held on the row objects.
            Database.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Imports the 50-column layout in the same way as ImportPrimaryRows, with two differences.
        /// An existing record is matched only on the value at index 1, and three dates are read
        /// from the row before the insert-or-update choice.
        /// </summary>
        private static bool ImportExtendedRows(List<ExcelRow> rows, bool isUpdate)
        {
            Utils.OpenConnection();
            // Uses a different max query and lookup column than ImportPrimaryRows, while the group
            // max query below is the same one.
            int maxRecordId = ReadMaxId(StringLookup.Get(191934));
            int maxGroupId = ReadMaxId(StringLookup.Get(184428));
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsValid)
                {
                    int recordId = 0;
                    try
                    {
                        // Kind 2 is stored on groups that this layout creates.
                        int groupId = ResolveGroupId(rows[i], 2, ref maxGroupId);
                        OleDbCommand command = new OleDbCommand(StringLookup.Get(192010), Database.MainConnection);
                        command.Parameters.AddWithValue(StringLookup.Get(185232), (string) rows[i].Values[1]);
                        OleDbDataReader reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            recordId = (int) reader[StringLookup.Get(192138)];
                        }
                        reader.Close();
                        // The dates are converted inside the try. A cell that is neither empty nor
                        // a DateTime therefore fails only this row rather than stopping the
                        // import.
                        DateTime firstDate = ReadDate(rows[i].Values[38]);
                        DateTime secondDate = ReadDate(rows[i].Values[48]);
                        DateTime thirdDate = ReadDate(rows[i].Values[49]);
                        // There is no second lookup here, so a row whose index-1 value finds no
                        // match is always inserted as a new record.
                        if (recordId == 0)
                        {
                            maxRecordId++;
                            command = new OleDbCommand(StringLookup.Get(192158), Database.MainConnection);
                            command.Parameters.AddWithValue(StringLookup.Get(121576), maxRecordId);
                            AddExtendedParameters(command, rows[i], groupId, firstDate, secondDate, thirdDate);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Insert;
                        }
                        else if (isUpdate)
                        {
                            // Uses the same parameter set as the insert, with the id appended last
                            // to fill the update's final placeholder.
                            command = new OleDbCommand(StringLookup.Get(196254), Database.MainConnection);
                            AddExtendedParameters(command, rows[i], groupId, firstDate, secondDate, thirdDate);
                            command.Parameters.AddWithValue(StringLookup.Get(121576), recordId);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch (Exception)
                    {
                        // Same per-row failure handling as the primary import, and Desc gets the
                        // same message.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringLookup.Get(191910);
                    }
                }
            }
            Database.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Runs a scalar query and returns its value as an int. It returns 0 when the command
        /// throws or the result is not a boxed int. A null or DBNull result also fails the cast, so
        /// callers then start numbering new rows at 1.
        /// </summary>
        private static int ReadMaxId(string sql)
        {
            int value = 0;
            OleDbCommand command = new OleDbCommand(sql, Database.MainConnection);
            try
            {
                value = (int) command.ExecuteScalar();
            }
            catch
            {
            }
            return value;
        }

        /// <summary>
        /// Returns the id of the group named by the value at index 0, creating the group when there
        /// is no match. An empty name returns 1 without touching the database, so every such row is
        /// tied to group 1. maxGroupId is passed by ref so each created group advances the shared
        /// counter. For example, counter 7 creates group 8, and a later new name creates group 9.
        /// </summary>
        private static int ResolveGroupId(ExcelRow row, int groupKind, ref int maxGroupId)
        {
            if ((string) row.Values[0] == "")
            {
                return 1;
            }
            int groupId = 0;
            OleDbCommand command = new OleDbCommand(StringLookup.Get(184524), Database.MainConnection);
            command.Parameters.AddWithValue(StringLookup.Get(184692), (string) row.Values[0]);
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                // A stored id of 0 looks the same as no match, and a new group would be created.
                groupId = (int) reader[StringLookup.Get(184728)];
            }
            reader.Close();
            if (groupId == 0)
            {
                // The counter advances before the insert. A name seen again later in the same run
                // is found by the lookup above, so it is not created twice.
                maxGroupId++;
                command = new OleDbCommand(StringLookup.Get(184758), Database.MainConnection);
                command.Parameters.AddWithValue(StringLookup.Get(185036), maxGroupId);
                command.Parameters.AddWithValue(StringLookup.Get(184692), (string) row.Values[0]);
                command.Parameters.AddWithValue(StringLookup.Get(185068), groupKind);
                command.ExecuteNonQuery();
                groupId = maxGroupId;
            }
            return groupId;
        }

        /// <summary>
        /// Turns a cell value into the date to store, using 1 January 1900 when the cell is empty
        /// or equals today's date. Any other DateTime is returned unchanged. Time of day counts,
        /// because DateTime.Today is midnight: today at noon is kept. A null value, or a non-empty
        /// value that is not a boxed DateTime, throws, and the callers turn that into a failed row.
        /// </summary>
        private static DateTime ReadDate(object value)
        {
            DateTime date = new DateTime(1900, 1, 1);
            // The && short-circuits, so the DateTime cast is attempted only for a non-empty value;
            // an empty string cell never reaches the cast.
            if (value.ToString() != "" && (DateTime) value != DateTime.Today)
            {
                date = (DateTime) value;
            }
            return date;
        }

        /// <summary>
        /// Binds the primary layout's 38 parameters in the order the SQL text expects, passing
        /// indexes 5 and 20 through their mappers. The extended helper binds the same first 38
        /// parameter names in the same order and then adds 13 more, so both layouts share one
        /// column set.
        /// </summary>
        private static void AddPrimaryParameters(OleDbCommand command, ExcelRow row, int groupId)
        {
            command.Parameters.AddWithValue(StringLookup.Get(185528), (string) row.Values[2]);
            command.Parameters.AddWithValue(StringLookup.Get(188318), (string) row.Values[7]);
            command.Parameters.AddWithValue(StringLookup.Get(185588), (string) row.Values[6]);
            command.Parameters.AddWithValue(StringLookup.Get(188342), (string) row.Values[8]);
            command.Parameters.AddWithValue(StringLookup.Get(188366), (string) row.Values[9]);
            // The sheet indexes are not read in order; for example, index 19 is bound sixth and
            // index 10 comes after index 18. The binding order follows the SQL text, not the
            // sheet.
            command.Parameters.AddWithValue(StringLookup.Get(188394), (string) row.Values[19]);
            command.Parameters.AddWithValue(StringLookup.Get(185036), groupId);
            command.Parameters.AddWithValue(StringLookup.Get(188420), MapCategory((string) row.Values[5]));
            command.Parameters.AddWithValue(StringLookup.Get(188444), (string) row.Values[11]);
            command.Parameters.AddWithValue(StringLookup.Get(188476), (string) row.Values[12]);
            command.Parameters.AddWithValue(StringLookup.Get(188518), (string) row.Values[13]);
            command.Parameters.AddWithValue(StringLookup.Get(188544), (string) row.Values[18]);
            command.Parameters.AddWithValue(StringLookup.Get(188582), (string) row.Values[10]);
            command.Parameters.AddWithValue(StringLookup.Get(188620), (string) row.Values[16]);
            command.Parameters.AddWithValue(StringLookup.Get(188654), (string) row.Values[14]);
            command.Parameters.AddWithValue(StringLookup.Get(188692), (string) row.Values[15]);
            command.Parameters.AddWithValue(StringLookup.Get(188730), (string) row.Values[17]);
            command.Parameters.AddWithValue(StringLookup.Get(185232), (string) row.Values[1]);
            command.Parameters.AddWithValue(StringLookup.Get(185554), (string) row.Values[3]);
            command.Parameters.AddWithValue(StringLookup.Get(188758), (string) row.Values[4]);
            // The primary sheet has no columns for these ten parameters, so it writes two fixed
            // lookups and eight empty strings. The first fixed value equals the fallback that
            // MapPrimaryOption returns in the extended layout.
            command.Parameters.AddWithValue(StringLookup.Get(188796), StringLookup.Get(182460));
            command.Parameters.AddWithValue(StringLookup.Get(188828), StringLookup.Get(2364));
            command.Parameters.AddWithValue(StringLookup.Get(188856), "");
            command.Parameters.AddWithValue(StringLookup.Get(188892), "");
            command.Parameters.AddWithValue(StringLookup.Get(188928), "");
            command.Parameters.AddWithValue(StringLookup.Get(188958), "");
            command.Parameters.AddWithValue(StringLookup.Get(188990), "");
            command.Parameters.AddWithValue(StringLookup.Get(189028), "");
            command.Parameters.AddWithValue(StringLookup.Get(189052), "");
            command.Parameters.AddWithValue(StringLookup.Get(189078), "");
            // Records the id of the user running the import on every insert and update.
            command.Parameters.AddWithValue(StringLookup.Get(189112), User.CurrentUser.ID);
            command.Parameters.AddWithValue(StringLookup.Get(189130), MapStatus((string) row.Values[20]));
            command.Parameters.AddWithValue(StringLookup.Get(189170), (string) row.Values[21]);
            command.Parameters.AddWithValue(StringLookup.Get(189212), (string) row.Values[22]);
            command.Parameters.AddWithValue(StringLookup.Get(189250), (string) row.Values[23]);
            command.Parameters.AddWithValue(StringLookup.Get(189284), (string) row.Values[24]);
            command.Parameters.AddWithValue(StringLookup.Get(189312), (string) row.Values[25]);
            command.Parameters.AddWithValue(StringLookup.Get(189338), (string) row.Values[26]);
        }

        /// <summary>
        /// Binds the extended layout. The first 38 parameters match AddPrimaryParameters in name
        /// and order but read this sheet's indexes. The 13 that follow include the three dates
        /// already converted by ReadDate.
        /// </summary>
        private static void AddExtendedParameters(OleDbCommand command, ExcelRow row, int groupId, DateTime firstDate, DateTime secondDate, DateTime thirdDate)
        {
            command.Parameters.AddWithValue(StringLookup.Get(185528), (string) row.Values[2]);
            command.Parameters.AddWithValue(StringLookup.Get(188318), (string) row.Values[7]);
            command.Parameters.AddWithValue(StringLookup.Get(185588), (string) row.Values[6]);
            command.Parameters.AddWithValue(StringLookup.Get(188342), (string) row.Values[8]);
            command.Parameters.AddWithValue(StringLookup.Get(188366), (string) row.Values[9]);
            // Index 29 here fills the parameter that index 19 fills in the primary layout, because
            // column positions differ between the two sheets.
            command.Parameters.AddWithValue(StringLookup.Get(188394), (string) row.Values[29]);
            command.Parameters.AddWithValue(StringLookup.Get(185036), groupId);
            command.Parameters.AddWithValue(StringLookup.Get(188420), MapCategory((string) row.Values[5]));
            command.Parameters.AddWithValue(StringLookup.Get(188444), (string) row.Values[11]);
            command.Parameters.AddWithValue(StringLookup.Get(188476), (string) row.Values[12]);
            command.Parameters.AddWithValue(StringLookup.Get(188518), (string) row.Values[13]);
            command.Parameters.AddWithValue(StringLookup.Get(188544), (string) row.Values[18]);
            command.Parameters.AddWithValue(StringLookup.Get(188582), (string) row.Values[10]);
            command.Parameters.AddWithValue(StringLookup.Get(188620), (string) row.Values[16]);
            command.Parameters.AddWithValue(StringLookup.Get(188654), (string) row.Values[14]);
            command.Parameters.AddWithValue(StringLookup.Get(188692), (string) row.Values[15]);
            command.Parameters.AddWithValue(StringLookup.Get(188730), (string) row.Values[17]);
            command.Parameters.AddWithValue(StringLookup.Get(185232), (string) row.Values[1]);
            command.Parameters.AddWithValue(StringLookup.Get(185554), (string) row.Values[3]);
            command.Parameters.AddWithValue(StringLookup.Get(188758), (string) row.Values[4]);
            // Indexes 19 through 28 fill the ten parameters that the primary layout sets to fixed
            // or empty values, in a shuffled order that follows the SQL text.
            command.Parameters.AddWithValue(StringLookup.Get(188796), MapPrimaryOption((string) row.Values[20]));
            command.Parameters.AddWithValue(StringLookup.Get(188828), ToIntegerText((string) row.Values[21]));
            command.Parameters.AddWithValue(StringLookup.Get(188856), (string) row.Values[26]);
            command.Parameters.AddWithValue(StringLookup.Get(188892), MapLevel((string) row.Values[22]));
            command.Parameters.AddWithValue(StringLookup.Get(188928), (string) row.Values[23]);
            command.Parameters.AddWithValue(StringLookup.Get(188958), (string) row.Values[24]);
            command.Parameters.AddWithValue(StringLookup.Get(188990), (string) row.Values[25]);
            command.Parameters.AddWithValue(StringLookup.Get(189028), (string) row.Values[19]);
            command.Parameters.AddWithValue(StringLookup.Get(189052), (string) row.Values[27]);
            command.Parameters.AddWithValue(StringLookup.Get(189078), (string) row.Values[28]);
            command.Parameters.AddWithValue(StringLookup.Get(189112), User.CurrentUser.ID);
            command.Parameters.AddWithValue(StringLookup.Get(189130), MapStatus((string) row.Values[30]));
            command.Parameters.AddWithValue(StringLookup.Get(189170), (string) row.Values[31]);
            command.Parameters.AddWithValue(StringLookup.Get(189212), (string) row.Values[32]);
            command.Parameters.AddWithValue(StringLookup.Get(189250), (string) row.Values[33]);
            command.Parameters.AddWithValue(StringLookup.Get(189284), (string) row.Values[34]);
            command.Parameters.AddWithValue(StringLookup.Get(189312), (string) row.Values[35]);
            command.Parameters.AddWithValue(StringLookup.Get(189338), (string) row.Values[36]);
            command.Parameters.AddWithValue(StringLookup.Get(195780), (string) row.Values[37]);
            // firstDate comes from index 38 through ReadDate, so an empty cell or today's date is
            // stored as 1900-01-01.
            command.Parameters.AddWithValue(StringLookup.Get(195812), firstDate);
            command.Parameters.AddWithValue(StringLookup.Get(195846), MapClassification((string) row.Values[39]));
            command.Parameters.AddWithValue(StringLookup.Get(195876), (string) row.Values[40]);
            command.Parameters.AddWithValue(StringLookup.Get(195916), MapSourceType((string) row.Values[41]));
            command.Parameters.AddWithValue(StringLookup.Get(195958), MapMethod((string) row.Values[42]));
            command.Parameters.AddWithValue(StringLookup.Get(195996), MapRelation((string) row.Values[43]));
            command.Parameters.AddWithValue(StringLookup.Get(196038), MapChannel((string) row.Values[44]));
            command.Parameters.AddWithValue(StringLookup.Get(196084), MapOutcome((string) row.Values[45]));
            command.Parameters.AddWithValue(StringLookup.Get(196116), (string) row.Values[46]);
            // ToIntegerText returns a string, so this number is bound as text, such as "12", or
            // "0" for a non-numeric cell.
            command.Parameters.AddWithValue(StringLookup.Get(196148), ToIntegerText((string) row.Values[47]));
            command.Parameters.AddWithValue(StringLookup.Get(196186), secondDate);
            command.Parameters.AddWithValue(StringLookup.Get(196222), thirdDate);
        }

        /// <summary>
        /// Returns the first looked-up allowed string that equals text exactly, otherwise the
        /// fallback. The comparison is ordinal and case-sensitive, so a change of case or
        /// surrounding spaces prevents a match. With no ids the fallback is always returned.
        /// </summary>
        private static object MatchOrDefault(string text, string fallback, params int[] allowedIds)
        {
            foreach (int id in allowedIds)
            {
                string allowed = StringLookup.Get(id);
                if (text == allowed)
                {
                    return allowed;
                }
            }
            return fallback;
        }

        /// <summary>
        /// Has a single allowed value. Anything else becomes the same lookup that the primary
        /// layout writes as a fixed value.
        /// </summary>
        private static object MapPrimaryOption(string text)
        {
            return MatchOrDefault(text, StringLookup.Get(182460), 199744);
        }

        /// <summary>
        /// Has two allowed values. Anything else, including a near miss in case, becomes an empty
        /// string.
        /// </summary>
        private static object MapCategory(string text)
        {
            return MatchOrDefault(text, "", 174994, 175014);
        }

        /// <summary>
        /// Returns the text's integer value as a string, or "0" when it does not parse. For
        /// example, "42" gives "42" and " 7 " gives "7", because leading and trailing spaces are
        /// accepted. "4.5", an empty or null text, or a number beyond the int range all give "0".
        /// The second Parse yields the same value TryParse already produced.
        /// </summary>
        private static object ToIntegerText(string text)
        {
            int value = 0;
            if (int.TryParse(text, out value))
            {
                value = int.Parse(text);
            }
            return value.ToString();
        }

        /// <summary>
        /// Has six allowed values, with a fallback that is not in the list, so any unmatched text
        /// is stored as that fallback.
        /// </summary>
        private static object MapLevel(string text)
        {
            return MatchOrDefault(text, StringLookup.Get(182498), 199758, 199780, 199794, 199816, 199840, 199854);
        }

        private static object MapStatus(string text)
        {
            // Has a single allowed value. Any other text, including an empty cell, becomes the
            // fallback lookup.
            return MatchOrDefault(text, StringLookup.Get(181236), 199876);
        }

        private static object MapClassification(string text)
        {
            // Has eighteen allowed values; unmatched text becomes the fallback lookup.
            return MatchOrDefault(text, StringLookup.Get(182740), 199900, 199924, 199958, 199986, 200018, 200050, 200078, 200092, 200134, 200170, 200204, 200220, 200236, 200252, 200276, 200294, 200314, 200326);
        }

        private static object MapSourceType(string text)
        {
            // The fallback is also the first allowed value, so unmatched text and that exact value
            // give the same result.
            return MatchOrDefault(text, StringLookup.Get(14092), 14092, 200358, 200406, 200442);
        }

        private static object MapMethod(string text)
        {
            // The fallback appears in the allowed list, so an exact fallback value and unmatched
            // text both store it.
            return MatchOrDefault(text, StringLookup.Get(182752), 182752, 200498, 200512, 200524, 200540, 182740);
        }

        private static object MapRelation(string text)
        {
            // Same pattern as MapMethod: the fallback is listed first among the allowed values.
            return MatchOrDefault(text, StringLookup.Get(182772), 182772, 200554, 200574, 200524, 200588);
        }

        private static object MapChannel(string text)
        {
            // Has seven allowed values, the first being the same lookup used as the fallback, as
            // in MapSourceType.
            return MatchOrDefault(text, StringLookup.Get(14092), 14092, 200600, 200616, 200640, 200654, 200682, 200740);
        }

        private static object MapOutcome(string text)
        {
            // The fallback appears second in the allowed list; the match order only matters for
            // which equal string is returned, so the result does not change.
            return MatchOrDefault(text, StringLookup.Get(182792), 200844, 182792, 200872, 182740, 200896);
        }
    }
}
