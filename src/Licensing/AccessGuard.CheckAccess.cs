/*
 * Decides whether the integer c passes a chain of lookups. It returns false when c equals 1 or
 * when any ValueExists or ValueExistsWithFilter call reports a hit, and it shows an information
 * message for that case first. It returns true only when every lookup that applies misses. Which
 * lookups run depends on AppSettings.CurrentSoftware, which is read again for each group and never
 * changed here. Every lookup passes the same looked-up string as its second argument, together
 * with c, so the lookups differ only in the first string and, for two of them, a filter string.
 */
namespace Licensing
{
    using Data;
    using System.Runtime.CompilerServices;
    using AppState;

    internal partial class AccessGuard : Database
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method into its callers, so it stays a
        /// distinct frame. The method has a UI side effect: a false result always comes after
        /// exactly one message, so callers should not show their own message on false or call it
        /// repeatedly without expecting a dialog each time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckAccess(int c)
        {
            // The value 1 is rejected before any lookup runs, so no ValueExists call is made for
            // it whatever the current software is.
            if (c == 1)
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(68562), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                // From here on each check returns on its first hit. The order of the blocks
                // therefore decides which single message the user sees when c would fail several
                // checks.
                return false;
            }
            // This lookup, like the final one before the return, is not gated by CurrentSoftware,
            // so it runs for every edition value.
            if (ValueExists(StringLookup.RbmHx0PjplI(68672), StringLookup.RbmHx0PjplI(68688), c))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(68700), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Each group repeats the CurrentSoftware comparisons instead of using a switch,
            // because the edition sets overlap. For example, Accounting, AccountingPlus and AS
            // fall into most groups, so a single value can trigger many blocks in sequence.
            if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS))
            {
                // This check applies only to Accounting, AccountingPlus and AS. With
                // CurrentSoftware set to Inventory, execution skips straight to the next block.
                if (ValueExists(StringLookup.RbmHx0PjplI(68792), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(68806), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The same first string and message appear again in the Bourse/Coin block, so that
            // lookup runs for eight edition values in total. Keep both copies in step if either
            // changes.
            if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Inventory) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Factor) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Order) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS))
            {
                if (ValueExists(StringLookup.RbmHx0PjplI(68902), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(68920), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Two lookups share this gate. Both run, in order, only when the first one misses.
            if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Finance) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Check) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS))
            {
                if (ValueExists(StringLookup.RbmHx0PjplI(69014), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(69026), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // This first string is reused in the Bourse/Coin block, where it applies only to
                // Coin and is paired with a different message.
                if (ValueExists(StringLookup.RbmHx0PjplI(69120), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(69140), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Five lookups are gated by this edition set, which includes Factor. The two in the
            // middle use the filtered variant.
            if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Factor) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS))
            {
                if (ValueExists(StringLookup.RbmHx0PjplI(69252), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(69262), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // ValueExistsWithFilter takes the same first two strings as a plain ValueExists
                // call plus a fourth filter string. The two calls here share a first string and
                // differ only in the filter, so the filter narrows what counts as a hit and each
                // filter gets its own message.
                if (ValueExistsWithFilter(StringLookup.RbmHx0PjplI(69370), StringLookup.RbmHx0PjplI(68688), c, StringLookup.RbmHx0PjplI(69382)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(69434), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // This call runs only if the previous filtered call missed. When c would match
                // under both filters, only the first filter's message appears.
                if (ValueExistsWithFilter(StringLookup.RbmHx0PjplI(69370), StringLookup.RbmHx0PjplI(68688), c, StringLookup.RbmHx0PjplI(69542)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(69592), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The remaining lookups in this block return on the first hit as the earlier ones
                // do.
                if (ValueExists(StringLookup.RbmHx0PjplI(69708), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(69724), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(69850), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(69862), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This is the largest plain group, with six lookups. It is gated by Accounting,
            // AccountingPlus, Finance, Loan and AS, but not Check, which is why it is separate
            // from the Finance/Loan/Check group above.
            if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Finance) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS))
            {
                // This first string is reused in the Bourse/Coin block, but that copy passes a
                // different message key.
                if (ValueExists(StringLookup.RbmHx0PjplI(69988), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(69998), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // This lookup's first string is also reused in the Bourse/Coin block, with a
                // different message there.
                if (ValueExists(StringLookup.RbmHx0PjplI(70096), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(70114), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(70212), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(70232), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(70336), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(70352), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(70450), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(70462), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(70560), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(70578), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Check is grouped here with the Accounting editions for two lookups of its own.
            if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Check) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS))
            {
                if (ValueExists(StringLookup.RbmHx0PjplI(70676), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(70698), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(70804), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(70824), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This gate omits plain Accounting but includes Inventory, so Accounting skips all
            // eight lookups below while AccountingPlus and AS run them. For example, with
            // Inventory and no hits, the whole method makes 11 calls: the two ungated lookups, the
            // lookup gated with Inventory above, and these eight.
            if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Inventory) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS))
            {
                // The eight lookups in this block run strictly in sequence. Each one is reached
                // only if every lookup before it, including those in earlier blocks, has missed.
                if (ValueExists(StringLookup.RbmHx0PjplI(70930), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(70944), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(71048), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(71060), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(71164), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(71180), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(71302), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(71320), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(71442), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(71460), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(71580), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(71598), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(71706), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(71724), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(71832), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(71858), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The && short-circuits, so ValueExists is called only when CurrentSoftware is Order.
            // Other editions make no lookup here.
            if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Order) && ValueExists(StringLookup.RbmHx0PjplI(71964), StringLookup.RbmHx0PjplI(68688), c))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(71978), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Bourse and Coin appear in none of the earlier gates. Apart from the two ungated
            // lookups, this block and its nested checks are the only lookups those editions run.
            // Several first strings from earlier blocks are repeated here, some with different
            // messages.
            if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Bourse) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Coin))
            {
                if (ValueExists(StringLookup.RbmHx0PjplI(68902), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(68920), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(69252), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(72074), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Unlike the Factor block, where this first string is checked twice with filter
                // strings, this call uses plain ValueExists with no filter.
                if (ValueExists(StringLookup.RbmHx0PjplI(69370), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(72168), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // This lookup passes a message key that is also used elsewhere in the method, so
                // the text shown on a hit here comes from a different lookup's message.
                if (ValueExists(StringLookup.RbmHx0PjplI(69988), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(70578), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (ValueExists(StringLookup.RbmHx0PjplI(70096), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(72262), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // This check sits inside the Bourse/Coin block but adds its own edition test, so
                // only Bourse reaches the lookup.
                if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Bourse) && ValueExists(StringLookup.RbmHx0PjplI(72358), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(72374), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // This is the Coin counterpart of the previous check. Exactly one of the two can
                // run for a given CurrentSoftware value, because the enclosing gate admits only
                // Bourse or Coin.
                if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Coin) && ValueExists(StringLookup.RbmHx0PjplI(69120), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(72470), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This gate admits Loan and AS only. Finance, although grouped with Loan in earlier
            // gates, does not run this lookup.
            if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan) || (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS))
            {
                if (ValueExists(StringLookup.RbmHx0PjplI(72568), StringLookup.RbmHx0PjplI(68688), c))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(72592), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This lookup is specific to AS. Counting every gate above, AS with no hits makes 29
            // lookup calls, the most of any edition value.
            if ((AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) && ValueExists(StringLookup.RbmHx0PjplI(72684), StringLookup.RbmHx0PjplI(68688), c))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(72696), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // This lookup is the second one that runs for every edition value. Because it comes
            // last, its message appears only when every edition-specific lookup before it has
            // missed.
            if (ValueExists(StringLookup.RbmHx0PjplI(72794), StringLookup.RbmHx0PjplI(68688), c))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringLookup.RbmHx0PjplI(72814), StringLookup.RbmHx0PjplI(2210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // The method reaches true only when c is not 1 and every lookup that applied to the
            // current software missed. No message is shown on this path.
            return true;
        }
    }
}
