/*
 * Exposes four application-scoped string settings through one shared Settings instance. Each
 * property reads its value by key from the ApplicationSettingsBase indexer. The indexer falls back
 * to the DefaultSettingValue attribute when the configuration file gives no value. Because the
 * settings are application-scoped, the properties have only getters, and the values cannot be
 * saved back while the program runs.
 */
namespace LanriTix.Properties {
    // The program's settings (Program.exe.config may change them): the addresses of the vendor's
    // web services and of the update version file. They point at this machine, where the
    // stand-in server (stubs/VendorServer.cs) answers them.
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so its members can be used from more than one thread,
        /// and every caller shares this one object through Default.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The indexer key must match the property name exactly. The setting is registered under
        /// the property's name, and an unknown key makes the lookup throw.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:18716/obvetec/WebService.asmx")]
        public string EasyWS_ir_obvetec_WebService {
            get {
                return ((string)(this["EasyWS_ir_obvetec_WebService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:18716/obvetec_desk/DeskWebService.asmx")]
        public string EasyWS_ir_obvetec_desk_DeskWebService {
            get {
                return ((string)(this["EasyWS_ir_obvetec_desk_DeskWebService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:18716/product/WebService.asmx")]
        public string EasyWS_ir_valdalor_product_WebService {
            get {
                return ((string)(this["EasyWS_ir_valdalor_product_WebService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:18716/download/check/version.txt")]
        public string UpdateVersionFile {
            get {
                return ((string)(this["UpdateVersionFile"]));
            }
        }
    }
}
