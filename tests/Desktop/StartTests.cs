/*
 * Checks what the desktop does with its start link before any print or scan work. The cases are a
 * newer version handed to the updater, a malformed link, and a version check with no answer. Each
 * case is driven by the latestVersion in the stub data. One test instead loads the built assembly
 * directly and reads the production addresses it produces.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Peldevio.Tests.Desktop
{
    [Collection("Desktop processes")]
    public class StartTests
    {
        [Fact]
        public void NewerVersionHandsOverToTheUpdaterWithTheVersionAppended()
        {
            using (var run = new DesktopRun("{\"latestVersion\":\"9.0.0.0\"}"))
            {
                run.Run(DesktopRun.Desktop, "LegitimateDesktop:print_user@example.org_TOKEN");

                // The CDN lacks 9.0.0.0.zip, so the updater stays at its message box.
                Assert.True(DesktopRun.WaitFor(() => run.Requested("GET /ClientSetup/9.0.0.0.zip")));
                Assert.Contains(run.Processes().Values, c => c.EndsWith(DesktopRun.Updater + " print_user@example.org_TOKEN_9.0.0.0"));
                // The desktop hands over without fetching the printout.
                Assert.False(run.Requested("GetPrintoutData"));
            }
        }

        [Fact]
        public void ProductionAddressesAreThoseOfTheProductionService()
        {
            // Without ServiceUrl (this test process has none), the environment's own addresses are used.
            var type = Assembly.LoadFrom(Path.Combine(DesktopRun.Bin, DesktopRun.Desktop)).GetType("Peldevio.SelbeRel.Helpers.Common");
            var common = Activator.CreateInstance(type);
            type.GetMethod("SetApiVersion").Invoke(common, new object[] { "PRD" });

            Assert.Equal("https://api.licensing.example/1.0/", type.GetProperty("ApiUrl").GetValue(common));
            Assert.Equal("https://cdn.licensing.example/ClientSetup/", type.GetProperty("CdnUrl").GetValue(common));
        }

        [Fact]
        public void UnreadableLinkShowsAMessageAndAsksTheServiceNothing()
        {
            using (var run = new DesktopRun("{\"latestVersion\":\"1.0.0.0\"}"))
            {
                // The link has no trailing _token part.
                run.Run(DesktopRun.Desktop, "LegitimateDesktop:print_user@example.org");

                Assert.True(DesktopRun.WaitFor(() => run.WindowUp("OK")));
                // Any logged GET request contains "GET /", so this means the stub received no
                // request at all, not even the version check.
                Assert.False(run.Requested("GET /"));
            }
        }

        [Fact]
        public void UnansweredVersionShowsAMessageAndStartsNoUpdater()
        {
            // Empty stub data leaves no latestVersion to return.
            using (var run = new DesktopRun("{}"))
            {
                run.Run(DesktopRun.Desktop, "LegitimateDesktop:scan_user@example.org_TOKEN");

                Assert.True(DesktopRun.WaitFor(() => run.WindowUp("OK")));
                Assert.True(run.Requested("GET /1.0/Desktop/GetLatestVersion"));
                Assert.DoesNotContain(run.Processes().Values, c => c.Contains(DesktopRun.Updater));
                Assert.False(run.Requested("GetScanningData"));
            }
        }
    }
}
