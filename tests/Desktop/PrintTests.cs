/*
 * Runs the desktop copy with print links and reads what the default cups-pdf printer wrote to
 * ~/PDF. Each test takes the set of PDFs before a run, so only files added afterwards count. New
 * PDFs are read back as text with pdftotext. An unknown token must bring up a message box, reach
 * the stub's GetPrintoutData, leave no job queued and add no PDF.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Peldevio.Tests.Desktop
{
    /// <summary>Needs cupsd running with the cups-pdf printer as the default: each job lands in ~/PDF.</summary>
    [Collection("Desktop processes")]
    public class PrintTests
    {
        /// <summary>
        /// Two print tokens with different licence numbers and holders, so a printout can be
        /// checked for carrying the other token's number.
        /// </summary>
        const string Data = "{\"latestVersion\":\"1.0.0.0\",\"printouts\":{" +
            "\"T1\":{\"LicenceNumber\":\"TL-1111\",\"Holder\":\"Alpha Haulage\"}," +
            "\"T2\":{\"LicenceNumber\":\"TL-2222\",\"Holder\":\"Beta Freight\"}}}";

        static readonly string PdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        static string[] Pdfs()
        {
            // Gives an empty list until cups-pdf creates the folder, so the first PDF ever written
            // still counts as new.
            return Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf") : new string[0];
        }

        /// <summary>
        /// Starts a tool, waits for it to exit and returns everything it wrote to standard output.
        /// </summary>
        static string Output(string file, string arguments)
        {
            var process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        [Fact]
        public void EachTokenPrintsItsOwnPrintout()
        {
            using (var run = new DesktopRun(Data))
            {
                // Each row holds the token, its licence number, its holder, and the other token's
                // licence number, which must not appear.
                foreach (var printout in new[] { new[] { "T1", "TL-1111", "Alpha Haulage", "TL-2222" }, new[] { "T2", "TL-2222", "Beta Freight", "TL-1111" } })
                {
                    var before = Pdfs();
                    // The link argument has the form LegitimateDesktop:print_<user>_<token>, and
                    // the desktop must exit within 60 seconds.
                    Assert.True(run.Run(DesktopRun.Desktop, "LegitimateDesktop:print_user@example.org_" + printout[0]).WaitForExit(60000));

                    // The PDF can land after the desktop exits, so this polls until a new PDF
                    // holds the expected licence number.
                    Assert.True(DesktopRun.WaitFor(() => Pdfs().Except(before).Any(pdf => Output("pdftotext", $"\"{pdf}\" -").Contains("LicenceNumber: " + printout[1]))));
                    // Single fails unless exactly one PDF was added by this run.
                    var text = Output("pdftotext", $"\"{Pdfs().Except(before).Single()}\" -");
                    Assert.Contains("Holder: " + printout[2], text);
                    Assert.DoesNotContain(printout[3], text);
                }
            }
        }

        [Fact]
        public void UnknownTokenShowsAMessageAndPrintsNothing()
        {
            using (var run = new DesktopRun(Data))
            {
                var before = Pdfs();
                // Not waited on, since the expected outcome is a message box left on screen.
                run.Run(DesktopRun.Desktop, "LegitimateDesktop:print_user@example.org_NOPE");

                Assert.True(DesktopRun.WaitFor(() => run.WindowUp("OK")));
                Assert.True(run.Requested("GetPrintoutData?verificationToken=NOPE"));
                // lpstat -o lists pending print jobs, so empty output means nothing was queued.
                Assert.Equal("", Output("lpstat", "-o"));
                // Array equality compares element by element, so the PDF folder must list the same
                // files in the same order.
                Assert.Equal(before, Pdfs());
            }
        }
    }
}
