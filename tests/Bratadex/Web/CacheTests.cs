/*
 * Runs CacheContext inside real requests of two in-process web applications, one configured for
 * Redis and one using the ASP.NET cache. It checks set, get, expiry, remove and clear on each,
 * plus what a Redis clear and a failing Redis call leave behind on the server.
 */
using System;
using System.Linq;
using Peldevio.Bratadex.Common;
using StackExchange.Redis;
using Xunit;

namespace Peldevio.Tests.Bratadex.Web
{
    public class CachedOrder
    {
        public string Name { get; set; }
        public DateTime When { get; set; }
    }

    /// <summary>
    /// CacheContext inside requests of two web applications: one whose web.config sets RedisConnection (Redis on
    /// 127.0.0.1:6379 must run), one without it (the ASP.NET cache).
    /// </summary>
    public class CacheTests : IClassFixture<CacheTests.Apps>
    {
        /// <summary>
        /// allowAdmin lets the test's own connection run admin commands such as the client list
        /// read by the last test.
        /// </summary>
        public const string Redis = "127.0.0.1:6379,allowAdmin=true,connectTimeout=20000";

        /// <summary>
        /// As a class fixture, both applications are started once and shared by every test in the
        /// class.
        /// </summary>
        public sealed class Apps : IDisposable
        {
            public readonly WebApp WithRedis = WebApp.Start("RedisConnection=" + Redis);
            public readonly WebApp WithoutRedis = WebApp.Start();
            public void Dispose() { WithRedis.Dispose(); WithoutRedis.Dispose(); }
        }

        private readonly Apps _apps;

        public CacheTests(Apps apps) { _apps = apps; }

        private WebApp App(string backend) { return backend == "redis" ? _apps.WithRedis : _apps.WithoutRedis; }

        private string Set(string backend, string key, int minutes = 5)
        {
            return App(backend).Send(c =>
            {
                // The job captures nothing, so key and minutes arrive through the query string.
                // The stored date is a fixed UTC value so the round trip can be compared as text.
                new CacheContext().Set(c.Request["key"], new CachedOrder { Name = c.Request["key"], When = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc) }, int.Parse(c.Request["minutes"]));
                return "";
            }, "key=" + key + "&minutes=" + minutes).Body;
        }

        private string Get(string backend, string key)
        {
            return App(backend).Send(c =>
            {
                var order = new CacheContext().Get<CachedOrder>(c.Request["key"]);
                // The round-trip format prints a UTC time with a trailing Z, so a lost
                // DateTimeKind shows up in the comparison.
                return order == null ? "miss" : order.Name + " " + order.When.ToString("o");
            }, "key=" + key).Body;
        }

        [Theory]
        [InlineData("redis")]
        [InlineData("web")]
        public void A_value_set_in_one_request_comes_back_in_the_next(string backend)
        {
            // An empty body means the job ran without throwing, since JobHandler writes any
            // exception's type and message instead.
            Assert.Equal("", Set(backend, backend + "-order"));

            Assert.Equal(backend + "-order 2020-01-02T03:04:05.0000000Z", Get(backend, backend + "-order"));
        }

        [Fact]
        public void Redis_keeps_the_value_under_its_key_for_the_given_minutes()
        {
            Set("redis", "ttl-order", 1);

            using (var redis = ConnectionMultiplexer.Connect(Redis))
            {
                var ttl = redis.GetDatabase().KeyTimeToLive("ttl-order");
                // One minute of expiry must show as 50 to 60 seconds left; a key without expiry
                // has no TTL, and reading Value then fails the test.
                Assert.InRange(ttl.Value, TimeSpan.FromSeconds(50), TimeSpan.FromMinutes(1));
            }
        }

        [Theory]
        [InlineData("redis")]
        [InlineData("web")]
        public void A_key_never_set_is_a_miss(string backend)
        {
            Assert.Equal("miss", Get(backend, "never-set"));
        }

        [Fact]
        public void An_expired_web_entry_is_a_miss()
        {
            // Zero minutes makes the entry expire at once in the ASP.NET cache.
            Set("web", "expired-order", 0);

            Assert.Equal("miss", Get("web", "expired-order"));
        }

        [Theory]
        [InlineData("redis")]
        [InlineData("web")]
        public void A_removed_value_is_a_miss(string backend)
        {
            Set(backend, "removed-order");
            App(backend).Send(c => { new CacheContext().Remove(c.Request["key"]); return ""; }, "key=removed-order");

            Assert.Equal("miss", Get(backend, "removed-order"));
        }

        [Theory]
        [InlineData("redis")]
        [InlineData("web")]
        public void Clear_empties_the_cache(string backend)
        {
            Set(backend, "first-order");
            Set(backend, "second-order");
            App(backend).Send(c => { new CacheContext().Clear(); return ""; });

            Assert.Equal("miss", Get(backend, "first-order"));
            Assert.Equal("miss", Get(backend, "second-order"));
        }

        [Fact]
        public void Redis_clear_leaves_the_other_databases_of_the_server()
        {
            using (var redis = ConnectionMultiplexer.Connect(Redis))
            {
                redis.GetDatabase(1).StringSet("other-app-key", "kept");
                App("redis").Send(c => { new CacheContext().Clear(); return ""; });

                // The key written to database 1 must survive the Clear.
                Assert.Equal("kept", (string)redis.GetDatabase(1).StringGet("other-app-key"));
            }
        }

        [Fact]
        public void A_failed_redis_call_closes_the_connection_it_throws_away()
        {
            // A separate application whose connection carries the client name failing-cache, so
            // that its connections can be counted in the server's client list.
            using (var app = WebApp.Start("RedisConnection=" + Redis + ",name=failing-cache"))
            using (var redis = ConnectionMultiplexer.Connect(Redis))
            {
                redis.GetDatabase().ListRightPush("list-key", "not a string");
                Func<int> open = () => redis.GetServer(redis.GetEndPoints()[0]).ClientList().Count(c => c.Name == "failing-cache");

                // The key holds a list, so reading it as a string fails inside the cache call.
                Assert.Equal("miss", app.Send(c => new CacheContext().Get<CachedOrder>("list-key") == null ? "miss" : "hit").Body);

                // After the failure, no connection named failing-cache may stay open. The test's
                // own connection has no such name and is not counted.
                Assert.True(Peldevio.Tests.Desktop.DesktopRun.WaitFor(() => open() == 0, 10), open() + " connections left open");
            }
        }
    }
}
