namespace LanriTix.Properties {
    // The received-cheque list's image that the generated accessors lack (blank placeholder art,
    // in src/Resources/LanriTix.Properties.Resources.ReceivedCheques.resx).
    internal partial class Resources {
        private static readonly global::System.Resources.ResourceManager receivedCheques = new global::System.Resources.ResourceManager("LanriTix.Properties.Resources.ReceivedCheques", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap GetBitmapNotReceived() {
            return (global::System.Drawing.Bitmap)receivedCheques.GetObject("NotReceivedBitmap", resourceCulture);
        }
    }
}
