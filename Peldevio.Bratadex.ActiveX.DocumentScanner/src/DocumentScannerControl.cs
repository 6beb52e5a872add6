namespace Peldevio.Bratadex.ActiveX.DocumentScanner
{
    using System;
    using Peldevio.Bratadex.ActiveX.DocumentScanner.EventArgs;

    /// <summary>
    /// Acquires a page from the scanner device and hands it over as a hex string through DocumentScanned.
    /// </summary>
    public class DocumentScannerControl
    {
        public event EventHandler<DocumentScannedEventArgs> DocumentScanned;

        public void Scan()
        {
            byte[] page = new ScannerDevice().AcquirePage();
            if (DocumentScanned != null)
                DocumentScanned(this, new DocumentScannedEventArgs(ByteFunctions.ByteArrayToHexString(page)));
        }
    }
}
