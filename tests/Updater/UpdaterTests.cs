/*
 * Runs the updater under Mono against the stub's CDN folder, where AddVersionZip has put
 * 2.0.0.0.zip. With user_token_version it downloads, extracts, removes the zip and starts the
 * desktop. With a lone version it only downloads and extracts. A malformed argument, a version
 * missing from the CDN, or no argument each end in a window with the app folder unchanged.
 */
using System.IO;
using Peldevio.Tests.Desktop;
using Xunit;

namespace Peldevio.Tests.Updater
{
    [Collection("Desktop processes")]
    public class UpdaterTests
    {
        [Fact]
        public void FullHandOverExtractsRemovesTheZipAndStartsTheDesktop()
        {
            using (var run = new DesktopRun("{\"latestVersion\":\"1.0.0.0\"}"))
            {
                run.AddVersionZip("2.0.0.0", "marker.txt");

                run.Run(DesktopRun.Updater, "print_user@example.org_TOKEN_2.0.0.0");

                // The desktop it starts is up to date and asks for the printout of the lower-cased token.
                Assert.True(DesktopRun.WaitFor(() => run.Requested("GET /1.0/Printing/GetPrintoutData?verificationToken=token ")));
                // AddVersionZip writes each entry's name as its content, so this proves the zip
                // was extracted into the app folder.
                Assert.Equal("marker.txt", File.ReadAllText(Path.Combine(run.Dir, "marker.txt")));
                // No zip is left in the app folder.
                Assert.False(File.Exists(Path.Combine(run.Dir, "2.0.0.0.zip")));
            }
        }

        [Fact]
        public void LoneVersionDownloadsAndExtractsOnly()
        {
            using (var run = new DesktopRun("{\"latestVersion\":\"1.0.0.0\"}"))
            {
                run.AddVersionZip("2.0.0.0", "marker.txt");

                // With only a version it starts no desktop, so it must exit by itself within 40
                // seconds.
                Assert.True(run.Run(DesktopRun.Updater, "2.0.0.0").WaitForExit(40000));

                Assert.True(File.Exists(Path.Combine(run.Dir, "marker.txt")));
                Assert.False(File.Exists(Path.Combine(run.Dir, "2.0.0.0.zip")));
                // No request for the 1.0 API means no desktop was started to contact the service.
                Assert.False(run.Requested("/1.0/"));
            }
        }

        [Theory]
        [InlineData("a_b", "OK", false)]          // "Invalid argument format."
        [InlineData("7.7.7.7", "OK", true)]       // "Error downloading latest version 7.7.7.7"
        [InlineData(null, "Version Download", false)]
        public void BranchesEndingInAWindowExtractNothing(string argument, string window, bool downloads)
        {
            using (var run = new DesktopRun("{\"latestVersion\":\"1.0.0.0\"}"))
            {
                run.AddVersionZip("2.0.0.0", "marker.txt");
                var before = Directory.GetFiles(run.Dir);

                run.Run(DesktopRun.Updater, argument);

                Assert.True(DesktopRun.WaitFor(() => run.WindowUp(window)));
                Assert.Equal(downloads, run.Requested("GET /ClientSetup/"));
                // Array equality, element by element, against the listing taken before the run, so
                // no file was added or removed.
                Assert.Equal(before, Directory.GetFiles(run.Dir));
            }
        }
    }
}
