using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Constants = ValdaLor.Classes.Constants;
using ValdaLor.Code;

namespace AppState
{
    //*****************************************************************
    // Class AppSettings
    //*****************************************************************
    internal static class AppSettings
    {
        //GENERAL SETTINGS
        //*********************
        public static string AppDirectory;
        public static string ExecutableDirectory;
        public static string ServerUrl; //HELPFILE
        public static string ShopUrl; //SHOP
        public static string LicenseUrl; //UPDATE
        public static string UpdateUrl; //COMPLAIN
        public static string SupportUrl; //DOWNLOAD
        public static string CustomerName;
        public static string ProductTitle;
        public static string RelatedProductUrl;
        public static string ProductName;
        public static string CompanyName;

        /// <summary>
        /// Every field in this class is null, false or zero until InitializeSettings runs.
        /// </summary>
        public static bool   IsCheckEnabled;
        public static string ContactEmail;
        public static string SmsApiKey;
        public static string SmsSenderId;
        public static string SmsTemplate;
        public static string SmsUserName;
        public static string SmsPassword;
        public static string SmsMessageText;
        public static string ConfigFilePath;
        public static string LogFilePath;
        public static string BackupPath;
        
        public static Bitmap       LogoImage;
        public static Constants.Softwares CurrentSoftware;
        public static Constants.SoftwareGroups SoftwareGroup;
        public static float        PanelSpacing;
        public static Color        ThemeColor;
        public static bool         IsTrialMode;
        public static bool         IsDebugMode;
        public static bool         IsLicenseValid;
        public static bool         IsSmsEnabled;
        //*********************

        public static string[] MessageTexts = {"", "", "", "", "", "", "", "TAT", "", "", "", "", "", "POF", "GOV", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "IRF", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "KHK", "", "", "", "", "", "", "", "", "", "", "", "SOC", "", "", "", "", "", "", "", "", "", "" };
        
        //*************************
        //Sections
        public static SMSSection[]  SmsSections = new SMSSection[] { 
            new SMSSection(41, "Sunrise", "724,725,724,909,790,930,728,910,910,1031,1032,1121,1122,1413,1414,1432,1431,1466,1496,1630,1499,2241,2244,2299,2242,2321,2590,3390,3391,3490,3491,3590,3511,3591,3509,3509,3529,3928,3900,3540,3512,2323,4900,4901,4902,4953,4954,4955,3489,3470,2360,4854,4835,4835,4956,4957,4901,4510,3435,3436,3437,3438,3439,3441,3442,4948,4849,4828,4929,4926,4927,4929,3476,800,802,804,806,808,810,812,814,816,818,820,822,824,826,828,830,832,838,838,842,844,846,839,3411,3413,3415,3417,3419,3421,3423,3425,3427,3428,3429,3571,3573,3575,3577,3579,3581,3583,3584,3587,3589,3535,3535,3535,3535,3535,3535,3535,3535,3535,3535,3535,3535,3535,3535,3535,3535,3535,3535,3535,2361,2362,1440,1446,1456,1483,1523,1401,1405,1402,1406,1403,1407,1409,1404" ),
            new SMSSection(42, "Asan Pardakht", "1958,2203,2205,2259,2283,2292,2294,3303,3235,3283,3284,3285,3286,3310,3310,3327,3344,3358,3397,3398,3513,3530,3590,3512,3333,3479,4853,4835,4852,4817,4816,4532,4253,4258,4013,4073,4094,4291,2560,2561" ),
        };

        //Patterns
        public static Pattern[] Patterns = new Pattern[] { 
            new Pattern(12, "Shaparak - Sheba", "2300", "132,133,134,135,136,137,138,139,158", 1001),
        };
        //*************************

        //*****************************************************************
        // InitializeSettings
        //*****************************************************************
        public static string InitializeSettings()
        {
            // Both directory fields hold the folder of the running executable.
            AppDirectory      = Path.GetDirectoryName( Application.ExecutablePath );
            ExecutableDirectory      = Path.GetDirectoryName( Application.ExecutablePath ); 
            SoftwareGroup = Constants.SoftwareGroups.Accounting;
            CurrentSoftware    = Constants.Softwares.Check;

            ServerUrl   = "https://www.vendor.example/HelpFile/check/";
            ShopUrl   = "https://www.vendor.example/shop/register.asp?password={0}&username={1}";
            LicenseUrl  = "https://www.vendor.example/shop/update.asp?password={0}&username={1}";
            UpdateUrl  = "https://www.vendor.example/Shop/complaint.asp?password={0}&username={1}";
            // Here the placeholders run username then password, the reverse of the three templates
            // above, so string.Format arguments must follow each template's own order.
            SupportUrl = "https://www.vendor.example/DownLoad/check.asp?username={0}&password={1}";
            CustomerName    = "";
            // Despite their names, these fields hold web addresses, and ContactEmail,
            // ConfigFilePath, LogFilePath and BackupPath below do too.
            ProductTitle = "https://www.vendor.example";
            RelatedProductUrl = "https://www.vendor.example/DownLoad/CheckPro.asp";
            ProductName        = "https://www.vendor.example/DownLoad/Check/DownLoads.asp";
            CompanyName     = "https://www.vendor.example/DownLoad/Check/NarenjBackup.zip";
            IsCheckEnabled      = true;
            ContactEmail        = "https://www.vendor.example/download/check/setup.rar"; 
            // The update version file, at the address the program's settings give.
            ConfigFilePath       = LanriTix.Properties.Settings.Default.UpdateVersionFile; 
            LogFilePath      = "https://www.vendor.example/download/check/update.ini"; 
            BackupPath      = "https://www.vendor.example/download/check/licence.ini"; 

            LogoImage       = LanriTix.Properties.Resources.GetBitmap037(); 
            PanelSpacing        = 20;
            ThemeColor     = Constants.SoftwareColors.Orange;
            // IsDebugMode, IsLicenseValid and IsSmsEnabled are not set here, so they keep their
            // default of false.
            IsTrialMode = false;

            // SmsSenderId names the data file beside the program and SmsTemplate its password, as
            // Database reads them. The other text-message settings start empty rather than null.
            SmsApiKey      = "";
            SmsSenderId    = @"\Data.mdb";
            SmsTemplate    = "";
            SmsUserName    = "";
            SmsPassword    = "";
            SmsMessageText = "";

            // Returns the download-page address just stored in ProductName.
            return ProductName;
        }

        //*****************************************************************
        // AddPatternTab
        //*****************************************************************
        public static void AddPatternTab( TabControl c )
        {
            TabPage tp        = new TabPage();
            tp.Name           = "pageSMS";
            tp.Size           = new Size(925, 478);
            tp.TabIndex       = 8;
            // The caption comes from the language strings, not from a fixed text.
            tp.Text           = AppState.Lang.SMSPatterns;
            tp.UseVisualStyleBackColor = true;
            
            ValdaLor.SettingsUC.PatternSettings ss = new  ValdaLor.SettingsUC.PatternSettings();
            // Fill docking makes the settings control follow the page size, so the size above only
            // sets the starting size.
            ss.Dock = DockStyle.Fill;
            ss.Init();
            tp.Controls.Add(ss);
            
            // The page is appended after the existing tabs. Each call adds another page named
            // "pageSMS".
            c.Controls.Add(tp);                
        }

        //*****************************************************************
        // BuildHelpText
        //*****************************************************************
        public static string BuildHelpText()
        {
            // The parts are joined with no line breaks, so the whole page comes back as one line.
            string S = ""; 
            S += "<html dir='ltr' lang='fa'>";
            S += "  <head>";
            // These headers ask the browser not to reuse a cached copy, so each load sends a fresh
            // post.
            S += "  <meta http-equiv='Cache-Control' content='no-cache' />";
            S += "  <meta http-equiv='Expires' content='-1' />";
            S += "  <meta http-equiv='Pragma' content='no-cache' />";
            S += "  </head>";
            S += "  <body>";
            S += "    <form name='bank' method='POST' accept-charset='UTF-8' action='https://203.0.113.10/Pardakhtnet/Bank/PayRequest'>";
            // {RefID} is a literal token in the returned text and is not substituted in this
            // method.
            S += "        <input type='hidden' name='RefId' value='{RefID}' />";            
            S += "    </form>";
            S += "  </body>";
            S += "  <script language='javascript'>";                                      
            // Submits the form as soon as the page is parsed, so loading the page alone posts
            // RefId to the action address.
            S += "    document.bank.submit();";
            S += "  </script>";
            S += "</html>";

            return S;
        }
    }
}
