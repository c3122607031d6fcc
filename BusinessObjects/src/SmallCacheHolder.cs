using System;
using System.Collections.Generic;
using System.Collections;
using Common;
using SystemService;

namespace BusinessObjects
{
    /// <summary>
    /// Keeps caches for several small tables in database.
    /// </summary>
    public class SmallCacheHolder
    {
        #region private fields

        /// <summary>
        /// Caches are kept untyped and found by type test, so at most one cache per item type is
        /// expected; a second CreateCache for the same type is never returned by GetCache.
        /// </summary>
        private ArrayList caches = new ArrayList();
        private static SmallCacheHolder instance = new SmallCacheHolder();

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SmallCacheHolder"/> class.
        /// </summary>
        private SmallCacheHolder() { }

        #endregion

        #region public properties

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static SmallCacheHolder Instance
        {
            get { return instance; }
        }

        #endregion

        #region internal methods

        /// <summary>
        /// Creates the cache.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public void CreateCache<T>() where T : IBusinessObject, ICacheable, new()
        {
            // Constructing the cache loads the whole table at once.
            Cache<T> cache = new Cache<T>();
            caches.Add(cache);
        }

        /// <summary>
        /// Returns cache for the specified type,
        /// or null if the cache was not created yet.
        /// </summary>
        public Cache<T> GetCache<T>() where T : IBusinessObject, ICacheable, new()
        {
            foreach (object o in caches)
            {
                // The first cache whose type is exactly Cache<T> wins; the list is searched
                // linearly on every call.
                Cache<T> cache = o as Cache<T>;
                if (cache != null)
                {
                    return cache;
                }
            }
            return null;
        }

        /// <summary>
        /// Check if the cache for the specified type is craeted yet.
        /// </summary>
        public bool IsCacheAllocated<T>() where T : IBusinessObject, ICacheable, new()
        {
            return GetCache<T>() != null;
        }

        /// <summary>
        /// Finds all items, kept in the cache.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public IEnumerable<T> FindAll<T>() where T : IBusinessObject, ICacheable, new()
        {
            Cache<T> cache = GetCache<T>();
            if (cache != null)
            {
                return cache;
            }
            else
            {
                // Without a registered cache this builds a throwaway one, so every call reloads
                // the table from the database and nothing is kept.
                cache = new Cache<T>();
                return cache;
            }
        }

        /// <summary>
        /// Saves the specified cached item.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="item">The item.</param>
        /// <returns>
        /// new item identity or existing identity if the item was already saved
        /// </returns>
        public int Save<T>(T item) where T : IBusinessObject, ICacheable, new()
        {
            // With a cache the save goes through it so the cached list stays in step; otherwise
            // the same add-or-update logic runs directly against the service.
            Cache<T> myCache = GetCache<T>();
            if (myCache != null)
            {
                return myCache.Save(item);
            }

            ISystemService service = ServiceFactory.Instance.SystemService;
            // Identity zero or below means the item is new and gets the identity returned by Add;
            // anything positive is updated by that key.
            if (item.Identity <= 0)
            {
                item.Identity = service.Add(item);
            }
            else
            {
                service.Update(item, new Constraint(new Expression(item.IdentityField, "=", item.Identity)));
            }

            // after save assitional processing
            item.SaveCompleted(service);
            return item.Identity;
        }

        /// <summary>
        /// Finds the item with the specified id.
        /// </summary>
        public T FindById<T>(int id) where T : IBusinessObject, ICacheable, new()
        {
            Cache<T> myCache = GetCache<T>();
            if (myCache != null)
            {
                return myCache.FindById(id);
            }

            // A fresh T is created only to learn the name of its identity column.
            T item = new T();
            Constraint constraint = new Constraint(new Expression(item.IdentityField, "=", id));
            List<T> items = ServiceFactory.Instance.SystemService.Find<T>(constraint);
            // Zero or several matches are both treated as not found and throw.
            if (items.Count == 1)
            {
                return items[0];
            }
            else
            {
                throw new ApplicationException("Item not found");
            }
        }

        #endregion
    }
}
