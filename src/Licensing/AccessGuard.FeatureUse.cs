/*
 * Checks an integer id c against a series of rules and returns false at the first one that fails,
 * after showing an information message box. CanUseFeature picks which checks to run from
 * AppState.AppSettings.CurrentSoftware. Those checks call Database.ValueExists with looked-up
 * string pairs and, for some products, the private HasExistingRecord count query.
 * HasRelatedRecords repeats four of those ValueExists probes with no UI and only returns a bool.
 * All text and query pieces come from StringLookup.Get by numeric id, and HasExistingRecord opens
 * and closes the shared Database.MainConnection itself.
 */
using System.Data.SqlClient;
using Data;

namespace Licensing
{
    internal partial class AccessGuard : Database
    {
        #region Common functions

        /// <summary>
        /// NoInlining stops the JIT from inlining this method. The method returns true only when
        /// every check for the current product passes. Each failing check shows its own message
        /// (title from id 2210, OK button, information icon) and returns false at once, so later
        /// checks are skipped and a call shows at most one message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CanUseFeature(int c)
        {
            // Zero is rejected for every product before any database work is done.
            if (c == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(72914),
                                            StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                            ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // For Accounting, AccountingPlus, Finance, Loan and AS this runs six ValueExists
            // probes. Each uses a different first lookup string, the same second lookup (69014),
            // and its own message. A product can match several of the blocks that follow, so
            // Accounting, for example, runs this block, then the next one, then the
            // HasExistingRecord block, in that order.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Finance ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.ValueExists(StringLookup.Get(69988), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(75442),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Database.ValueExists(StringLookup.Get(70096), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(75538),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Database.ValueExists(StringLookup.Get(72358), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(75634),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Database.ValueExists(StringLookup.Get(75728), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(75740),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Database.ValueExists(StringLookup.Get(70450), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(75834),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Database.ValueExists(StringLookup.Get(70560), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(75930),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Check is covered here and in the following block but not in the first. Finance and
            // Loan skip this block.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Check ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.ValueExists(StringLookup.Get(70804), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(76026),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Database.ValueExists(StringLookup.Get(70676), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(76130),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Every product named in the two blocks above reaches this count query. For Check that
            // means two probes and then HasExistingRecord, while Finance gets six probes before
            // it.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Finance ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Check ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (HasExistingRecord(c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(76234),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Bourse and Coin match none of the earlier blocks, so only these checks run for them.
            // Here the id 1 is also rejected, with the same message used for id 0.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Bourse ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                if (c == 1)
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(72914),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Database.ValueExists(StringLookup.Get(69252), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(76340),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Database.ValueExists(StringLookup.Get(69370), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(76434),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                // These two probes reuse the first and second lookup pairs of the Accounting block
                // but show different messages.
                if (Database.ValueExists(StringLookup.Get(69988), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(76528),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Database.ValueExists(StringLookup.Get(70096), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(76626),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                // This last probe applies to Bourse only. For Coin the method reaches return true
                // once the four probes above find nothing.
                if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Bourse &&
                    Database.ValueExists(StringLookup.Get(72358), StringLookup.Get(69014), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.Get(76722),
                                                StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This is reached when no block matched the product or none of its checks fired. A
            // product outside all four lists therefore accepts any nonzero c.
            return true;
        }

        /// <summary>
        /// Builds a scalar SQL query by joining two looked-up fragments with c inserted twice, runs
        /// it on the main connection, and reports whether the result is above zero. The scalar is
        /// cast straight to int, so the query must yield an integer; a result of 3 gives true and 0
        /// gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool HasExistingRecord(int c)
        {
            ValdaLor.Code.Utils.OpenConnection();
            int e = (int)Database.ExecuteScalarQuery(StringLookup.Get(76818) + c.ToString() +
                                StringLookup.Get(76962) + c.ToString());
            // The connection is closed before the comparison, so a normal return leaves
            // MainConnection closed.
            Database.MainConnection.Close();
            if (e > 0) return true;
            return false;
        }

        /// <summary>
        /// Runs the same four ValueExists probes as the Bourse/Coin block of CanUseFeature, in the
        /// same order, but shows no messages and applies no product or id filter. It returns true
        /// on the first hit, skipping the later probes, and false when none match. Zero and one are
        /// probed like any other value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool HasRelatedRecords(int c)
        {
            if (Database.ValueExists(StringLookup.Get(69252), StringLookup.Get(69014), c))
                return true;

            if (Database.ValueExists(StringLookup.Get(69370), StringLookup.Get(69014), c))
                return true;

            if (Database.ValueExists(StringLookup.Get(69988), StringLookup.Get(69014), c))
                return true;

            if (Database.ValueExists(StringLookup.Get(70096), StringLookup.Get(69014), c))
                return true;

            return false;
        }

        #endregion
    }
}
