namespace LanriTix.Properties {
    /// <summary>
    /// Members the bank windows ask for that the resource class lacks: blank placeholder art from
    /// LanriTix.Properties.Resources.Bank.resx, and the bank report's texts.
    /// </summary>
    internal partial class Resources {
        
        private static readonly global::System.Resources.ResourceManager bankResources = new global::System.Resources.ResourceManager("LanriTix.Properties.Resources.Bank", typeof(Resources).Assembly);
        
        internal static global::System.Drawing.Bitmap BEbieXUOlS() {
            return (global::System.Drawing.Bitmap)bankResources.GetObject("Delete");
        }
        
        internal static global::System.Drawing.Bitmap LekiAL1egW() {
            return (global::System.Drawing.Bitmap)bankResources.GetObject("Favorite");
        }
        
        internal static global::System.Drawing.Bitmap DfF87tQueh() {
            return (global::System.Drawing.Bitmap)bankResources.GetObject("Reload");
        }
        
        internal static string ReportBanked {
            get { return "گردش حساب بانک"; }
        }
        
        internal static string Total {
            get { return "جمع"; }
        }
    }
}
