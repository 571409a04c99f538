// Stand-in for the Enterprise Library Caching Application Block, which NuGet does not serve.
// Only the members that the Infrastructure library and its callers use: one in-memory cache.
using System.Collections.Concurrent;

namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
    public interface ICacheManager
    {
        void Add(string key, object value);

        object GetData(string key);
    }

    public static class CacheFactory
    {
        private static readonly ICacheManager defaultCacheManager = new InMemoryCacheManager();

        public static ICacheManager GetCacheManager()
        {
            return defaultCacheManager;
        }

        private class InMemoryCacheManager : ICacheManager
        {
            private readonly ConcurrentDictionary<string, object> items = new ConcurrentDictionary<string, object>();

            /// <summary>
            /// A value added under an existing key replaces the old one.
            /// </summary>
            public void Add(string key, object value)
            {
                items[key] = value;
            }

            /// <summary>
            /// Null when nothing is stored under the key.
            /// </summary>
            public object GetData(string key)
            {
                object value;
                items.TryGetValue(key, out value);
                return value;
            }
        }
    }
}
