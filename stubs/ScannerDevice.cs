// Stand-in for the scanner device behind the document scanner component (part 002): no scanner
// can be had here, so "acquiring a page" hands over the bytes of the image file named by the
// appSetting "ScannerImageFile" as the scanned page.
using System.Configuration;
using System.IO;

namespace Peldevio.Bratadex.ActiveX.DocumentScanner
{
    class ScannerDevice
    {
        public byte[] AcquirePage()
        {
            return File.ReadAllBytes(ConfigurationManager.AppSettings["ScannerImageFile"]);
        }
    }
}
