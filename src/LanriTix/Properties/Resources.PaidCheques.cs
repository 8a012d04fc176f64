namespace LanriTix.Properties {
    // The paid-cheque list's image that the generated accessors lack (blank placeholder art, in
    // src/Resources/LanriTix.Properties.PaidCheques.resx).
    internal partial class Resources {
        private static readonly global::System.Resources.ResourceManager paidCheques = new global::System.Resources.ResourceManager("LanriTix.Properties.PaidCheques", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap GetCancelImage() {
            return (global::System.Drawing.Bitmap)paidCheques.GetObject("CancelImage", resourceCulture);
        }
    }
}
