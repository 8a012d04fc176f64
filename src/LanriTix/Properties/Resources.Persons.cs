namespace LanriTix.Properties {
    /// <summary>
    /// Members the person list asks for that the resource class lacks: blank placeholder art from
    /// LanriTix.Properties.Resources.Persons.resx, and the list's texts.
    /// </summary>
    internal partial class Resources {
        
        private static readonly global::System.Resources.ResourceManager personResources = new global::System.Resources.ResourceManager("LanriTix.Properties.Resources.Persons", typeof(Resources).Assembly);
        
        internal static global::System.Drawing.Bitmap GetBitmapDelete() {
            return (global::System.Drawing.Bitmap)personResources.GetObject("Delete");
        }
        
        internal static global::System.Drawing.Bitmap GetBitmapModify() {
            return (global::System.Drawing.Bitmap)personResources.GetObject("Modify");
        }
        
        internal static global::System.Drawing.Bitmap GetBitmapClear() {
            return (global::System.Drawing.Bitmap)personResources.GetObject("Clear");
        }
        
        internal static string PersonList_PersonListForN_All {
            get { return "همه"; }
        }
        
        internal static string PersonList_PersonListForN_PersonList_F5_ {
            get { return "ورود اشخاص و گروه ها از اکسل (Ctrl+X)"; }
        }
        
        internal static string ARUSURC_ {
            get { return "آیا از حذف این شخص اطمینان دارید؟"; }
        }
        
        internal static string Warning {
            get { return "هشدار"; }
        }
        
        internal static string CanNotModify {
            get { return "این شخص قابل تغییر نیست."; }
        }
    }
}
