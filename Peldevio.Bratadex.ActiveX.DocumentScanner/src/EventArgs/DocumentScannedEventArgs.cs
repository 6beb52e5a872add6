namespace Peldevio.Bratadex.ActiveX.DocumentScanner.EventArgs
{
    /// <summary>
    /// The scanned page as a hex string (ByteFunctions.ByteArrayToHexString).
    /// </summary>
    public class DocumentScannedEventArgs : System.EventArgs
    {
        public DocumentScannedEventArgs(string hexString)
        {
            HexString = hexString;
        }

        public string HexString { get; private set; }
    }
}
