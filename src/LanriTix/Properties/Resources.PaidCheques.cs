namespace LanriTix.Properties {
    // The paid-cheque list's image that the generated accessors lack (blank placeholder art, in
    // src/Resources/LanriTix.Properties.Resources.resx).
    internal partial class Resources {
        internal static global::System.Drawing.Bitmap GetCancelImage() {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject("CancelImage", resourceCulture);
        }
    }
}
