namespace LanriTix.Properties {
    // The inquiry list's images that the generated accessors lack (blank placeholder art, in
    // src/Resources/LanriTix.Properties.Resources.Inquiry.resx).
    internal partial class Resources {
        private static readonly global::System.Resources.ResourceManager inquiry = new global::System.Resources.ResourceManager("LanriTix.Properties.Resources.Inquiry", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap GetSearchBitmap() {
            return (global::System.Drawing.Bitmap)inquiry.GetObject("SearchBitmap", resourceCulture);
        }
    }
}
