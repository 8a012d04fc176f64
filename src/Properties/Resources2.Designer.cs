namespace Properties {
    
    
    /// <summary>
    ///   کلاس منبع محصور برای جستجوهای نوشتاری و غیره و غیره
    /// </summary>
    // این کلاس به صورت خودکار توسط کلاس StronglyTypedResourceBuilder
    // که از طریق ابزاری مانند ResGen یا Visual Studio تولید می گردد به وجود آمده است.
    // برای ایجاد مجدد یا اصلاح این فایل، فایل .ResX خود را ویرایش نمایید و سپس 
    // مجدد برای دوباره تولید نمودن کلاس استفاده نمایید.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources2 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources2() {
        }
        
        /// <summary>
        ///   نمونهٔ ResourceManager که از این کلاس منبع محصور استفاده می نماید را بر می گرداند.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(global::yK9r96aFGciXalOJend.StringLookup.GetString(532), typeof(Resources2).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   برای تمام جستجوهای منبع ویژهٔ این منبع محصور، از ویژگی CurrentUICulture چرخشی استفاده می کند.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap BitmapResource01() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(614), resourceCulture)));
        }
        
        /// <summary>
        ///   یک منبع محصور بایت های باینری محلی شده را جستجو می نماید.
        /// </summary>
        internal static byte[] BinaryResource01() {
            return ((byte[])(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(642), resourceCulture)));
        }
        
        /// <summary>
        ///   یک منبع محصور بایت های باینری محلی شده را جستجو می نماید.
        /// </summary>
        internal static byte[] BinaryResource02() {
            return ((byte[])(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(662), resourceCulture)));
        }
        
        /// <summary>
        ///   یک منبع محصور بایت های باینری محلی شده را جستجو می نماید.
        /// </summary>
        internal static byte[] BinaryResource03() {
            return ((byte[])(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(680), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource02() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(704), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource03() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(738), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource04() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(768), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource05() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(802), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource06() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(832), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource07() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(862), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource08() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(894), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource09() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(924), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource10() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(962), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource11() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1002), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource12() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1044), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource13() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1086), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource14() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1122), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource15() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1154), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource16() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1180), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource17() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1208), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource18() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1240), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource19() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1270), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource20() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1312), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource21() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1344), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource22() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1388), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource23() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1428), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource24() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1466), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource25() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1494), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource26() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1524), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource27() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1550), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource28() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1588), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource29() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1618), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource30() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1656), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource31() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1686), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource32() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1722), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource33() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1752), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource34() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1786), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource35() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1820), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource36() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1852), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource37() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1888), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource38() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1922), resourceCulture)));
        }
        
        internal static System.Drawing.Bitmap BitmapResource39() {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(global::yK9r96aFGciXalOJend.StringLookup.GetString(1942), resourceCulture)));
        }
    }
}
