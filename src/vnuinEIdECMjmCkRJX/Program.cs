/*
 * Starts the desktop application. The static constructor builds the license guard from freshly
 * initialized settings. Main then fixes the thread culture and lets only one instance run per
 * install directory. It passes a chain of gates: command-line check, fonts, data file, schema
 * maintenance, local license, database connection, remote server and version checks, and login.
 * Only then does it run the main window. Any failed gate returns from Main, which ends the
 * process; connection and server failures first call ConfirmAndRestart.
 */
namespace vnuinEIdECMjmCkRJX {
    using Security;
    using System;
    using System.Data.OleDb;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using AppState;

    internal static class Program
    {
        public static LicenseGuard Guard;
        public static LanriTix.MainForm MainWindow;

        /// <summary>
        /// Runs before Main, so AppSettings is already initialized when Main reads
        /// ExecutableDirectory and CurrentSoftware.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Program()
        {
            Guard = new LicenseGuard(AppState.AppSettings.InitializeSettings());
        }

        [MethodImpl(MethodImplOptions.NoInlining), STAThread]
        private static void Main(string[] args)
        {
            // Number format used by all formatting on this thread: digits are grouped in threes,
            // so 1234567 becomes the groups 1, 234 and 567, and NumberNegativePattern 1 gives a
            // leading minus, as in -5.
            NumberFormatInfo O = new NumberFormatInfo {
                CurrencyDecimalSeparator = Strings.StringLookup.Get(64654),
                CurrencyGroupSeparator = Strings.StringLookup.Get(64660),
                CurrencyGroupSizes = new int[] { 3 },
                NumberDecimalSeparator = Strings.StringLookup.Get(64654),
                NumberGroupSeparator = Strings.StringLookup.Get(64660),
                NumberGroupSizes = new int[] { 3 },
                NumberNegativePattern = 1,
                PercentDecimalSeparator = Strings.StringLookup.Get(64654),
                PercentGroupSeparator = Strings.StringLookup.Get(64660),
                PercentGroupSizes = new int[] { 3 }
            };
            CultureInfo provider = new CultureInfo(Strings.StringLookup.Get(416678));
            // Replacing NumberFormat keeps the named culture's other rules, such as dates, while
            // numbers, currency and percentages use the format above.
            provider.NumberFormat = O;
            Thread.CurrentThread.CurrentCulture = provider;
            Thread.CurrentThread.CurrentUICulture = provider;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Backslashes in the directory become underscores so the path can sit in a mutex name;
            // copies installed in different directories get different mutexes and can run side by
            // side.
            using (Mutex mutex = new Mutex(false, Strings.StringLookup.Get(416692) + AppState.AppSettings.ExecutableDirectory.Replace('\\', '_')))
            {
                try
                {
                    // A zero timeout tests ownership without blocking, so a second instance in the
                    // same directory exits at once.
                    if (!mutex.WaitOne(0, false))
                    {
                        return;
                    }
                }
                catch
                {
                    // Any error while acquiring the mutex, such as one abandoned by a crashed
                    // instance, also ends startup.
                    return;
                }
                if (ShouldExit(args))
                {
                    return;
                }
                ValdaLor.Code.Utils.InitSoftwareFonts();
                if (!Data.Database.CheckDataFileExists())
                {
                    return;
                }
                // Maintenance runs before the license check, which reads LocalConnection.
                Schema.Maintenance.SchemaUpgrader.RunStartupMaintenance();
                if (!Guard.CheckLicense(Data.Database.LocalConnection))
                {
                    return;
                }
                if (!Data.Database.ConnectToDatabase())
                {
                    Data.Database.ConfirmAndRestart();
                    return;
                }
                // Only remote-server setups verify the server and application version against
                // MainConnection; local setups skip both checks.
                if (Data.Database.UseRemoteServer)
                {
                    if (!LicenseGuard.VerifyServer(Data.Database.MainConnection, AppState.AppSettings.CurrentSoftware))
                    {
                        Data.Database.ConfirmAndRestart();
                        return;
                    }
                    if (!Data.Database.CheckAppVersion())
                    {
                        Data.Database.ConfirmAndRestart();
                        return;
                    }
                }
                // Cancelling or closing the login dialog ends startup; InitValues and the main
                // window run only after an OK result.
                if (new LanriTix.LoginForm().ShowDialog() == DialogResult.OK)
                {
                    ValdaLor.Code.Utils.InitValues();
                    MainWindow = new LanriTix.MainForm();
                    Application.Run(MainWindow);
                }
            }
        }

        /// <summary>
        /// Returns false to continue startup. With no arguments startup continues. Otherwise it
        /// continues only if three things hold: the trimmed, lowercased first argument matches the
        /// looked-up keyword, the query returns a row, and the user answers Yes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ShouldExit(string[] args)
        {
            if ((args == null) || (args.Length == 0))
            {
                return false;
            }
            if (args[0].Trim().ToLower() == Strings.StringLookup.Get(416710))
            {
                ValdaLor.Code.Utils.OpenConnection();
                bool hasRows = false;
                // Only the presence of rows is used, and the reader and connection are closed
                // before the dialog appears.
                OleDbDataReader reader = new OleDbCommand(Strings.StringLookup.Get(416730), Data.Database.MainConnection).ExecuteReader();
                if (reader.HasRows)
                {
                    hasRows = true;
                }
                reader.Close();
                Data.Database.MainConnection.Close();
                if (hasRows && (ValdaLor.Controls.MessageBoxFa.Show(Strings.StringLookup.Get(417008), AppState.AppSettings.LicenseUrl, ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Question) == ValdaLor.Controls.MBFDialogResult.Yes))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
