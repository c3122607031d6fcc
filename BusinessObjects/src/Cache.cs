/*
 * Holds an in-memory list of every row of one business type and serves lookups and saves through
 * it. The constructor reads the type's identity field, load filter and sort order from a throwaway
 * instance, then loads the list once through the system service. FindById answers from the list
 * and falls back to the database, adding what it finds. Save inserts or updates through the
 * service and adds the item to the list. Enumeration walks the same live list.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Common;
using System;
using SystemService;

namespace BusinessObjects
{
    public class Cache<T> : IEnumerable<T> where T : IBusinessObject, ICacheable, new()
    {
        #region private fields

        private List<T> items;

        private Constraint findAllConstraint;
        private string orderByString;
        private string identityField;
        /// <summary>
        /// Field initializers run before the constructor body, so this service is ready when the
        /// constructor calls FillFromDatabase.
        /// </summary>
        private ISystemService service = SystemService.ServiceFactory.Instance.SystemService;

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Cache&lt;T&gt;"/> class.
        /// </summary>
        public Cache()
        {
            // Created only to read the ICacheable settings; it is not stored.
            T item = new T();
            this.findAllConstraint = item.FindAllConstraint;
            this.orderByString = item.OrderByString;
            this.identityField = item.IdentityField;
            this.FillFromDatabase();
        }

        #endregion

        #region public members

        /// <summary>
        /// Finds the specified item identity.
        /// </summary>
        public T FindById(int id)
        {
            T cachedItem = items.Where(
                delegate(T item)
                {
                    return item.Identity == id;
                }
            ).FirstOrDefault();
            // A miss goes to the database; GetItemFromDB throws when the row is absent, so nothing
            // is added in that case.
            if (cachedItem == null)
            {
                cachedItem = GetItemFromDB(id);
                items.Add(cachedItem);
            }
            return cachedItem;
        }

        /// <summary>
        /// Saves the specified item.
        /// </summary>
        public int Save(T item)
        {
            // An identity of zero or less marks an unsaved item; the value returned by Add becomes
            // its identity.
            if (item.Identity <= 0)
            {
                item.Identity = service.Add(item);
            }
            else
            {
                service.Update(item, new Constraint(new Expression(identityField, "=", item.Identity)));
            }

            // after save assitional processing
            item.SaveCompleted(service);

            // add item to the cache if it doesn't exist
            if (!items.Contains(item))
            {
                items.Add(item);
            }

            return item.Identity;
        }

        #endregion

        #region private methods

        private T GetItemFromDB(int id)
        {
            try
            {
                // The row limit is set on the service object this cache holds, so the finally
                // block puts it back to int.MaxValue even when Find fails or the not-found
                // exception is thrown.
                service.MaxRecordCount = 1;
                Constraint constraint = new Constraint(new Expression(identityField, "=", id));
                List<T> items = service.Find<T>(constraint);
                // Zero rows, or more than one, end in an ApplicationException.
                if (items.Count == 1)
                {
                    return items[0];
                }
                else
                {
                    throw new System.ApplicationException("Item not found");
                }
            }
            finally
            {
                service.MaxRecordCount = int.MaxValue;
            }
        }

        /// <summary>
        /// Fills the local cache from service.
        /// </summary>
        private void FillFromDatabase()
        {
            Constraint constraint;
            if (this.findAllConstraint != null)
            {
                constraint = findAllConstraint;
            }
            else
            {
                // Without a load filter, every row with a positive identity is loaded.
                constraint = new Constraint(new Expression(identityField, ">", 0));
            }

            if (!String.IsNullOrEmpty(this.orderByString))
            {
                this.items = service.Find<T>(typeof(T), constraint, orderByString);
            }
            else
            {
                this.items = service.Find<T>(constraint);
            }
        }

        #endregion

        #region IEnumerable<T> Members

        public IEnumerator<T> GetEnumerator()
        {
            // Returns the live list, so a FindById miss or a Save of a new item during enumeration
            // changes the list being walked.
            return this.items.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion
    }
}
