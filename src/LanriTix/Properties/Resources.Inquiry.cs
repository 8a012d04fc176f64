namespace LanriTix.Properties {
    // The inquiry list's images that the generated accessors lack (blank placeholder art, in
    // src/Resources/LanriTix.Properties.Resources.resx).
    internal partial class Resources {
        internal static global::System.Drawing.Bitmap GetSearchBitmap() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SearchBitmap", resourceCulture);
        }
    }
}
