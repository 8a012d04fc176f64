/*
 * Decides whether the code value c may be used by the currently selected software edition,
 * returning true only when every check that applies to that edition passes. The checks run in a
 * fixed order, and the first failing one shows an information box and returns false, so the user
 * sees at most one message per call. Each check passes two looked-up strings and c (some also pass
 * a filter string) to Data.Database.ValueExists or ValueExistsWithFilter, and a true result
 * rejects c. Which checks run depends only on AppState.AppSettings.CurrentSoftware. The editions
 * fall into overlapping groups, so one edition can run several groups.
 */
using System.Data.OleDb;
using System.Windows.Forms;


namespace Licensing
{
   internal partial class AccessGuard : Data.Database
   {
        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so it always runs as its own stack
        /// frame. The method returns false as soon as any check rejects c and shows exactly one
        /// message box on that path; it shows nothing when it returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsModuleAllowed(int c)
        {
            // The value 1 is rejected for every edition except Loan, before any lookup runs. For
            // example, Inventory with c == 1 stops here. Loan with c == 1 skips this and continues
            // to the group checks below.
            if (AppState.AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Loan && c == 1)
            {
                // Every rejection in this method uses the same caption key 2210, OK-only buttons
                // and the Information icon. Only the message key changes from check to check.
                ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(72914), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }

            // Group one runs only for Accounting, AccountingPlus, Factor and AS. All of its
            // checks, like most below, pass the same second key 68672.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                    AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Factor ||
                        AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // The first key here, 69252, is checked again for Bourse and Coin further down,
                // but with a different message.
                if (Data.Database.ValueExists(Strings.StringLookup.Get(69252), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(73010), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                // This check and the next use the filtered variant with the same two keys. They
                // differ only in the filter string, so c can be rejected under either filter with
                // a different message for each.
                if (Data.Database.ValueExistsWithFilter(Strings.StringLookup.Get(69370), Strings.StringLookup.Get(68672), c, Strings.StringLookup.Get(69382)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(73114), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExistsWithFilter(Strings.StringLookup.Get(69370), Strings.StringLookup.Get(68672), c, Strings.StringLookup.Get(69542)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(73218), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                // The two remaining checks in group one use plain ValueExists with their own first
                // keys and messages.
                if (Data.Database.ValueExists(Strings.StringLookup.Get(69708), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(73330), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExists(Strings.StringLookup.Get(69850), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(73452), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Group two applies to Accounting, AccountingPlus, Finance, Loan and AS. Accounting,
            // AccountingPlus and AS reach it only if group one passed, while Finance and Loan
            // start their lookups here.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                    AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Finance ||
                        AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan ||
                            AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // Keys 69988 and 70096 are checked again for Bourse and Coin further down.
                // Changing one of them affects both edition groups.
                if (Data.Database.ValueExists(Strings.StringLookup.Get(69988), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(73574), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExists(Strings.StringLookup.Get(70096), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(73668), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExists(Strings.StringLookup.Get(70212), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(73762), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExists(Strings.StringLookup.Get(70336), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(73862), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExists(Strings.StringLookup.Get(70450), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(73956), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                // The message key 74050 shown by this check is reused by the 69988 check in the
                // Bourse and Coin group, so both rejections display the same text.
                if (Data.Database.ValueExists(Strings.StringLookup.Get(70560), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(74050), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Group three applies to Accounting, AccountingPlus, Check and AS. For Check it is the
            // only group that runs, apart from the c == 1 rule.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                    AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Check ||
                        AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Data.Database.ValueExists(Strings.StringLookup.Get(70676), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(74144), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExists(Strings.StringLookup.Get(70804), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(74246), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Group four applies to AccountingPlus, Inventory and AS. Accounting does not run it,
            // so AccountingPlus and AS are checked against more keys than Accounting.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Inventory ||
                    AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // The four checks in this group run in sequence, and the first key that reports c
                // stops the method with its own message.
                if (Data.Database.ValueExists(Strings.StringLookup.Get(70930), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(74348), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExists(Strings.StringLookup.Get(71048), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(74448), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExists(Strings.StringLookup.Get(71164), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(74548), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExists(Strings.StringLookup.Get(71302), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(74666), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Order runs only this single check. It is the only one in the method that uses second
            // key 74784 instead of 68672.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Order)
            {
                if (Data.Database.ValueExists(Strings.StringLookup.Get(71964), Strings.StringLookup.Get(74784), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(74804), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Bourse and Coin share first keys 69252, 69370, 69988 and 70096 with earlier groups,
            // but each of those checks here is unfiltered and uses its own message key.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Bourse ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                if (Data.Database.ValueExists(Strings.StringLookup.Get(69252), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(74896), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                // Unlike the group-one checks on key 69370, this one calls ValueExists without a
                // filter. For Bourse and Coin, any match on c rejects it.
                if (Data.Database.ValueExists(Strings.StringLookup.Get(69370), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(74986), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExists(Strings.StringLookup.Get(69988), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(74050), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                if (Data.Database.ValueExists(Strings.StringLookup.Get(70096), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(75076), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }

                // The extra key 72358 is checked only for Bourse. Coin passes through this block
                // without it.
                if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Bourse)
                {
                    if (Data.Database.ValueExists(Strings.StringLookup.Get(72358), Strings.StringLookup.Get(68672), c))
                    {
                        ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(75168), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                        return false;
                    }
                }
            }

            // Loan and AS share this last group check on key 72568. For Loan this is the third and
            // final place where c can be rejected, after the c == 1 rule and group two.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan ||
                AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Data.Database.ValueExists(Strings.StringLookup.Get(72568), Strings.StringLookup.Get(68672), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(75260), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // The && short-circuits, so the lookup on key 72684 runs only for AS. AS is the
            // edition that runs the most checks: groups one through four, the Loan/AS check and
            // this one.
            if (AppState.AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS &&
                Data.Database.ValueExists(Strings.StringLookup.Get(72684), Strings.StringLookup.Get(68672), c))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(75348), Strings.StringLookup.Get(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }

            // Reached only when no applicable check reported c. An edition that belongs to no
            // group, and is not blocked by the c == 1 rule, always gets true without any lookup.
            return true;
        }
   }
}
