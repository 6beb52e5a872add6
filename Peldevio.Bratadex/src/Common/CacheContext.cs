/*
 * Puts several cache back ends behind ICacheContext: a no-op one, one over Redis, one over the
 * ASP.NET application cache, and a CacheContext front that chooses between Redis and the web
 * cache. The front builds its backing cache lazily on first use, using Redis when the
 * RedisConnection app setting is non-empty and the web cache otherwise. Values pass through
 * SerializationUtilities as byte arrays, so stored objects must round-trip through it. An
 * exception from a backing call disposes and drops that instance so the next call builds a new
 * one; reads then report a miss and writes are lost.
 */
using StackExchange.Redis;
using System;
using System.Web;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Peldevio.Bratadex.Utilities;
using System.Configuration;

namespace Peldevio.Bratadex.Common
{
    /// <summary>
    /// Used where caching is off: every read is a miss and every write, remove or clear does
    /// nothing.
    /// </summary>
    public class CacheContextDisabled : ICacheContext
    {
        public T Get<T>(string key)
        {
            return default(T);
        }

        public void Set(string key, object value, int cacheDurationMinutes) { }

        public void Remove(string key) { }
        
        public void Clear() { }
    }

    public class CacheContext : ICacheContext
    {
        private ICacheContext _cacheContext = null;

        private ICacheContext CacheContextContainer
        {
            get {
                if (_cacheContext == null)
                {
                    try
                    {
                        // Redis is chosen only for a setting that is present and non-empty; a
                        // missing or empty setting falls back to the web cache.
                        if (ConfigurationManager.AppSettings["RedisConnection"] != null && ConfigurationManager.AppSettings["RedisConnection"] != "")
                        {
                            _cacheContext = new CacheContextRedis();
                        }
                        else
                        {
                            _cacheContext = new CacheContextWeb();
                        }
                    }
                    catch {
                        // Returning null leaves _cacheContext unset, so the next access tries
                        // again; the callers' own catch blocks turn the resulting null dereference
                        // into a miss or a no-op.
                        return null; //cache may be disabled in IIS
                    }
                }

                return _cacheContext;
            }
        }

        public CacheContext() { }
    
        public T Get<T>(string key)
        {
            try
            {
                return CacheContextContainer.Get<T>(key);
            }
            catch
            { //throw away connection and get a new one next call
                // Dropping the instance, after closing its connection, forces a new backing cache to
                // be built on the next call; failures are reported as a cache miss.
                (_cacheContext as IDisposable)?.Dispose();
                _cacheContext = null;
                return default(T);
            }
        }

        /// <summary>
        /// Failures are swallowed after the backing instance is dropped, so a Set can end without
        /// storing anything; Remove and Clear below behave the same way.
        /// </summary>
        public void Set(string key, object value, int cacheExpirationMinutes)
        {
            try
            {
                CacheContextContainer.Set(key, value, cacheExpirationMinutes);
            }
            catch {
                (_cacheContext as IDisposable)?.Dispose();
                _cacheContext = null;
            }
        }

        public void Remove(string key)
        {
            try
            {
                CacheContextContainer.Remove(key);
            }
            catch
            {
                (_cacheContext as IDisposable)?.Dispose();
                _cacheContext = null;
            }
        }

        public void Clear()
        {
            try
            {
                CacheContextContainer.Clear();
            }
            catch
            {
                (_cacheContext as IDisposable)?.Dispose();
                _cacheContext = null;
            }
        }
    }

    /// <summary>
    /// Redis back end holding one ConnectionMultiplexer per instance, opened in the constructor and
    /// reopened before each call if it reports not connected.
    /// </summary>
    public class CacheContextRedis : ICacheContext, IDisposable
    {
        ConnectionMultiplexer _connection;
        IDatabase _cache;

        public CacheContextRedis() {
            // A new instance always has a null connection, so this always connects; a connection
            // failure throws out of the constructor into the front's catch.
            if (_connection == null) Connect();
        }
        
        private void Connect() {
            // The old multiplexer is disposed before it is replaced, so a reconnect does not leave
            // it open.
            _connection?.Dispose();
            _connection = ConnectionMultiplexer.Connect(ConfigurationManager.AppSettings["RedisConnection"]);
            _cache = _connection.GetDatabase();
        }

        public T Get<T>(string key)
        {
            if (_connection == null || !_connection.IsConnected) Connect();
            if (_cache == null) return default(T);

            // Existence is checked before reading; a missing key or a value without data gives
            // default(T).
            if (_cache.KeyExists(key))
            {
                var result = _cache.StringGet(key);
                if (!result.HasValue) return default(T);

                return SerializationUtilities.Deserialize<T>((byte[])result);
            }
            else
            {
                return default(T);
            }
        }

        public void Set(string key, object value, int cacheExpirationMinutes)
        {
            if (_connection == null || !_connection.IsConnected) Connect();
            if (_cache != null)
            {
                if (value != null) {
                    try
                    {
                        // Stored as serialized bytes with an absolute expiry of the given number
                        // of minutes; null values are never stored, and serialization or write
                        // errors are ignored.
                        _cache.StringSet(key, SerializationUtilities.Serialize(value), TimeSpan.FromMinutes(cacheExpirationMinutes));
                    } catch { }
                }
            }
        }

        public void Remove(string key)
        {
            if (_connection == null || !_connection.IsConnected) Connect();
            if (_cache != null) _cache.KeyDelete(key);
        }

        public void Clear()
        {
            // Only this cache's database on the first endpoint is flushed; a failure is swallowed.
            if (_connection == null || !_connection.IsConnected) Connect();

            var endPoints = _connection.GetEndPoints();
            if (endPoints.Length != 0)
            {
                var server = _connection.GetServer(endPoints[0]);
                if (server != null)
                {
                    // FlushDatabase is an admin command in StackExchange.Redis and is refused
                    // unless the connection allows admin operations; that failure is ignored here.
                    try { server.FlushDatabase(_cache.Database); } catch { }
                }
            }
        }

        public void Dispose()
        {
            _connection?.Dispose();
        }

        private static readonly JavaScriptSerializer Serializer = new JavaScriptSerializer
        {
            MaxJsonLength = Int32.MaxValue,
            RecursionLimit = 100
        };
    }

    /// <summary>
    /// Web back end over the application-wide ASP.NET cache reached through HttpContext.Current;
    /// with no current request every call is a miss or a no-op.
    /// </summary>
    public class CacheContextWeb : ICacheContext
    {
        public T Get<T>(string key)
        {
            var context = System.Web.HttpContext.Current;
            if (context == null) return default(T);

            // Entries are expected to be byte arrays written by Set; the cast throws for any other
            // stored type, which the CacheContext front turns into a miss.
            var bytes = (byte[])context.Cache.Get(key);
            
            if (bytes != null)
            {
                return SerializationUtilities.Deserialize<T>(bytes);
            }
            else
            {
                return default(T);
            }
        }

        public void Set(string key, object value, int cacheExpirationMinutes)
        {
            var context = System.Web.HttpContext.Current;
            if (context == null) return;

            context.Cache.Insert(key, SerializationUtilities.Serialize(value), null, DateTime.Now.AddMinutes(cacheExpirationMinutes), System.Web.Caching.Cache.NoSlidingExpiration);
        }

        public void Remove(string key)
        {
            var context = System.Web.HttpContext.Current;
            if (context == null) return;

            context.Cache.Remove(key);
        }

        public void Clear()
        {
            var context = System.Web.HttpContext.Current;
            if (context == null) return;

            // The application cache is shared, so this removes entries stored by any code in the
            // application, not only by this class.
            var enumerator = context.Cache.GetEnumerator();
            while (enumerator.MoveNext())
            {
                context.Cache.Remove(enumerator.Key.ToString());
            }
        }
    }
}
