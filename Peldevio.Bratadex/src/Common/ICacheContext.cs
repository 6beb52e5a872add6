/*
 * Contract shared by every cache back end: a typed read by key, a write with an expiry in minutes,
 * removal of one key, and clearing everything.
 */
namespace Peldevio.Bratadex.Common
{
    public interface ICacheContext
    {
        T Get<T>(string key);
        void Set(string key, object value, int cacheDurationMinutes);
        void Remove(string key);
        void Clear();
    }
}
