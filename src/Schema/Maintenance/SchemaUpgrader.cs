/*
 * Brings an OleDb database up to the current layout and reads two lists from it. Upgrades run as a
 * chain: a stored version is read once and compared against a fixed series of thresholds. Each
 * step whose IsVersionLower check is true calls Utils.CopyDB, opens the shared MainConnection and
 * runs its commands. All work goes through that one static MainConnection, so each method opens it
 * at the start and closes it at the end, and callers cannot expect it to stay open between calls.
 * Every command text, column name and label comes from StringLookup by number, so what each
 * statement does is set there rather than here.
 */
namespace Schema.Maintenance {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using ValdaLor.Code;
    using System.Data.OleDb;

    /// <summary>
    /// 商业对象层类(3)
    /// </summary>
    internal class SchemaUpgrader : Data.Database {
        #region 数据库结构
        /// <summary>
        /// 数据库结构
        /// </summary>
        public static void EnsureDefaultRows() {
            // Opens MainConnection directly rather than through Utils.OpenConnection, and nothing
            // here catches exceptions, so if either command throws, the Close at the end is
            // skipped and the connection stays open.
            MainConnection.Open();

            // VersionInfo

            if ((int)new OleDbCommand(StringLookup.GetString(159358), MainConnection).ExecuteScalar() == 0) {
                // Runs only when the count query returned 0, so repeated calls add the row once;
                // the (int) cast requires the scalar to come back as a boxed Int32, otherwise it
                // throws InvalidCastException.
                new OleDbCommand(StringLookup.GetString(159468), MainConnection).ExecuteNonQuery();
            }

            // A second check-then-insert pair following the same pattern as the first; neither
            // pair depends on the other's result.
            if ((int)new OleDbCommand(StringLookup.GetString(159832), MainConnection).ExecuteScalar() == 0) {
                new OleDbCommand(StringLookup.GetString(159942), MainConnection).ExecuteNonQuery();
            }

            MainConnection.Close();
        }

        /// <summary>
        /// 同步补丁
        /// </summary>
        public static void RunVersionUpgrades() {
            // The version is read once and not refreshed after a step runs, so every threshold
            // below is compared with the starting version; a database three steps behind therefore
            // runs those three steps in the order written here.
            string version = GetDatabaseVersion();

            // Steps are tested in a fixed order and each one swallows its own exceptions, so a
            // failed step does not stop the later ones from being attempted.
            if (IsVersionLower(version, StringLookup.GetString(160114))) {
                UpgradeSchemaStep1();
            }

            if (IsVersionLower(version, StringLookup.GetString(160132))) {
                UpgradeSchemaStep2();
            }

            if (IsVersionLower(version, StringLookup.GetString(160150))) {
                UpgradeSchemaStep3();
            }

            if (IsVersionLower(version, StringLookup.GetString(160168))) {
                UpgradeSchemaStep4();
            }

            if (IsVersionLower(version, StringLookup.GetString(160186))) {
                UpgradeSchemaStep5();
            }

            if (IsVersionLower(version, StringLookup.GetString(160204))) {
                UpgradeSchemaStep6();
            }

            if (IsVersionLower(version, StringLookup.GetString(160222))) {
                UpgradeSchemaStep7();
            }

            if (IsVersionLower(version, StringLookup.GetString(160240))) {
                UpgradeSchemaStep8();
            }
        }

        /// <summary>
        /// 发布更新
        /// </summary>
        public static void RunStartupMaintenance() {
            // EnsureSchema runs with the shared connection open, and the connection is closed
            // afterwards only if EnsureSchema returns normally.
            Utils.OpenConnection();

            EnsureSchema();

            MainConnection.Close();
        }

        /// <summary>
        /// 升级1: 2.5.3 -> 2.5.4
        /// </summary>
        public static void UpgradeSchemaStep1() {
            try {
                // Utils.CopyDB with the Alter type is called before the connection is opened, so
                // it runs while MainConnection is closed; every step keeps this same order.
                Utils.CopyDB(Utils.CopyDBTypes.Alter, StringLookup.GetString(160258));

                // The commands below share this one open connection and run in order; if any
                // throws, the rest of this step is skipped, the empty catch discards the error,
                // and RunVersionUpgrades moves on to the next step.
                Utils.OpenConnection();

                // 新增字段

                ExecuteCommand(StringLookup.GetString(160272));
                ExecuteCommand(StringLookup.GetString(160394));
                ExecuteCommand(StringLookup.GetString(160568));
                ExecuteCommand(StringLookup.GetString(160714));
            } catch (Exception) {
            } finally {
                // Closing in finally leaves the shared connection closed for the next step, which
                // opens it again through Utils.OpenConnection.
                MainConnection.Close();
            }
        }

        /// <summary>
        /// 升级2: 2.5.4 -> 2.5.5
        /// </summary>
        public static void UpgradeSchemaStep2() {
            try {
                Utils.CopyDB(Utils.CopyDBTypes.Alter, StringLookup.GetString(160862));

                Utils.OpenConnection();

                // 新增字段

                ExecuteCommand(StringLookup.GetString(160876));
                ExecuteCommand(StringLookup.GetString(160998));
                ExecuteCommand(StringLookup.GetString(161392));
                ExecuteCommand(StringLookup.GetString(161562));

                // 视图

                ExecuteCommand(StringLookup.GetString(84654));
                ExecuteCommand(StringLookup.GetString(162618));
            } catch (Exception) {
            } finally {
                MainConnection.Close();
            }
        }

        /// <summary>
        /// 升级3: 2.5.5 -> 2.5.6
        /// </summary>
        public static void UpgradeSchemaStep3() {
            try {
                Utils.CopyDB(Utils.CopyDBTypes.Alter, StringLookup.GetString(162708));

                Utils.OpenConnection();

                // 新增字段

                ExecuteCommand(StringLookup.GetString(162722));
                ExecuteCommand(StringLookup.GetString(162844));
                ExecuteCommand(StringLookup.GetString(163010));
                ExecuteCommand(StringLookup.GetString(163106));

                // 视图

                ExecuteCommand(StringLookup.GetString(164918));
                ExecuteCommand(StringLookup.GetString(164998));
                ExecuteCommand(StringLookup.GetString(165076));
            } catch (Exception) {
            } finally {
                MainConnection.Close();
            }
        }

        /// <summary>
        /// 升级4: 2.5.6 -> 2.5.7
        /// </summary>
        public static void UpgradeSchemaStep4() {
            try {
                Utils.CopyDB(Utils.CopyDBTypes.Alter, StringLookup.GetString(165596));

                Utils.OpenConnection();

                // 新增字段

                ExecuteCommand(StringLookup.GetString(165610));
                ExecuteCommand(StringLookup.GetString(165732));
                ExecuteCommand(StringLookup.GetString(165830));
                ExecuteCommand(StringLookup.GetString(165902));
                ExecuteCommand(StringLookup.GetString(166002));
                ExecuteCommand(StringLookup.GetString(166076));
            } catch (Exception) {
            } finally {
                MainConnection.Close();
            }
        }

        /// <summary>
        /// 升级5: 2.5.7 -> 2.5.8
        /// </summary>
        public static void UpgradeSchemaStep5() {
            try {
                Utils.CopyDB(Utils.CopyDBTypes.Alter, StringLookup.GetString(166184));

                Utils.OpenConnection();

                // 新增字段

                ExecuteCommand(StringLookup.GetString(166198));
                ExecuteCommand(StringLookup.GetString(166320));
                ExecuteCommand(StringLookup.GetString(166452));
            } catch (Exception) {
            } finally {
                MainConnection.Close();
            }
        }

        /// <summary>
        /// 升级6: 2.5.8 -> 2.5.9
        /// </summary>
        public static void UpgradeSchemaStep6() {
            try {
                Utils.CopyDB(Utils.CopyDBTypes.Alter, StringLookup.GetString(166544));

                Utils.OpenConnection();

                // 新增字段

                ExecuteCommand(StringLookup.GetString(166558));
                ExecuteCommand(StringLookup.GetString(166680));
                ExecuteCommand(StringLookup.GetString(166952));
                ExecuteCommand(StringLookup.GetString(167146));
                ExecuteCommand(StringLookup.GetString(167246));
                ExecuteCommand(StringLookup.GetString(167502));
                ExecuteCommand(StringLookup.GetString(167652));
                ExecuteCommand(StringLookup.GetString(167988));
                ExecuteCommand(StringLookup.GetString(168170));
                ExecuteCommand(StringLookup.GetString(168262));
                ExecuteCommand(StringLookup.GetString(168608));
                ExecuteCommand(StringLookup.GetString(168796));
                ExecuteCommand(StringLookup.GetString(168890));
                ExecuteCommand(StringLookup.GetString(169178));
                ExecuteCommand(StringLookup.GetString(169360));
                ExecuteCommand(StringLookup.GetString(169452));
                ExecuteCommand(StringLookup.GetString(169806));
                ExecuteCommand(StringLookup.GetString(169980));
            } catch (Exception) {
            } finally {
                MainConnection.Close();
            }
        }

        /// <summary>
        /// 升级7: 2.5.9 -> 2.16.1
        /// </summary>
        public static void UpgradeSchemaStep7() {
            try {
                Utils.CopyDB(Utils.CopyDBTypes.Alter, StringLookup.GetString(170130));

                Utils.OpenConnection();

                // 新增字段

                ExecuteCommand(StringLookup.GetString(170144));
                ExecuteCommand(StringLookup.GetString(170266));

                // Renumbering runs last in this step and relies on MainConnection still being open
                // from above; any parse or substring error inside it is absorbed by this step's
                // catch.
                RenumberPeriods(7);
            } catch (Exception) {
            } finally {
                MainConnection.Close();
            }
        }

        /// <summary>
        /// 升级8: 2.16.1 -> 3.3.0
        /// </summary>
        public static void UpgradeSchemaStep8() {
            try {
                Utils.CopyDB(Utils.CopyDBTypes.Alter, StringLookup.GetString(170356));

                Utils.OpenConnection();

                // 新增字段

                ExecuteCommand(StringLookup.GetString(170370));
                ExecuteCommand(StringLookup.GetString(170492));
                ExecuteCommand(StringLookup.GetString(172584));
                ExecuteCommand(StringLookup.GetString(172688));
                ExecuteCommand(StringLookup.GetString(172792));
                ExecuteCommand(StringLookup.GetString(172904));
                ExecuteCommand(StringLookup.GetString(173018));
                ExecuteCommand(StringLookup.GetString(173132));
            } catch (Exception) {
            } finally {
                MainConnection.Close();
            }
        }
        #endregion

        #region 记录数据类
        /// <summary>
        /// 记录数据类
        /// </summary>
        private class RecordRow {
            /// <summary>
            /// 编号
            /// </summary>
            public int RecordId;

            /// <summary>
            /// 星期
            /// </summary>
            public int GroupId;

            /// <summary>
            /// 课时数
            /// </summary>
            public int SourceNumber;

            /// <summary>
            /// 星期课时
            /// </summary>
            public string FormattedNumber;
        }
        #endregion

        #region 重新编排节次
        /// <summary>
        /// 重新编排节次
        /// </summary>
        /// <param name="num">第几大节</param>
        private static void RenumberPeriods(int num) {
            // Rows are collected in full and updated afterwards, because the reader holds the
            // connection until it is closed below.
            List<RecordRow> rows = new List<RecordRow>();

            // 读取数据库

            IDataReader reader = new OleDbCommand(StringLookup.GetString(174332), MainConnection).ExecuteReader();

            while (reader.Read()) {
                RecordRow row = new RecordRow();

                // Each field goes through ToString and then int.Parse, so a DBNull value becomes
                // an empty string and throws FormatException, which ends the whole pass.
                row.RecordId = int.Parse(reader[StringLookup.GetString(174420)].ToString());
                row.GroupId = int.Parse(reader[StringLookup.GetString(174440)].ToString());
                row.SourceNumber = int.Parse(reader[StringLookup.GetString(174456)].ToString());

                rows.Add(row);
            }

            // Closing the reader before the loop frees MainConnection for the update commands
            // issued through ExecuteCommand.
            reader.Close();

            // 整理数据库

            foreach (RecordRow item in rows) {
                // Only the first three decimal digits of SourceNumber are used, and the same
                // lookup string is always placed between the leading and trailing parts.
                if (item.SourceNumber < 100) {
                    // Two-digit case: 35 gives "3", the separator, then "5". A value below 10 has
                    // only one digit, so Substring(1, 1) throws ArgumentOutOfRangeException.
                    item.FormattedNumber = item.SourceNumber.ToString().Substring(0, 1) + StringLookup.GetString(44376) + item.SourceNumber.ToString().Substring(1, 1);
                } else if (int.Parse(item.SourceNumber.ToString().Substring(0, 2)) > num) {
                    // When the first two digits, read as a number, exceed num, the split comes
                    // after one digit: with num 7, 812 reads 81, which is above 7, so it becomes
                    // "8", the separator, then "12".
                    item.FormattedNumber = item.SourceNumber.ToString().Substring(0, 1) + StringLookup.GetString(44376) + item.SourceNumber.ToString().Substring(1, 2);
                } else {
                    // Otherwise the split comes after two digits: with num 12, 115 reads 11, which
                    // is not above 12, so it becomes "11", the separator, then "5".
                    item.FormattedNumber = item.SourceNumber.ToString().Substring(0, 2) + StringLookup.GetString(44376) + item.SourceNumber.ToString().Substring(2, 1);
                }

                // One command is run per row, built by joining two lookup strings with the
                // formatted value and the row's id; rows are updated in the order the reader
                // returned them.
                ExecuteCommand(StringLookup.GetString(174480) + item.FormattedNumber + StringLookup.GetString(174552) + item.RecordId.ToString());
            }
        }
        #endregion

        #region 校验是否可以增加专业
        /// <summary>
        /// 校验是否可以增加专业
        /// </summary>
        public static bool IsCodeValid(int code) {
            // Returns the AccessGuard result unchanged; this method makes no check of its own.
            return Licensing.AccessGuard.IsModuleAllowed(code);
        }
        #endregion

        #region 校验是否可以增加班级
        /// <summary>
        /// 校验是否可以增加班级
        /// </summary>
        public static bool IsCodeReserved(int code) {
            // Also passes straight through, to CheckAccess rather than IsModuleAllowed.
            return Licensing.AccessGuard.CheckAccess(code);
        }
        #endregion

        #region 获取专业列表
        /// <summary>
        /// 获取专业列表
        /// </summary>
        public static List<TextRecords.TextRecord> GetSubjects() {
            List<TextRecords.TextRecord> records = new List<TextRecords.TextRecord>();

            Utils.OpenConnection();

            IDataReader reader = new OleDbCommand(StringLookup.GetString(174594), MainConnection).ExecuteReader();

            // Each row yields one record; its kind label is chosen by comparing one column's text
            // with two lookup values, and it stays empty when neither matches.
            while (reader.Read()) {
                string kind = "";
                if (reader[StringLookup.GetString(174972)].ToString() == StringLookup.GetString(174994)) {
                    kind = StringLookup.GetString(175002);
                } else if (reader[StringLookup.GetString(174972)].ToString() == StringLookup.GetString(175014)) {
                    kind = StringLookup.GetString(175024);
                }

                // The same column fills both SecondText and SubName, trimmed, while FourthText is
                // not trimmed; the (int) cast on SubID throws if that column is DBNull or is not
                // stored as Int32.
                TextRecords.TextRecord record = new TextRecords.TextRecord {
                    SubID = (int)reader[StringLookup.GetString(120964)],
                    SecondText = reader[StringLookup.GetString(175036)].ToString().Trim(),
                    SubName = reader[StringLookup.GetString(175036)].ToString().Trim(),
                    FourthText = reader[StringLookup.GetString(158964)].ToString(),
                    FifthText = kind
                };

                records.Add(record);
            }

            // The reader and the connection are closed only on the normal path, so an exception
            // while reading leaves both open.
            reader.Close();
            MainConnection.Close();

            return records;
        }
        #endregion

        #region 获取班级列表
        /// <summary>
        /// 获取班级列表
        /// </summary>
        public static List<Subjects.Subject> GetCategories() {
            List<Subjects.Subject> subjects = new List<Subjects.Subject>();

            Utils.OpenConnection();

            IDataReader reader = new OleDbCommand(StringLookup.GetString(175068), MainConnection).ExecuteReader();

            while (reader.Read()) {
                // Each row becomes one Subject, built from an Int32 id column and the text of
                // another column, in reader order with no filtering.
                subjects.Add(new Subjects.Subject((int)reader[StringLookup.GetString(119210)], reader[StringLookup.GetString(175218)].ToString()));
            }

            reader.Close();
            MainConnection.Close();

            return subjects;
        }
        #endregion

        #region 同步脚本
        /// <summary>
        /// 同步脚本
        /// </summary>
        public static string BuildHtmlTemplate() {
            // Starts with a fixed prefix, then six sections from BuildHtmlSection joined by the
            // same separator string (five separators in all), then a fixed suffix; every argument
            // is a lookup string, so the result depends only on StringLookup.
            return StringLookup.GetString(175238) + BuildHtmlSection(StringLookup.GetString(68672), StringLookup.GetString(175272)) + StringLookup.GetString(175282) + BuildHtmlSection(StringLookup.GetString(69014), StringLookup.GetString(175308)) + StringLookup.GetString(175282) + BuildHtmlSection(StringLookup.GetString(70804), StringLookup.GetString(175320)) + StringLookup.GetString(175282) + BuildHtmlSection(StringLookup.GetString(70676), StringLookup.GetString(175344)) + StringLookup.GetString(175282) + BuildHtmlSection(StringLookup.GetString(69120), StringLookup.GetString(175368)) + StringLookup.GetString(175282) + BuildHtmlSection(StringLookup.GetString(72794), StringLookup.GetString(175394)) + StringLookup.GetString(175412);
        }

        private static string BuildHtmlSection(string name, string title) {
            // Inserts name nine times and title once between fixed lookup pieces, copying both
            // verbatim into the result with no transformation.
            return StringLookup.GetString(175440) + name + StringLookup.GetString(175522) + name + StringLookup.GetString(175586) + name + StringLookup.GetString(175674) + name + StringLookup.GetString(175698) + name + StringLookup.GetString(175674) + name + StringLookup.GetString(175884) + title + StringLookup.GetString(175950) + name + StringLookup.GetString(175976) + name + StringLookup.GetString(176166) + name + StringLookup.GetString(176226);
        }
        #endregion
    }
}
