/*
 * Runs the desktop with scan links and checks the files the stub stored in its uploads folder.
 * Scanner() builds the run and adds a ScannerImageFile setting to the desktop's config, so the
 * "scanner" hands over a fixed one-pixel PNG. Each upload is checked by its file name, which
 * encodes the ids from the token's data. A metadata sidecar is checked alongside each upload. An
 * unknown token must show a message, reach GetScanningData and upload nothing.
 */
using System;
using System.IO;
using Xunit;

namespace Peldevio.Tests.Desktop
{
    [Collection("Desktop processes")]
    public class ScanTests
    {
        /// <summary>
        /// Two scan tokens: S1 has no documentID, S2 an existing one (41). Every id differs between
        /// them, so the upload names tell them apart.
        /// </summary>
        const string Data = "{\"latestVersion\":\"1.0.0.0\",\"scans\":{" +
            "\"S1\":{\"documentID\":null,\"entityID\":5,\"itemID\":7,\"documentTypeID\":3,\"documentStoreLocationID\":2,\"relatedFieldKey\":\"KEY1\",\"fileName\":\"first.png\"}," +
            "\"S2\":{\"documentID\":41,\"entityID\":6,\"itemID\":8,\"documentTypeID\":4,\"documentStoreLocationID\":1,\"relatedFieldKey\":\"KEY2\",\"fileName\":\"second.png\"}}}";

        // A 1x1 PNG: the page the scanner stand-in hands over.
        static readonly byte[] Page = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGOoBwAAgQCA05RTSgAAAABJRU5ErkJggg==");

        static DesktopRun Scanner()
        {
            var run = new DesktopRun(Data);
            var page = Path.Combine(run.Root, "page.png");
            File.WriteAllBytes(page, Page);
            var config = Path.Combine(run.Dir, DesktopRun.Desktop + ".config");
            // Inserts the setting just before the closing appSettings tag, which the copied config
            // must contain for the setting to be added.
            File.WriteAllText(config, File.ReadAllText(config).Replace("</appSettings>", $"<add key=\"ScannerImageFile\" value=\"{page}\" /></appSettings>"));
            return run;
        }

        [Fact]
        public void EachTokenUploadsTheScannedPageUnderItsOwnIds()
        {
            using (var run = Scanner())
            {
                // The runs go one after the other, each awaited for up to 60 seconds, so S1
                // uploads first and gets the new id 1.
                foreach (var token in new[] { "S1", "S2" })
                    Assert.True(run.Run(DesktopRun.Desktop, "LegitimateDesktop:scan_user@example.org_" + token).WaitForExit(60000));

                // The stub names a file entityID_itemID_documentTypeID_documentStoreLocationID_documentID_fileName;
                // a documentID of -1 gets a new id (1 for the first upload).
                Assert.Equal(Page, File.ReadAllBytes(Path.Combine(run.Uploads, "5_7_3_2_1_first.png")));
                // S2 keeps its documentID of 41, giving 6_8_4_1_41_second.png.
                Assert.Equal(Page, File.ReadAllBytes(Path.Combine(run.Uploads, "6_8_4_1_41_second.png")));
                // Each upload has a .json sidecar holding its metadata, and relatedFieldKey is
                // checked there.
                Assert.Contains("\"relatedFieldKey\": \"KEY1\"", File.ReadAllText(Path.Combine(run.Uploads, "5_7_3_2_1_first.png.json")));
                Assert.Contains("\"relatedFieldKey\": \"KEY2\"", File.ReadAllText(Path.Combine(run.Uploads, "6_8_4_1_41_second.png.json")));
                // Four files means the two images plus their two sidecars, and nothing else.
                Assert.Equal(4, Directory.GetFiles(run.Uploads).Length);
            }
        }

        [Fact]
        public void UnknownTokenShowsAMessageAndUploadsNothing()
        {
            using (var run = Scanner())
            {
                // Not waited on, since the run ends at a message box.
                run.Run(DesktopRun.Desktop, "LegitimateDesktop:scan_user@example.org_NOPE");

                Assert.True(DesktopRun.WaitFor(() => run.WindowUp("OK")));
                Assert.True(run.Requested("GetScanningData?scanToken=NOPE"));
                // The unknown token stops the flow before any upload request.
                Assert.False(run.Requested("UploadScannedDocument"));
            }
        }
    }
}
