using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace SystemService
{
    /// <summary>
    /// Query results kept in memory for the types a form allocates a cache for; the cached
    /// service answers a repeated query on such a type from here until the cache is cleared, and
    /// hands back one object per value of the type's identity field.
    /// </summary>
    public class Cache
    {
        private static readonly Cache instance = new Cache();
        private readonly Dictionary<Type, Dictionary<string, DataTable>> caches = new Dictionary<Type, Dictionary<string, DataTable>>();
        private readonly Dictionary<Type, string> identityFields = new Dictionary<Type, string>();
        private readonly Dictionary<Type, Dictionary<object, object>> objects = new Dictionary<Type, Dictionary<object, object>>();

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
                    identityFields[type] = identityField;
                    objects[type] = new Dictionary<object, object>();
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
                    objects[type].Clear();
                }
            }
        }

        public void DeallocateAll()
        {
            lock (caches)
            {
                caches.Clear();
                identityFields.Clear();
                objects.Clear();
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

        /// <summary>
        /// Puts in the list made from the table's rows the object already kept for a row's id, and
        /// keeps the others; a type with no allocated cache keeps its list as it is.
        /// </summary>
        internal L Keep<L>(Type type, DataTable table, L list) where L : IList
        {
            lock (caches)
            {
                Dictionary<object, object> kept;
                if (objects.TryGetValue(type, out kept))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        object id = table.Rows[i][identityFields[type]];
                        object item;
                        if (kept.TryGetValue(id, out item))
                        {
                            list[i] = item;
                        }
                        else
                        {
                            kept[id] = list[i];
                        }
                    }
                }
                return list;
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
