/*
 * Runs edition-dependent checks on an integer key and executes fixed sets of database commands,
 * taking every query text and message from StringLookup. ValidateEditionRules and
 * ValidateRecordState each run a chain of Database.ValueExists lookups and stop at the first hit,
 * showing an information box and returning false. ValidateRecordState also calls
 * HasExistingRecord2, which opens the main connection, counts with one scalar query and closes it
 * again. RegisterModuleMenus and RegisterReportMenus take no input and run their commands in a
 * fixed order, and RegisterModuleMenus picks its last commands by the current edition.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Data.OleDb;
using System.Linq;
using System.Data.Common;
using ValdaLor.Code;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Controls;
using Data;
using Strings;
using AppState;

namespace Licensing
{
    internal partial class AccessGuard : Database
    {
        /// <summary>
        /// Returns true only if no lookup that applies to AppSettings.CurrentSoftware finds c. An
        /// edition that none of the blocks below names returns true at once, with no query. The
        /// blocks are separate ifs, not else-ifs, so an edition named in more than one list gets
        /// every one of those lists. For example, AccountingPlus and AS run the four lookups of the
        /// first block and then the ten of the second. The first lookup that hits shows its message
        /// and returns, so the order of the calls decides which message the user sees.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ValidateEditionRules(int c)
        {
            if (AppSettings.CurrentSoftware == Softwares.Accounting || AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppSettings.CurrentSoftware == Softwares.Factor || AppSettings.CurrentSoftware == Softwares.AS)
            {
                if (Database.ValueExists(StringLookup.Get(76994), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(77016), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(77136), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(77160), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(77308), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(77336), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(77474), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(77498), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; }
            }

            // Inventory runs only this block. AccountingPlus and AS reach it only after all four
            // lookups above came back false.
            if (AppSettings.CurrentSoftware == Softwares.AccountingPlus || AppSettings.CurrentSoftware == Softwares.Inventory || AppSettings.CurrentSoftware == Softwares.AS)
            {
                if (Database.ValueExists(StringLookup.Get(77636), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(77662), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(77764), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(77788), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(77890), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(77918), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(78038), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78068), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(78188), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78218), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(78324), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78354), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; }
                // These four lookups use only two messages, each shared by a pair. A hit on either
                // key of a pair shows the same text.
                if (Database.ValueExists(StringLookup.Get(71706), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78462), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(78568), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78462), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(71832), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78598), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(78692), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78598), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; }
            }

            // Order has one lookup of its own. The other blocks do not include Order, so this is
            // its only check.
            if (AppSettings.CurrentSoftware == Softwares.Order) { if (Database.ValueExists(StringLookup.Get(78730), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78756), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } }

            if (AppSettings.CurrentSoftware == Softwares.Bourse)
            {
                // Bourse asks about the same first two keys as the first block but shows its own
                // two messages. This block and the Coin block exclude each other and the other
                // lists, so each of them runs alone.
                if (Database.ValueExists(StringLookup.Get(76994), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78864), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(77136), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78956), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; }
            }

            if (AppSettings.CurrentSoftware == Softwares.Coin)
            {
                // Coin runs two keys against two different second arguments, four lookups in all.
                // The messages repeat the Bourse ones for the first pair.
                if (Database.ValueExists(StringLookup.Get(69252), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78864), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(69370), StringLookup.Get(68902), c)) { MessageBoxFa.Show(StringLookup.Get(78956), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(69252), StringLookup.Get(79048), c)) { MessageBoxFa.Show(StringLookup.Get(79072), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; } if (Database.ValueExists(StringLookup.Get(69370), StringLookup.Get(79048), c)) { MessageBoxFa.Show(StringLookup.Get(79178), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; }
            }
            // Reached only when no applicable lookup hit, or when the edition matched no block.
            return true;
        }

        /// <summary>
        /// Decides for every edition alike, because it does not read AppSettings.CurrentSoftware.
        /// It returns false at the first reason it finds and shows one message for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ValidateRecordState(int c)
        {
            // Key 1 is rejected before any database work is done, whatever data exists for it.
            if (c == 1)
            {
                MessageBoxFa.Show(StringLookup.Get(72914), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            // Most of these checks use the same second argument, which differs from the one
            // ValidateEditionRules uses with the same first keys. A hit here can therefore come
            // from data that the edition rules did not flag.
            if (Database.ValueExists(StringLookup.Get(77636), StringLookup.Get(79284), c))
            {
                MessageBoxFa.Show(StringLookup.Get(79298), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (Database.ValueExists(StringLookup.Get(77764), StringLookup.Get(79284), c))
            {
                MessageBoxFa.Show(StringLookup.Get(79402), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (Database.ValueExists(StringLookup.Get(77890), StringLookup.Get(79284), c))
            {
                MessageBoxFa.Show(StringLookup.Get(79506), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (Database.ValueExists(StringLookup.Get(78038), StringLookup.Get(68902), c))
            {
                MessageBoxFa.Show(StringLookup.Get(79628), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            // The count query runs between the lookups. If it finds rows, the lookups after it are
            // never run.
            if (HasExistingRecord2(c))
            {
                MessageBoxFa.Show(StringLookup.Get(79750), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            // The last two lookups share one message, so the user cannot tell which of the two
            // keys was found.
            if (Database.ValueExists(StringLookup.Get(71832), StringLookup.Get(79284), c))
            {
                MessageBoxFa.Show(StringLookup.Get(79858), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (Database.ValueExists(StringLookup.Get(78692), StringLookup.Get(79284), c))
            {
                MessageBoxFa.Show(StringLookup.Get(79858), StringLookup.Get(2210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the scalar count for c is above zero. A count of 3 gives true, while 0
        /// or any negative value gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasExistingRecord2(int c)
        {
            // Opens the shared connection itself and closes it after the query, rather than
            // leaving it to the caller.
            Utils.OpenConnection();
            // c is joined into the query text twice, at two places inside the looked-up fragments.
            // The result is cast with an unboxing cast, so the scalar must come back boxed as an
            // int; a long, a decimal or DBNull would throw here.
            int cnt = (int)Database.ExecuteScalarQuery(StringLookup.Get(79954) + c.ToString() + StringLookup.Get(80096) + c.ToString());
            // Closed on the shared Database.MainConnection object, so any other code using that
            // connection finds it closed after this call.
            Database.MainConnection.Close();
            // Equivalent to returning cnt > 0.
            if (cnt > 0) { return true; }
            else { return false; }
        }

        /// <summary>
        /// Every edition runs the first four commands. After that, Bourse and Coin run one command
        /// of their own, and all other editions run four different ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterModuleMenus()
        {
            Database.ExecuteCommand(StringLookup.Get(80130));
            Database.ExecuteCommand(StringLookup.Get(80172));
            Database.ExecuteCommand(StringLookup.Get(80226));
            Database.ExecuteCommand(StringLookup.Get(80270));
            // The early return in this branch keeps the command after the block from running for
            // other editions. So that command runs only for Bourse and Coin.
            if (AppSettings.CurrentSoftware != Softwares.Bourse && AppSettings.CurrentSoftware != Softwares.Coin)
            {
                Database.ExecuteCommand(StringLookup.Get(80326));
                Database.ExecuteCommand(StringLookup.Get(80370));
                Database.ExecuteCommand(StringLookup.Get(80426));
                Database.ExecuteCommand(StringLookup.Get(80474));
                return;
            }
            // Reached only when the current edition is Bourse or Coin.
            Database.ExecuteCommand(StringLookup.Get(80534));
        }

        /// <summary>
        /// Runs the same fourteen commands for every edition, one after another, with no condition
        /// and no return value. A command that throws stops the ones after it from running.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterReportMenus()
        {
            Database.ExecuteCommand(StringLookup.Get(80716));
            Database.ExecuteCommand(StringLookup.Get(80762));
            Database.ExecuteCommand(StringLookup.Get(80820));
            Database.ExecuteCommand(StringLookup.Get(80864));
            Database.ExecuteCommand(StringLookup.Get(80920));
            Database.ExecuteCommand(StringLookup.Get(80970));
            Database.ExecuteCommand(StringLookup.Get(81032));
            Database.ExecuteCommand(StringLookup.Get(81080));
            Database.ExecuteCommand(StringLookup.Get(81140));
            Database.ExecuteCommand(StringLookup.Get(81190));
            Database.ExecuteCommand(StringLookup.Get(81252));
            Database.ExecuteCommand(StringLookup.Get(81302));
            Database.ExecuteCommand(StringLookup.Get(81364));
            Database.ExecuteCommand(StringLookup.Get(81422));
        }
    }
}
