/*
 * Sends exceptions through ErrorHelper.ProcessError inside requests of an in-process web
 * application. From the events a local receiver script saves as JSON files, it checks what reaches
 * the error service and what the user is shown.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;
using Peldevio.Bratadex.Common;
using Xunit;

namespace Peldevio.Tests.Bratadex.Web
{
    /// <summary>
    /// ErrorHelper inside requests of a web application whose web.config points SentryDsn at stubs/sentry_receiver.py,
    /// started here on a free loopback port.
    /// </summary>
    public class ErrorReportingTests : IClassFixture<ErrorReportingTests.Receiver>
    {
        public sealed class Receiver : IDisposable
        {
            public readonly string Events = Path.Combine(Path.GetTempPath(), "peldevio-sentry-" + Guid.NewGuid().ToString("N"));
            public readonly string Dsn;
            public readonly WebApp Web;
            private readonly Process _process;

            public Receiver()
            {
                // Port 0 lets the system pick a free port; the listener is stopped again so the
                // receiver script can bind that port.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                var dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "stubs", "sentry_receiver.py"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                // The script is found by walking up from the test's base directory, and it gets
                // the port and the events folder as arguments.
                _process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "sentry_receiver.py") + "\" " + port + " \"" + Events + "\"") { UseShellExecute = false });
                for (var tries = 0; ; tries++)
                {
                    // Connecting is retried every 100 ms, and the exception filter lets the
                    // SocketException through once tries reaches 100, about ten seconds in.
                    try { using (new TcpClient("127.0.0.1", port)) break; }
                    catch (SocketException) when (tries < 100) { Thread.Sleep(100); }
                }
                // The DSN names the public key publickey and project 1 on the receiver's port.
                Dsn = "http://publickey@127.0.0.1:" + port + "/1";
                Web = WebApp.Start("SentryDsn=" + Dsn);
            }

            public JObject WaitForEvent(string message)
            {
                // Polls the saved events up to 200 times at 100 ms, about twenty seconds, matching
                // the message anywhere in an event's JSON text.
                for (var waited = 0; waited < 200; waited++, Thread.Sleep(100))
                {
                    var found = EventsReceived().FirstOrDefault(e => e.ToString().Contains(message));
                    if (found != null) return found;
                }
                throw new TimeoutException("no event with " + message);
            }

            public JObject[] EventsReceived()
            {
                return Directory.GetFiles(Events, "*.json").Select(f => JObject.Parse(File.ReadAllText(f))).ToArray();
            }

            public void Dispose()
            {
                // The application is shut down before the receiver is killed and the events folder
                // deleted.
                Web.Dispose();
                if (!_process.HasExited) _process.Kill();
                Directory.Delete(Events, true);
            }
        }

        private readonly Receiver _sentry;

        public ErrorReportingTests(Receiver sentry) { _sentry = sentry; }

        private static string SaveOrderFails(HttpContext c)
        {
            var settings = ConfigurationManager.AppSettings;
            // AppSettings is read-only at run time. Clearing the non-public IsReadOnly flag lets
            // each request choose its own SentryDsn, an empty one included.
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(settings, false);
            settings["SentryDsn"] = c.Request["dsn"];
            c.User = new GenericPrincipal(new GenericIdentity("Jane.Doe", "Forms"), new string[0]);
            try
            {
                // The outer message is the failure text to look for in the report; the marked
                // inner exception is what the user is shown.
                throw new InvalidOperationException(c.Request["failure"], new ArgumentException("#EXPOSE_ERROR#The order has no lines"));
            }
            catch (Exception ex)
            {
                return ErrorHelper.ProcessError(ex, "OrdersController", "Save");
            }
        }

        private string Report(string failure, string dsn)
        {
            // The DSN is URL-encoded because it contains characters such as colon, slash and @
            // that would otherwise change the query string.
            return _sentry.Web.Send(SaveOrderFails, "failure=" + failure + "&dsn=" + HttpUtility.UrlEncode(dsn)).Body;
        }

        [Fact]
        public void ProcessError_reports_the_exception_with_class_and_method_and_gives_the_users_message()
        {
            Assert.Equal("The order has no lines", Report("saving-failed", _sentry.Dsn));

            var report = _sentry.WaitForEvent("saving-failed");
            Assert.Single(_sentry.EventsReceived(), e => e.ToString().Contains("saving-failed"));
            Assert.Equal("OrdersController", (string)report["tags"]["Class"]);
            Assert.Equal("Save", (string)report["tags"]["Method"]);
            // The user name is reported in lower case as the email.
            Assert.Equal("jane.doe", (string)report["user"]["email"]);
            Assert.Contains(report["exception"]["values"], v => (string)v["type"] == "System.InvalidOperationException" && (string)v["value"] == "saving-failed");
            Assert.Contains("sentry_key=publickey", (string)report["_auth"]);
        }

        [Fact]
        public void Nothing_is_reported_without_a_dsn()
        {
            Assert.Equal("The order has no lines", Report("unreported-failure", ""));
            Report("reported-afterwards", _sentry.Dsn);

            _sentry.WaitForEvent("reported-afterwards");
            // Waiting for a later event gives an earlier one time to arrive, so its absence is
            // meaningful.
            Assert.DoesNotContain(_sentry.EventsReceived(), e => e.ToString().Contains("unreported-failure"));
        }
    }
}
