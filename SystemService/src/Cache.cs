using System;
using System.Collections.Generic;
using System.Data;

namespace SystemService
{
    /// <summary>
    /// Query results kept in memory for the types a form allocates a cache for; the cached
    /// service answers a repeated query on such a type from here until the cache is cleared.
    /// </summary>
    public class Cache
    {
        private static readonly Cache instance = new Cache();
        private readonly Dictionary<Type, Dictionary<string, DataTable>> caches = new Dictionary<Type, Dictionary<string, DataTable>>();

        private Cache() { }

        public static Cache Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Starts caching the queries on the type; identityField names its key column.
        /// </summary>
        public void AllocateCache(string identityField, Type type)
        {
            lock (caches)
            {
                if (!caches.ContainsKey(type))
                {
                    caches[type] = new Dictionary<string, DataTable>();
                }
            }
        }

        /// <summary>
        /// Drops what is cached for the type; the cache stays allocated and fills again.
        /// </summary>
        public void ClearCache(Type type)
        {
            lock (caches)
            {
                if (caches.ContainsKey(type))
                {
                    caches[type].Clear();
                }
            }
        }

        public void DeallocateAll()
        {
            lock (caches)
            {
                caches.Clear();
            }
        }

        internal DataTable Get(Type type, string sql)
        {
            lock (caches)
            {
                Dictionary<string, DataTable> cache;
                DataTable table;
                return caches.TryGetValue(type, out cache) && cache.TryGetValue(sql, out table) ? table : null;
            }
        }

        internal void Put(Type type, string sql, DataTable table)
        {
            lock (caches)
            {
                Dictionary<string, DataTable> cache;
                if (caches.TryGetValue(type, out cache))
                {
                    cache[sql] = table;
                }
            }
        }
    }
}
