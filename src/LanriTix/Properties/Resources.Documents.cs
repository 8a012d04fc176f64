namespace LanriTix.Properties {
    // The document list's images that the generated accessors lack (blank placeholder art, in
    // src/Resources/LanriTix.Properties.Resources.resx).
    internal partial class Resources {
        internal static global::System.Drawing.Bitmap GetRefreshBitmap() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RefreshBitmap", resourceCulture);
        }

        internal static global::System.Drawing.Bitmap GetDeleteBitmap() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("DeleteBitmap", resourceCulture);
        }
    }
}
