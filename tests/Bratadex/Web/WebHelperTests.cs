/*
 * Hosts a web application in its own AppDomain and temp folder and runs one delegate per request
 * inside it, so helpers that need a live HttpContext can be tested. WebApp builds the folder and
 * web.config, JobRequest feeds the request in and collects headers and body, and JobHandler runs
 * the delegate. The tests cover JSON model binding, JsonNetResult, the JSON value provider, and
 * the cookie and context helpers.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Routing;
using Peldevio.Bratadex.Common;
using Xunit;

namespace Peldevio.Tests.Bratadex.Web
{
    /// <summary>
    /// Serializable because it is returned by value across the AppDomain boundary from the hosted
    /// WebApp.
    /// </summary>
    [Serializable]
    public sealed class WebResponse
    {
        public string Headers = "";
        public string Body = "";
    }

    /// <summary>
    /// A web application hosted in-process by Mono's System.Web (ApplicationHost): its own AppDomain and web.config
    /// with the given app settings; each Send is one request through HttpRuntime.ProcessRequest, whose handler runs
    /// the given job (a lambda that captures nothing) inside that request.
    /// </summary>
    public sealed class WebApp : MarshalByRefObject, IDisposable
    {
        public static WebApp Start(params string[] appSettings)
        {
            var dir = Path.Combine(Path.GetTempPath(), "peldevio-web-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "bin"));
            // Every DLL beside the tests goes into the application's bin folder, so the hosted
            // AppDomain can load this assembly and its dependencies.
            foreach (var dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                File.Copy(dll, Path.Combine(dir, "bin", Path.GetFileName(dll)));
            File.WriteAllText(Path.Combine(dir, "web.config"), "<configuration><appSettings>" +
                string.Concat(appSettings.Select(s => s.Split(new[] { '=' }, 2)).Select(s => "<add key=\"" + s[0] + "\" value=\"" + s[1] + "\"/>")) +
                "</appSettings><system.web><httpHandlers><add verb=\"*\" path=\"*.job\" type=\"" + typeof(JobHandler).FullName + ", Peldevio.Tests\"/>" +
                "</httpHandlers></system.web></configuration>");
            // The returned object lives in the new AppDomain, and calls on it go through a
            // remoting proxy.
            return (WebApp)ApplicationHost.CreateApplicationHost(typeof(WebApp), "/", dir);
        }

        /// <summary>
        /// A null lease keeps the proxy alive for as long as the fixture is used, however long the
        /// tests sit idle.
        /// </summary>
        public override object InitializeLifetimeService() { return null; }

        public WebResponse Send(Func<HttpContext, string> job, string query = "", string verb = "GET", string contentType = null, string body = "", string cookie = null)
        {
            // Job is a static field of the hosted AppDomain, so only one Send may run at a time.
            JobHandler.Job = job;
            var output = new StringWriter();
            var request = new JobRequest(query, output, verb, contentType, Encoding.UTF8.GetBytes(body), cookie);
            HttpRuntime.ProcessRequest(request);
            // ProcessRequest may return before the request ends. EndOfRequest sets Done, and if
            // that has not happened after 20 seconds the send fails.
            if (!request.Done.Wait(TimeSpan.FromSeconds(20))) throw new TimeoutException("request did not end");
            return new WebResponse { Headers = request.Headers.ToString(), Body = output.ToString() };
        }

        /// <summary>
        /// Runs inside the hosted AppDomain, where the application path is the temp folder that
        /// Start created.
        /// </summary>
        public void Dispose() { Directory.Delete(HttpRuntime.AppDomainAppPath, true); }

        private sealed class JobRequest : SimpleWorkerRequest
        {
            private readonly string _verb, _contentType, _cookie;
            private readonly byte[] _body;
            public readonly StringBuilder Headers = new StringBuilder();
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();

            /// <summary>
            /// The page name request.job matches the *.job handler mapping in web.config.
            /// </summary>
            public JobRequest(string query, TextWriter output, string verb, string contentType, byte[] body, string cookie)
                : base("request.job", query, output)
            {
                _verb = verb; _contentType = contentType; _body = body; _cookie = cookie;
            }

            public override string GetHttpVerbName() { return _verb; }
            public override string GetKnownRequestHeader(int index)
            {
                // Only content type, cookie and content length are supplied; every other request
                // header reads as missing.
                return index == HeaderContentType ? _contentType : index == HeaderCookie ? _cookie
                    : index == HeaderContentLength ? _body.Length.ToString() : null;
            }
            public override byte[] GetPreloadedEntityBody() { return _body; }
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }
            /// <summary>
            /// Known response headers are turned into their names so that all headers end up in
            /// Headers as "Name: value" lines.
            /// </summary>
            public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }
            public override void SendUnknownResponseHeader(string name, string value) { Headers.Append(name + ": " + value + "\n"); }
            public override void EndOfRequest() { Done.Set(); }
        }
    }

    public sealed class JobHandler : IHttpHandler
    {
        public static Func<HttpContext, string> Job;

        public bool IsReusable { get { return false; } }

        public void ProcessRequest(HttpContext context)
        {
            // An exception is written to the body as its type name and message, which tests then
            // compare against.
            try { context.Response.Write(Job(context)); }
            catch (Exception e) { context.Response.Write(e.GetType().Name + ": " + e.Message); }
        }
    }

    public class OrdersController : Controller
    {
        public ActionResult Save(string name, int count)
        {
            return new JsonNetResult { Data = new { Name = name, Count = count, When = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc) } };
        }
    }

    public class WebHelperTests : IClassFixture<WebHelperTests.App>
    {
        public sealed class App : IDisposable
        {
            public readonly WebApp Web = WebApp.Start();
            public void Dispose() { Web.Dispose(); }
        }

        private readonly WebApp _web;

        public WebHelperTests(App app) { _web = app.Web; }

        private static ControllerContext ControllerContextOf(HttpContext c)
        {
            return new ControllerContext(new HttpContextWrapper(c), new RouteData(), new OrdersController());
        }

        [Fact]
        public void Controller_binds_a_posted_json_body_and_answers_with_json_net()
        {
            var response = _web.Send(c =>
            {
                var factories = ValueProviderFactories.Factories;
                // MVC's own JSON factory is swapped for the Json.NET one; the check keeps it from
                // being added twice when the shared application runs this again.
                factories.Remove(factories.OfType<JsonValueProviderFactory>().FirstOrDefault());
                if (!factories.OfType<JsonDotNetValueProviderFactory>().Any()) factories.Add(new JsonDotNetValueProviderFactory());
                // Route values name the controller and action, so Execute invokes Save and binds
                // name and count from the posted JSON body.
                var route = new RouteData();
                route.Values["controller"] = "Orders";
                route.Values["action"] = "Save";
                ((IController)new OrdersController()).Execute(new RequestContext(new HttpContextWrapper(c), route));
                return "";
            }, verb: "POST", contentType: "application/json; charset=utf-8", body: "{\"name\":\"Pens\",\"count\":3}");

            // Json.NET writes the date in ISO form without fractional seconds.
            Assert.Equal("{\"Name\":\"Pens\",\"Count\":3,\"When\":\"2020-01-02T03:04:05Z\"}", response.Body);
            Assert.Contains("Content-Type: application/json", response.Headers);
        }

        [Theory]
        [InlineData(JsonRequestBehavior.DenyGet, "InvalidOperationException: JSON GET is not allowed")]
        [InlineData(JsonRequestBehavior.AllowGet, "[1,2]")]
        public void JsonNetResult_answers_GET_only_when_allowed(JsonRequestBehavior behavior, string expected)
        {
            var response = _web.Send(c =>
            {
                // The behaviour travels in the query as its number because the job may capture
                // nothing.
                new JsonNetResult { Data = new[] { 1, 2 }, JsonRequestBehavior = (JsonRequestBehavior)int.Parse(c.Request["behavior"]) }
                    .ExecuteResult(ControllerContextOf(c));
                return "";
            }, query: "behavior=" + (int)behavior);

            // On a GET request, DenyGet makes ExecuteResult throw, so the body holds JobHandler's
            // exception text.
            Assert.Equal(expected, response.Body);
        }

        [Fact]
        public void JsonNetResult_writes_nothing_for_null_data()
        {
            // POST keeps the GET check out of the way. Null data writes no body but still sets the
            // JSON content type.
            var response = _web.Send(c => { new JsonNetResult().ExecuteResult(ControllerContextOf(c)); return ""; }, verb: "POST");

            Assert.Equal("", response.Body);
            Assert.Contains("Content-Type: application/json", response.Headers);
        }

        [Theory]
        [InlineData("text/plain", "{\"name\":\"Pens\"}")]
        [InlineData("application/json", "")]
        public void Value_provider_ignores_a_body_that_is_not_json_or_empty(string contentType, string body)
        {
            // A text/plain body and an empty JSON body both give no value provider.
            var response = _web.Send(c => (new JsonDotNetValueProviderFactory().GetValueProvider(ControllerContextOf(c)) == null).ToString(),
                verb: "POST", contentType: contentType, body: body);

            Assert.Equal("True", response.Body);
        }

        [Fact]
        public void Value_provider_gives_nested_values_under_dotted_and_indexed_names()
        {
            var response = _web.Send(c =>
            {
                var values = new JsonDotNetValueProviderFactory().GetValueProvider(ControllerContextOf(c));
                // Nested objects flatten to dotted names and arrays to zero-based indexes, so
                // lines[1] is the second line, Ink.
                return values.GetValue("order.address.city").AttemptedValue + "|" + values.GetValue("order.lines[1].name").AttemptedValue;
            }, verb: "POST", contentType: "application/json", body: "{\"order\":{\"address\":{\"city\":\"Brno\"},\"lines\":[{\"name\":\"Pen\"},{\"name\":\"Ink\"}]}}");

            Assert.Equal("Brno|Ink", response.Body);
        }

        [Fact]
        public void Cookies_are_read_from_the_request_and_written_to_the_response()
        {
            var response = _web.Send(c =>
            {
                HttpCookieHelper.WriteCookie("lang", "en", true);
                // A cookie absent from the request adds nothing to the text, so the body ends with
                // two bars.
                return HttpCookieHelper.ReadCookie("theme") + "|" + HttpCookieHelper.ReadCookie("missing") + "|";
            }, cookie: "theme=dark; other=1");

            Assert.Equal("dark||", response.Body);
            Assert.Contains("Set-Cookie: lang=en", response.Headers);
            Assert.Contains("HttpOnly", response.Headers);
        }

        [Fact]
        public void Context_helper_gives_the_signed_in_user_and_the_query_string()
        {
            var response = _web.Send(c =>
            {
                c.User = new GenericPrincipal(new GenericIdentity("Jane.Doe", "Forms"), new string[0]);
                // The user name comes back in lower case, and QueryString gives the raw query
                // text.
                return HttpContextHelper.UserName + "|" + HttpContextHelper.IsAuthenticated + "|" + HttpContextHelper.QueryString;
            }, query: "page=2&sort=name");

            Assert.Equal("jane.doe|True|page=2&sort=name", response.Body);
        }
    }
}
