namespace LanriTix.Properties {
    /// <summary>
    /// Members the bank windows ask for that the resource class lacks: blank placeholder art from
    /// LanriTix.Properties.Resources.resx, and the bank report's texts.
    /// </summary>
    internal partial class Resources {
        internal static global::System.Drawing.Bitmap GetBitmapFavorite() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Favorite", resourceCulture);
        }
        
        internal static global::System.Drawing.Bitmap GetBitmapReload() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Reload", resourceCulture);
        }
        
        internal static string ReportBanked {
            get { return "گردش حساب بانک"; }
        }
        
        internal static string Total {
            get { return "جمع"; }
        }
    }
}
