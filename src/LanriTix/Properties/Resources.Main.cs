/*
 * Adds three static bitmap getters to the partial Resources class. Each one looks up its entry by
 * name through the shared ResourceManager for resourceCulture and casts the object it gets back to
 * Bitmap.
 */
namespace LanriTix.Properties {
    // The main window's images that the generated accessors lack (blank placeholder art).
    internal partial class Resources {
        internal static global::System.Drawing.Bitmap GetGamesBitmap() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("GamesBitmap", resourceCulture);
        }

        internal static global::System.Drawing.Bitmap GetUpdateBitmap() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("UpdateBitmap", resourceCulture);
        }

        internal static global::System.Drawing.Bitmap GetRegisterSmallBitmap() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RegisterSmallBitmap", resourceCulture);
        }
    }
}
