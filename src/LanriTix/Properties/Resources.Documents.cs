namespace LanriTix.Properties {
    // The document list's images that the generated accessors lack (blank placeholder art, in
    // src/Resources/LanriTix.Properties.Documents.resx).
    internal partial class Resources {
        private static readonly global::System.Resources.ResourceManager documents = new global::System.Resources.ResourceManager("LanriTix.Properties.Documents", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap GetRefreshBitmap() {
            return (global::System.Drawing.Bitmap)documents.GetObject("RefreshBitmap", resourceCulture);
        }

        internal static global::System.Drawing.Bitmap GetDeleteBitmap() {
            return (global::System.Drawing.Bitmap)documents.GetObject("DeleteBitmap", resourceCulture);
        }
    }
}
