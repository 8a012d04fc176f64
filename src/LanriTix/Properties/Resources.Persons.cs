/*
 * Extends the partial Resources class with three bitmap getters and five fixed Persian strings.
 * The bitmaps are fetched by name from the shared ResourceManager for resourceCulture and cast to
 * Bitmap. The strings are returned as literals, so resourceCulture has no effect on them.
 */
namespace LanriTix.Properties {
    /// <summary>
    /// Members the person list asks for that the resource class lacks: blank placeholder art from
    /// LanriTix.Properties.Resources.resx, and the list's texts.
    /// </summary>
    internal partial class Resources {
        /// <summary>
        /// Looks up the entry named "Delete", which differs from the "DeleteBitmap" entry used by
        /// GetDeleteBitmap. AllBankListForm uses this getter for its delete button.
        /// </summary>
        internal static global::System.Drawing.Bitmap GetBitmapDelete() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Delete", resourceCulture);
        }
        
        internal static global::System.Drawing.Bitmap GetBitmapModify() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Modify", resourceCulture);
        }
        
        internal static global::System.Drawing.Bitmap GetBitmapClear() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Clear", resourceCulture);
        }
        
        internal static string PersonList_PersonListForN_All {
            get { return "همه"; }
        }
        
        internal static string PersonList_PersonListForN_PersonList_F5_ {
            get { return "ورود اشخاص و گروه ها از اکسل (Ctrl+X)"; }
        }
        
        /// <summary>
        /// Returns the question text asking whether this person should be deleted.
        /// </summary>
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
