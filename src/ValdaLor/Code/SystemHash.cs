/*
 * Computes a hardware fingerprint for the licensed installation, records it in the local
 * `EasySettings` table, registers it with a remote service and validates the stored reactivation
 * code. `CheckHash` runs everything on a new background thread. It reads the settings, builds the
 * fingerprint through `GetHardwareInfo`, which uses `Key_Cleaner` and `Motherboard_BIOS`, and then
 * calls `CheckHashSystemServerAndLocal` followed by `ReactivationCheck`. All of these steps share
 * `Data.Database.LocalConnection`, and each one opens and closes it as it needs.
 */
using System;
using System.Windows.Forms;
using EasyWS.ir.obvetec_system;
using EasyWS.ir.valdalor.product_system;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Threading;
using ValdaLor.Controls;
using System.Text;
using System.Management;
using System.Runtime.CompilerServices;

namespace ValdaLor.Code
{
    public class SystemHash
    {
        /// <summary>
        /// While true, the worker thread started by `CheckHash` polls every 20 ms and does not
        /// touch the local database until the flag is cleared.
        /// </summary>
        public static bool RunningTask = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckHash()
        {
            new Thread(() =>
            {
                if (Security.LicenseGuard.ProductVersion == "3.3.0.0") {
                    string UCode = "";
                    try
                    {
                        UCode = Security.LicenseGuard.GetUCode();
                    }
                    catch
                    {
                        UCode = "";
                    }

                    if (UCode == "")
                        return;
                }

                while (RunningTask){
                    Thread.Sleep(20);
                }

                Utils.OpenConnectionLocal();

                // Successive `Read` calls walk the rows in order. `Uid` comes from the `ID` column
                // of the first row, `AntiHash` from the `ID` column of the second row, and
                // `SysPath` and `MoreInfo` from the third row.
                var Cmd = new OleDbCommand("Select ID,Hash,SystemPath,MoreInfo FROM `EasySettings`", Data.Database.LocalConnection);
                var Reder = Cmd.ExecuteReader();

                Reder.Read();
                string Uid = Reder["ID"].ToString();
                Reder.Read();
                string AntiHash = Reder["ID"].ToString();
                Reder.Read();
                string SysPath = Reder["ID"].ToString();
                // `bool.Parse` accepts only "True" or "False", ignoring case, so any other stored
                // text throws here on the worker thread.
                bool MoreInfo = bool.Parse(Reder["MoreInfo"].ToString());
                Reder.Close();

                // The connection is closed before the hardware scan and the web calls. The later
                // steps reopen it themselves, and they skip their writes if it is already open.
                Data.Database.LocalConnection.Close();

                string HashSystem = SystemHash.GetHardwareInfo(Uid);

                // The fingerprint is registered first and the reactivation code is checked
                // afterwards, so a failed reactivation check cannot stop the registration.
                SystemHash.CheckHashSystemServerAndLocal(Uid, HashSystem, SysPath, MoreInfo);
                SystemHash.ReactivationCheck(Uid, AntiHash);
            }).Start();
        }

        /// <summary>
        /// Sends the fingerprint list to one of two web services: `how` 1 selects `valdalor` and 2
        /// selects `obvetec`. Any other value leaves the result false. Exceptions from the service
        /// call are not caught here, which lets the caller fall back to the second service.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool Check(int how, string UCode, string Value)
        {
            bool S = false;

            if (how == 1)
            {
                var WS = new EasyWS.ir.valdalor.product_system.SystemWebService();
                S = WS.AddSystem("<PRODUCT_ID>", UCode, Security.LicenseGuard.ProductVersion, Value);
            }
            else if(how == 2)
            {
                var WS = new EasyWS.ir.obvetec_system.SystemWebService();
                S = WS.AddSystem("<PRODUCT_ID>", UCode, Security.LicenseGuard.ProductVersion, Value);
            }

            if (S)
            {
                try
                {
                    // If the connection is already open, the method returns true at once and
                    // `SystemCodeC` is not incremented.
                    if (Data.Database.LocalConnection.State == ConnectionState.Open)
                        return true;

                    Data.Database.LocalConnection.Open();
                    // Each successful registration adds one to the `SystemCodeC` counter. Errors
                    // during this update are swallowed, so they never change the returned result.
                    Data.Database.ExecuteLocalCommand("Update EasySettings Set SystemCodeC = SystemCodeC + 1");
                    Data.Database.LocalConnection.Close();
                } catch { }
            }

            return S;
        }

        /// <summary>
        /// `APath` holds every fingerprint seen so far, joined with '#'. An unknown `HashNew` is
        /// appended, for example "A#B" plus "C" gives "A#B#C", and an empty list gives just "C".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckHashSystemServerAndLocal(string UCode, string HashNew, string APath, bool MoreInfo)
        {
            bool inServ = false;
            string For_Check = APath;

            string[] APathList = APath.Split('#');
            inServ = APathList.Any((r) => r == HashNew);

            if (!inServ)
            {
                // When the connection is already open, the method returns early. The list is not
                // updated and the server is not contacted.
                if (Data.Database.LocalConnection.State == ConnectionState.Open)
                    return;

                Data.Database.LocalConnection.Open();

                try
                {
                    OleDbCommand Cmd = new OleDbCommand("Update `EasySettings` set SystemPath = ?", Data.Database.LocalConnection);

                    if (APath == "")
                        For_Check = HashNew;
                    else
                        For_Check = APath + "#" + HashNew;

                    Cmd.Parameters.AddWithValue("APath", For_Check);
                    Cmd.ExecuteNonQuery();
                }
                catch{}
                
                Data.Database.LocalConnection.Close();
            }

            // The server is contacted when the fingerprint is new or `MoreInfo` is false, and it
            // always receives the full list. The second service is tried only when the first
            // throws, not when it returns false.
            if (!MoreInfo || !inServ)
            {
                try
                {
                    Check(1, UCode, For_Check);
                }
                catch
                {
                    try
                    {
                        Check(2, UCode, For_Check);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Builds the pipe-separated text "UCode|version|" followed by the listed properties of
        /// each WMI class, then returns its salted MD5 hash. Any change to the class lists, the
        /// property lists or their order changes every fingerprint.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetHardwareInfo(string UCode)
        {
            StringBuilder Str = new StringBuilder();

			Str.Append(UCode + "|" + Security.LicenseGuard.ProductVersion + "|");

            // `Devices[i]` is paired with `Properties[i]`, so the two arrays must stay the same
            // length and in the same order. `Base` is not in this table and is read separately
            // from `Motherboard_BIOS`.
            string[] Devices = new string[5] { "CPU", "Win32_DiskDrive", "Win32_VideoController", "Win32_Printer", "Win32_NetworkAdapter" };
            string[][] Properties = new string[Devices.Length][];

            string[] Cpu = new string[5] {"Name", "NumberOfCores", "ProcessId", "NumberOfLogicalProcessors", "L2CacheSize"};
			string[] Disk = new string[12] {"MediaLoaded", "Property01", "Property02", "Property03", "Name", "Property04", "Property05", "Property06", "Property07", "Property08", "Property09", "Property10"};
			string[] Video = new string[7] { "MediaLoaded", "ProcessId", "NumberOfLogicalProcessors", "MaxRefreshRate", "Property11", "Property12", "Property13"};
			string[] Printer = new string[6] {"MediaLoaded", "CapabilityDescriptions", "ProcessId", "NumberOfLogicalProcessors", "Property14", "Network"};
			string[] Network = new string[5] { "MACAddress", "Property01", "MTU", "NumberOfLogicalProcessors", "PermanentAddress" };
			string[] Base = new string[5] {"Name", "Manufacturer", "Property14", "ProcessId", "Model"};

            Properties[0] = Cpu;
            Properties[1] = Disk;
            Properties[2] = Video;
            Properties[3] = Printer;
            Properties[4] = Network;

            for (int di = 0; di < Devices.Length; di++)
            {
                string device = Devices[di];
                var searcher = new ManagementObjectSearcher("SELECT * FROM " + device);

                if (searcher.Get().Count > 0)
                {
                    foreach (ManagementObject obj in searcher.Get())
                    {
                        for (int c = 0; c < Properties[di].Length; c++)
                        {
                            if (c > 0)
                                Str.Append("|");

                            // Reading a property that the class lacks throws, and the catch leaves
                            // that field empty while keeping its separator.
                            try
                            {
                                Str.Append(Key_Cleaner(obj[Properties[di][c]]));
                            }
                            catch
                            {
                            }
                        }

						// Every returned object ends with a trailing '|'. With two disk drives,
						// for example, the 12 disk fields appear twice.
						Str.Append("|");
					}
                }
                else
                {
                    // When a class returns no objects, `Length - 1` pipes are written instead, for
                    // example 4 for the five network properties. This keeps the separator layout
                    // close to the one-object case.
                    for (int c = 1; c < Properties[di].Length; c++)
                    {
						Str.Append("|");
					}
                }
            }

            var Bse = Motherboard_BIOS();

            // When no boot partition is found, the `Base` fields are left out entirely, with no
            // placeholder separators.
            if (Bse != null)
            {
                for (int c = 0; c < Base.Length; c++)
                {
                    if (c > 0)
                        Str.Append("|");

                    try
                    {
                        Str.Append(Key_Cleaner(Bse[Base[c]]));
                    }
                    catch{}
                }
            }

            return Security.LicenseGuard.Hash_MD5(Str.ToString(), "<HASH_SALT>");
        }

        /// <summary>
        /// Normalises one WMI value before it enters the fingerprint. Null becomes an empty string,
        /// and '|' is removed so a value cannot add fields. The listed substrings are stripped by
        /// regex before trimming.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Key_Cleaner(object cKey)
        {
            if (cKey == null)
                return "";

            string key = cKey.ToString();

            key = key.Replace("|", "");
            key = System.Text.RegularExpressions.Regex.Replace(key, "(00040|AdapterName|EncryptionMethod|CapabilityDescription|ProductName)", "");
            key = key.Trim();

            // After cleaning, a value that matches one of these strings exactly, ignoring case, is
            // replaced by a fixed token. These tests run in order, and the first match wins.
            if (key.ToLower() == "Intel(R) Core(TM) i3-4130 CPU @ 3.40GHz".ToLower())
                return "f#SDFQD23556b5";

            if (key.ToLower() == "Internet Protocol Version 4".ToLower())
                return "DHXQ5#dc2a32e";

            if (key.ToLower() == "Generic / Text Only".ToLower())
                return "SHFUS#93cdf6a4";

            if (key.ToLower() == "WAN Miniport (PPPOE)".ToLower())
                return "d#DFGBV2236";

            if (key.ToLower() == "WAN Miniport (IKEv2)".ToLower())
                return "EDDJJs45366r#f43";

            if (key.ToLower() == "Parallels VideoAdapter".ToLower())
                return "JSGBASDDf34bd3274d1";

            if (key.ToLower() == "WAN Miniport (SSTP)".ToLower())
                return "HDYECCTD5636d45";

            if (key.ToLower() == "WAN Miniport (SS".ToLower())
                return "UDHNT5gd5c02ad";

            if (key.ToLower() == "DeviceName09".ToLower())
                return "DeviceKey09";

            if (key.ToLower() == "DeviceName10".ToLower())
                return "DeviceKey10";

            if (key.ToLower() == "DeviceName11".ToLower())
                return "DeviceKey11";

            if (key.ToLower() == "DeviceName12".ToLower())
                return "DeviceKey12";

            if (key.ToLower() == "DeviceName13".ToLower())
                return "DeviceKey13";

            // Values ending with either of these vendor suffixes, ignoring case, are replaced by a
            // fixed token.
            if(key.ToLower().EndsWith("Microsoft® Corporation".ToLower()))
            {
                return "SDDF5253Sdf abf5226";
            }

            if (key.ToLower().EndsWith("NVIDIA Corporation".ToLower()))
            {
                return "YHB2474d5f0aabf";
            }

            // Only values that matched no token reach here. Fixed phrases are removed, so
            // "Communications cable COM1" becomes "COM1".
            key = key.Replace("Standard PC Keyboard", "").Trim();
            key = key.Replace("Communications cable", "").Trim();
            key = key.Replace("[software]", "").Trim();
            key = key.Replace("Standard PC Keyboard", "").Trim();

            key = key.Replace("En-Tech ", "").Trim();

            return key;
        }

        /// <summary>
        /// Returns the `Win32_DiskPartition` object for the boot partition whose local fixed disk
        /// (`DriveType` 3) has the same letter as the system directory, for example "C:". It
        /// follows the chain partition, then logical-disk association, then logical disk. Returns
        /// null on any error or when nothing matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ManagementObject Motherboard_BIOS()
        {
            try
            {
                string drive = Environment.SystemDirectory.Substring(0, 2);
                using (ManagementObjectSearcher moSysDisk = new ManagementObjectSearcher(@"select * from Win32_DiskPartition WHERE BootPartition = True"))
                {
                    foreach (ManagementObject DeviceID in moSysDisk.Get())
                    {
                        string id = DeviceID["DeviceID"].ToString();
                        id = id.Replace(@"\", @"\");
                        using (ManagementObjectSearcher moLogToPart = new ManagementObjectSearcher(@"ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + id + @"'} WHERE AssocClass = Win32_LogicalDiskToPartition"))
                        {
                            foreach (ManagementObject deviceID in moLogToPart.Get())
                            {
                                string id1 = deviceID["DeviceID"].ToString();
                                id1 = id1.Replace(@"\", @"\");
                                using (ManagementObjectSearcher moDriveLetters = new ManagementObjectSearcher(@"select * from Win32_LogicalDisk WHERE DeviceID = """ + id1 + @"""" + " And DriveType = 3"))
                                {
                                    foreach (ManagementObject moReturn in moDriveLetters.Get())
                                    {
                                        // The letters are compared in upper case, so "c:" and "C:"
                                        // match.
                                        if (moReturn["DeviceID"].ToString().ToUpper() == drive.ToUpper())
                                            return DeviceID;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return null;
        }
	
        /// <summary>
        /// Validates the stored reactivation code against the user code and this machine's storage
        /// ID. Each failed test shows a message box and calls `Application.Exit`. Any other
        /// exception, such as a null argument, is swallowed by the outer catch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReactivationCheck(string uCode, string aCode)
        {
            string W = "";
            try
            {
                if (uCode.Length != 7)
                {
                    MessageBoxFa.Show("عدم فعال سازی نرم افزار", "حسابداری نمونه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }

                if (aCode.Length != 64)
                {
                    MessageBoxFa.Show("عدم فعال سازی بازفعال سازی نرم افزار \nکد فعال سازی به درستی وارد نشده است", "حسابداری نمونه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }


                // Each '#' in the stored code is turned back into '+' before decryption. The
                // product name is used as the key.
                aCode = aCode.Replace("#", "+");

                try
                {
                    W = Security.LicenseGuard.Hash_DecryptAES_70(aCode, AppState.AppSettings.ProductName);
                }
                catch
                {
                    MessageBoxFa.Show("عدم فعال سازی بازفعال سازی نرم افزار \nمشكل در کد فعال سازی وارد شده", "حسابداری نمونه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }


                // The decrypted text must be exactly 37 characters long.
                if (W.Length != 37)
                {
                    MessageBoxFa.Show("عدم فعال سازی بازفعال سازی نرم افزار \nمشكل در کد فعال سازی وارد شده", "حسابداری نمونه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }

                // The first pattern requires the text to begin with three groups of "d/m/yyyy#xx",
                // where xx is two lowercase letters or digits. It is anchored only at the start.
                // The first 12 characters must also match a second pattern.
                if (!Regex.IsMatch(W, @"^(((\d{1,2}(\/)){2}(\d{4}))((#[a-z0-9]{2}){1})){3}") || !Regex.IsMatch(W.Substring(0, 12), "<UCODE_PATTERN>"))
                {
                    MessageBoxFa.Show("عدم فعال سازی بازفعال سازی نرم افزار \nمشكل در کد فعال سازی وارد شده", "حسابداری نمونه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }


                // The first 7 characters must equal the user code, which must itself be 7
                // characters long.
                if (uCode != W.Substring(0, 7))
                {
                    MessageBoxFa.Show("عدم فعال سازی بازفعال سازی نرم افزار \nاین کد فعال سازی به شما تعلق ندارد", "حسابداری نمونه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }

                // Everything from position 12 on must equal `GetSystemStorageID`, which ties the
                // code to this hardware.
                if (W.Substring(12) != Security.LicenseGuard.GetSystemStorageID())
                {
                    MessageBoxFa.Show("عدم فعال سازی بازفعال سازی نرم افزار \nاین کد فعال سازی را باید روی همین سخت افزار استفاده کنید", "حسابداری نمونه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }
            }
            catch { }
        }
    }
}
