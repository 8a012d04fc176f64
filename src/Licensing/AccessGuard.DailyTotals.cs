/*
 * Each public method copies the rows a parameterized query returns for one date into new rows
 * stamped with the next day. All five follow the same path: read every row into a list of
 * DailyRecord, close the reader, fetch a starting number from a scalar query, then insert one row
 * per record, numbering upward from that start. The reader is closed before any insert runs on the
 * shared MainConnection, since an open OleDb data reader ties up its connection.
 * WriteSplitDailyTotals routes rows into two numbering series by the sign of Penalty.
 * WriteDailyTotalsWithRatio writes a second, linked row for each record.
 */
using System;

namespace Licensing {
	internal partial class AccessGuard : Data.Database {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteSplitDailyTotals (System.DateTime date) {
			// This method fills only Sequence, Term, Days and Penalty; the other DailyRecord
			// members keep their defaults.
			System.Collections.Generic.List<AccessGuard.DailyRecord> records = new System.Collections.Generic.List<AccessGuard.DailyRecord> ();
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand (StringLookup.Get (119438), Data.Database.MainConnection);

			// The input date is the only filter; the rows written later carry date.AddDays(1)
			// instead.
			command.Parameters.AddWithValue (StringLookup.Get (112796), date);

			System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader ();

			// The using block disposes the reader when the loop ends or when a parse throws.
			using (reader)
			while (reader.Read ()) {
				DailyRecord record = new DailyRecord ();

				// Each value is turned into text and parsed back. A database null becomes an empty
				// string, so a null or non-numeric value throws FormatException and stops the
				// method before anything is inserted.
				record.Sequence = int.Parse (reader [StringLookup.Get (120964)].ToString ());
				record.Term = int.Parse (reader [StringLookup.Get (119210)].ToString ());

				record.Days = int.Parse (reader [StringLookup.Get (120984)].ToString ());

				record.Penalty = double.Parse (reader [StringLookup.Get (120998)].ToString ());

				records.Add (record);
			}

			reader.Close ();

			// This is the start of the positive series. It stays 0 when the scalar query throws or
			// returns null or a value that is not a boxed int, such as DBNull, so the first
			// inserted row is then numbered 1.
			int positiveIndex = 0;

			try {
				positiveIndex = (int)Data.Database.ExecuteScalarQuery (StringLookup.Get (121022));
			} catch {
			}

			// The negative series reads its own start, so the two series never share a counter.
			int negativeIndex = 0;

			try {
				negativeIndex = (int)Data.Database.ExecuteScalarQuery (StringLookup.Get (121090));
			} catch {
			}

			// Example: with starts of 10 and 20 and penalties 5, -3 and 0, the loop writes a
			// positive row numbered 11 holding 5, then negative rows numbered 21 holding 3 and 22
			// for the zero.
			for (int i = 0; i < records.Count; i++) {
				// Only a strictly positive Penalty takes this branch; a zero Penalty goes to the
				// negative series.
				if (records [i].Penalty > 0) {
					positiveIndex++;

					System.Data.OleDb.OleDbCommand insert = new System.Data.OleDb.OleDbCommand (StringLookup.Get (121170), Data.Database.MainConnection);

					// The OleDb provider binds parameters by position rather than by name, so the
					// order of these AddWithValue calls must match the placeholders in the command
					// text.
					insert.Parameters.AddWithValue (StringLookup.Get (121536), positiveIndex);

					insert.Parameters.AddWithValue (StringLookup.Get (121554), date.AddDays (1));

					insert.Parameters.AddWithValue (StringLookup.Get (121576), records [i].Sequence);

					insert.Parameters.AddWithValue (StringLookup.Get (121598), records [i].Penalty);

					// Every insert in this file passes StringLookup.Get(121644) here as a fixed
					// value, not anything taken from the record.
					insert.Parameters.AddWithValue (StringLookup.Get (121622), StringLookup.Get (121644));

					insert.Parameters.AddWithValue (StringLookup.Get (121674), records [i].Days);

					insert.Parameters.AddWithValue (StringLookup.Get (119420), records [i].Term);

					insert.ExecuteNonQuery ();
				} else {
					negativeIndex++;

					System.Data.OleDb.OleDbCommand insert = new System.Data.OleDb.OleDbCommand (StringLookup.Get (121696), Data.Database.MainConnection);

					insert.Parameters.AddWithValue (StringLookup.Get (122128), negativeIndex);

					insert.Parameters.AddWithValue (StringLookup.Get (122152), date.AddDays (1));

					insert.Parameters.AddWithValue (StringLookup.Get (121576), records [i].Sequence);

					// The sign is flipped so that this series stores the magnitude: a Penalty of
					// -3 is written as 3.
					insert.Parameters.AddWithValue (StringLookup.Get (122180), (records [i].Penalty * -1));

					insert.Parameters.AddWithValue (StringLookup.Get (122210), StringLookup.Get (121644));

					insert.Parameters.AddWithValue (StringLookup.Get (122238), records [i].Days);

					insert.Parameters.AddWithValue (StringLookup.Get (119420), records [i].Term);

					insert.ExecuteNonQuery ();
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteDailyTotals (System.DateTime date) {
			// This method writes a single numbering series for every row, whatever its sign. Days
			// is not read, so it stays at its default.
			System.Collections.Generic.List<AccessGuard.DailyRecord> records = new System.Collections.Generic.List<AccessGuard.DailyRecord> ();

			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand (StringLookup.Get (122266), Data.Database.MainConnection);

			command.Parameters.AddWithValue (StringLookup.Get (112796), date);

			System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader ();

			using (reader)
			while (reader.Read ()) {
				DailyRecord record = new DailyRecord ();

				record.Sequence = int.Parse (reader [StringLookup.Get (120964)].ToString ());
				record.Term = int.Parse (reader [StringLookup.Get (119210)].ToString ());

				record.Penalty = double.Parse (reader [StringLookup.Get (120998)].ToString ());

				records.Add (record);
			}

			reader.Close ();

			int index = 0;

			try {
				// Example: if the scalar query returns 41 and three records were read, the new
				// rows are numbered 42, 43 and 44.
				index = (int)Data.Database.ExecuteScalarQuery (StringLookup.Get (122624));
			} catch {

			}

			for (int i = 0; i < records.Count; i++) {
				index++;

				System.Data.OleDb.OleDbCommand insert = new System.Data.OleDb.OleDbCommand (StringLookup.Get (122704), Data.Database.MainConnection);

				insert.Parameters.AddWithValue (StringLookup.Get (123114), index);

				insert.Parameters.AddWithValue (StringLookup.Get (123138), date.AddDays (1));

				insert.Parameters.AddWithValue (StringLookup.Get (121576), records [i].Sequence);

				insert.Parameters.AddWithValue (StringLookup.Get (123166), records [i].Penalty);

				insert.Parameters.AddWithValue (StringLookup.Get (123196), StringLookup.Get (121644));

				insert.Parameters.AddWithValue (StringLookup.Get (119420), records [i].Term);

				insert.ExecuteNonQuery ();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteDailyTotalsCompact (System.DateTime date) {
			// This method follows the same steps as WriteDailyTotals and differs only in the query
			// and insert texts and the parameter names.
			System.Collections.Generic.List<AccessGuard.DailyRecord> records = new System.Collections.Generic.List<AccessGuard.DailyRecord> ();

			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand (StringLookup.Get (123224), Data.Database.MainConnection);

			command.Parameters.AddWithValue (StringLookup.Get (112796), date);

			System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader ();

			using (reader)
			while (reader.Read ()) {
				DailyRecord record = new DailyRecord ();

				record.Sequence = int.Parse (reader [StringLookup.Get (120964)].ToString ());
				record.Term = int.Parse (reader [StringLookup.Get (119210)].ToString ());

				record.Penalty = double.Parse (reader [StringLookup.Get (120998)].ToString ());

				records.Add (record);
			}

			reader.Close ();

			int index = 0;

			try {
				// A failed or non-int scalar result leaves the count at 0, so numbering starts at
				// 1.
				index = (int)Data.Database.ExecuteScalarQuery (StringLookup.Get (123558));
			} catch {

			}

			for (int i = 0; i < records.Count; i++) {
				index++;

				System.Data.OleDb.OleDbCommand insert = new System.Data.OleDb.OleDbCommand (StringLookup.Get (123622), Data.Database.MainConnection);

				insert.Parameters.AddWithValue (StringLookup.Get (123952), index);

				insert.Parameters.AddWithValue (StringLookup.Get (123968), date.AddDays (1));

				insert.Parameters.AddWithValue (StringLookup.Get (121576), records [i].Sequence);

				insert.Parameters.AddWithValue (StringLookup.Get (123988), records [i].Penalty);

				insert.Parameters.AddWithValue (StringLookup.Get (124010), StringLookup.Get (121644));

				insert.Parameters.AddWithValue (StringLookup.Get (119420), records [i].Term);

				insert.ExecuteNonQuery ();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteDailyTotalsWithDays (System.DateTime date) {
			System.Collections.Generic.List<AccessGuard.DailyRecord> records = new System.Collections.Generic.List<AccessGuard.DailyRecord> ();

			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand (StringLookup.Get (124030), Data.Database.MainConnection);

			command.Parameters.AddWithValue (StringLookup.Get (112796), date);

			System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader ();

			using (reader)
			while (reader.Read ()) {
				DailyRecord record = new DailyRecord ();

				record.Sequence = int.Parse (reader [StringLookup.Get (120964)].ToString ());
				record.Term = int.Parse (reader [StringLookup.Get (119210)].ToString ());

				// Days is read from a different column key here than in WriteSplitDailyTotals.
				record.Days = int.Parse (reader [StringLookup.Get (124438)].ToString ());

				record.Penalty = double.Parse (reader [StringLookup.Get (120998)].ToString ());

				records.Add (record);
			}

			reader.Close ();

			int index = 0;

			try {
				index = (int)Data.Database.ExecuteScalarQuery (StringLookup.Get (124466));
			} catch {

			}

			for (int i = 0; i < records.Count; i++) {
				index++;

				System.Data.OleDb.OleDbCommand insert = new System.Data.OleDb.OleDbCommand (StringLookup.Get (124542), Data.Database.MainConnection);

				// Parameters are added in a different order here, with Days before the date and
				// Sequence last. Because binding is positional, this order is tied to this
				// insert's own command text.
				insert.Parameters.AddWithValue (StringLookup.Get (125050), index);

				insert.Parameters.AddWithValue (StringLookup.Get (125072), records [i].Days);

				insert.Parameters.AddWithValue (StringLookup.Get (125102), date.AddDays (1));

				insert.Parameters.AddWithValue (StringLookup.Get (125128), records [i].Penalty);

				insert.Parameters.AddWithValue (StringLookup.Get (125156), StringLookup.Get (121644));

				insert.Parameters.AddWithValue (StringLookup.Get (119420), records [i].Term);

				insert.Parameters.AddWithValue (StringLookup.Get (121576), records [i].Sequence);

				insert.ExecuteNonQuery ();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void WriteDailyTotalsWithRatio (System.DateTime date) {
			System.Collections.Generic.List<AccessGuard.DailyRecord> records = new System.Collections.Generic.List<AccessGuard.DailyRecord> ();

			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand (StringLookup.Get (125182), Data.Database.MainConnection);

			command.Parameters.AddWithValue (StringLookup.Get (112796), date);

			System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader ();

			using (reader)
			while (reader.Read ()) {
				DailyRecord record = new DailyRecord ();

				record.Sequence = int.Parse (reader [StringLookup.Get (120964)].ToString ());
				record.Term = int.Parse (reader [StringLookup.Get (119210)].ToString ());

				record.Penalty = double.Parse (reader [StringLookup.Get (120998)].ToString ());

				// Number and Amount are read only in this method, and they feed only the second,
				// linked insert.
				record.Number = int.Parse (reader [StringLookup.Get (125754)].ToString ());

				record.Amount = double.Parse (reader [StringLookup.Get (125776)].ToString ());

				records.Add (record);
			}

			reader.Close ();

			int index = 0;

			try {
				index = (int)Data.Database.ExecuteScalarQuery (StringLookup.Get (125800));
			} catch {

			}

			// The detail rows have their own start number, separate from index, and it also falls
			// back to 0 on failure.
			int detailIndex = 0;

			try {
				detailIndex = (int)Data.Database.ExecuteScalarQuery (StringLookup.Get (125864));
			} catch {

			}

			for (int i = 0; i < records.Count; i++) {
				// The ratio stays 0 unless both Penalty and Amount are nonzero, which avoids
				// dividing by zero. For example, Penalty 15 and Amount 60 give 0.25, while an
				// Amount of 0 gives 0.
				double ratio = 0;

				if (records [i].Penalty != 0) {
					if (records [i].Amount != 0) {
						ratio = records [i].Penalty / records [i].Amount;
					}
				}

				// index advances before the main insert so that the detail row below can refer to
				// the same number.
				index++;

				System.Data.OleDb.OleDbCommand insert = new System.Data.OleDb.OleDbCommand (StringLookup.Get (125952), Data.Database.MainConnection);

				insert.Parameters.AddWithValue (StringLookup.Get (126366), index);

				insert.Parameters.AddWithValue (StringLookup.Get (121576), records [i].Sequence);

				insert.Parameters.AddWithValue (StringLookup.Get (126382), date.AddDays (1));

				insert.Parameters.AddWithValue (StringLookup.Get (126402), records [i].Penalty);

				insert.Parameters.AddWithValue (StringLookup.Get (126424), StringLookup.Get (121644));

				insert.Parameters.AddWithValue (StringLookup.Get (119420), records [i].Term);

				insert.ExecuteNonQuery ();

				// One detail row is written for each main row, always after it.
				detailIndex++;

				System.Data.OleDb.OleDbCommand detailInsert = new System.Data.OleDb.OleDbCommand (StringLookup.Get (126444), Data.Database.MainConnection);

				detailInsert.Parameters.AddWithValue (StringLookup.Get (126778), detailIndex);

				// The main row's index is passed again, which links each detail row to the row
				// just inserted.
				detailInsert.Parameters.AddWithValue (StringLookup.Get (126366), index);

				detailInsert.Parameters.AddWithValue (StringLookup.Get (126806), records [i].Number);

				detailInsert.Parameters.AddWithValue (StringLookup.Get (126830), records [i].Amount);

				// Only the detail row stores the ratio; the main row gets Penalty directly.
				detailInsert.Parameters.AddWithValue (StringLookup.Get (126860), ratio);

				detailInsert.ExecuteNonQuery ();
			}
		}
	}
}
