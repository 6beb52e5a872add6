/*
 * Fetches the scan data for a token, scans a page and uploads it as a hex string together with the
 * ids read from that data. Any service error is shown in a message box.
 */
using System.Dynamic;
using System.Windows.Forms;
using Peldevio.Bratadex.ActiveX.DocumentScanner;
using Peldevio.SelbeRel.Desktop.Helpers;
using Peldevio.SelbeRel.Helpers;

namespace Peldevio.SelbeRel.Desktop
{
    static partial class Program
    {
        /// <summary>
        /// Scans a page and uploads it with the ids of the scan data for the scan token; when the
        /// service has no scan data, shows its error and uploads nothing.
        /// </summary>
        static void ScanDocument(SelbeRelApiHelper apiHelper, string scanToken)
        {
            var scanData = apiHelper.GetScanData(scanToken);
            // An ExpandoObject result is what this code treats as the service failing; LastError
            // then holds the message.
            if (scanData is ExpandoObject)
            {
                MessageBox.Show(apiHelper.LastError, "Scan");
                return;
            }

            var scanner = new DocumentScannerControl();
            // The handler is attached before Scan because Scan raises DocumentScanned within its
            // own call, so a handler added afterwards would miss the page.
            scanner.DocumentScanned += (sender, e) =>
            {
                long? documentID = JsonHelper.GetValidLong(scanData.documentID);
                // documentID alone stays nullable; the other ids are cast to plain value types.
                int entityID = (int)JsonHelper.GetValidInt(scanData.entityID);
                long itemID = (long)JsonHelper.GetValidLong(scanData.itemID);
                short documentTypeID = (short)JsonHelper.GetValidShort(scanData.documentTypeID);
                long documentStoreLocationID = (long)JsonHelper.GetValidLong(scanData.documentStoreLocationID);
                string relatedFieldKey = JsonHelper.GetValidString(scanData.relatedFieldKey);
                string fileName = JsonHelper.GetValidString(scanData.fileName);

                apiHelper.UploadScannedDocument(documentID, entityID, itemID, documentTypeID, documentStoreLocationID, relatedFieldKey, fileName, e.HexString);
                if (apiHelper.LastError != null)
                {
                    MessageBox.Show(apiHelper.LastError, "Scan");
                }
            };
            scanner.Scan();
        }
    }
}
