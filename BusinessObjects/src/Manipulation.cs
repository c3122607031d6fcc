using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using SystemService;

namespace BusinessObjects
{
    /// <summary>
    /// Picks the concrete class from the HealthInsurance column, so rows flagged true become
    /// HealthInsuranceManipulation.
    /// </summary>
    public class ManipulationInstanceBuilder : IInstanceBuilder
    {
        public IBusinessObject CreateInstance(System.Data.DataRow dataRow)
        {
            // The column must be present and convertible to bool; a DBNull here makes
            // Convert.ToBoolean throw.
            if (System.Convert.ToBoolean(dataRow["HealthInsurance"]))
            {
                return new HealthInsuranceManipulation();
            }
            else
            {
                return new Manipulation();
            }
        }
    }

    [DBDescriptor(TableName = "Manipulations",
        Builder = "BusinessObjects.ManipulationInstanceBuilder, BusinessObjects")]
    public class Manipulation : BusinessObject, ICacheable
    {
        #region private fields

        private int manipulationId;
        private string name;
        private decimal price;
        private bool deleted;
        private PersistentCollection<ManipulationScope> manipulationScope;

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the manipulation id.
        /// </summary>
        /// <value>The manipulation id.</value>
        [DBDescriptor(Field = "ManipulationId", MustInsert = false)]
        public int ManipulationId
        {
            get { return manipulationId; }
            set { manipulationId = value; }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DBDescriptor(Field = "ManipulationName")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets the price.
        /// </summary>
        /// <value>The price.</value>
        [DBDescriptor(Field = "ManipulationPrice")]
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        /// <summary>
        /// Gets or sets the HI price.
        /// </summary>
        /// <value>The HI price.</value>
        [DBDescriptor]
        public virtual decimal HIPrice
        {
            // The base class has no health-insurance price: reads give zero and writes are
            // discarded.
            get
            {
                return 0M;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [health insurance].
        /// </summary>
        /// <value><c>true</c> if [health insurance]; otherwise, <c>false</c>.</value>
        [DBDescriptor]
        public virtual bool HealthInsurance
        {
            // Always false in the base class, which lets GetManipulations split ordinary and
            // health-insurance items.
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Manipulation"/> is deleted.
        /// </summary>
        /// <value><c>true</c> if deleted; otherwise, <c>false</c>.</value>
        [DBDescriptor]
        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>The code.</value>
        [DBDescriptor]
        public virtual string Code { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [under eighteen].
        /// </summary>
        /// <value><c>true</c> if [under eighteen]; otherwise, <c>false</c>.</value>
        [DBDescriptor]
        public bool UnderEighteen { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [price is single tooth].
        /// </summary>
        /// <value><c>true</c> if [price is single tooth]; otherwise, <c>false</c>.</value>
        [DBDescriptor]
        public bool PriceIsSingleTooth { get; set; }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        [DBDescriptor]
        public int Duration { get; set; }

        #endregion

        private PersistentCollection<ManipulationScope> ManipulationScopePrivate
        {
            get
            {
                // The scope list is loaded lazily on first access, keyed by the current
                // ManipulationId; for an unsaved item that id is zero.
                if (manipulationScope == null)
                {
                    manipulationScope = new PersistentCollection<ManipulationScope>(ManipulationId);
                    manipulationScope.FillFromDatabase();
                }
                return manipulationScope;
            }
        }

        /// <summary>
        /// Gets the manipulation scope.
        /// </summary>
        /// <value>The manipulation scope.</value>
        public IEnumerable<ManipulationScope> ManipulationScope
        {
            get
            {
                return ManipulationScopePrivate.AsEnumerable();
            }
        }

        /// <summary>
        /// Adds the scope.
        /// </summary>
        /// <param name="dentist">The dentist.</param>
        public void AddScope(Dentist dentist)
        {
            // Adding a dentist twice is ignored, so each dentist appears at most once in the
            // scope.
            if (this.ManipulationScope.Where(ms => ms.DentistId == dentist.DentistId).Count() > 0)
            {
                return;
            }

            this.ManipulationScopePrivate.Add(new ManipulationScope()
            {
                ManipulationId = this.manipulationId,
                DentistId = dentist.DentistId
            }
            );
        }

        /// <summary>
        /// Removes the scope.
        /// </summary>
        /// <param name="dentist">The dentist.</param>
        public void RemoveScope(Dentist dentist)
        {
            // SingleOrDefault throws if the stored scope somehow holds two rows for the same
            // dentist.
            ManipulationScope manipulationScope = this.ManipulationScope.Where(m => m.DentistId == dentist.DentistId).SingleOrDefault();
            if (manipulationScope != null)
            {
                ManipulationScopePrivate.Remove(manipulationScope);
            }
        }

        /// <summary>
        /// Determines whether [is manipulation can be seen in specified scope].
        /// </summary>
        /// <param name="dentistId">The dentist id.</param>
        /// <returns>
        ///   <c>true</c> if [is manipulation can be seen in specified scope] [the specified scope]; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDentistPerformManipulation(int dentistId)
        {
            // A scope row marks a dentist who may not perform the manipulation; no row means
            // allowed.
            ManipulationScope manipulationScope = this.ManipulationScope.Where(m => m.DentistId == dentistId).SingleOrDefault();
            return manipulationScope == null;
        }

        public bool CanDentistPerformManipulation(Dentist dentist)
        {
            return CanDentistPerformManipulation(dentist.DentistId);
        }

        /// <summary>
        /// Identifies this extended type instance, using the Name property.
        /// </summary>
        public override string ToString()
        {
            if (!String.IsNullOrEmpty(this.Code))
            {
                // Example: name "Filling" with code "D01" gives "Filling D01".
                return String.Format("{0} {1}", this.name, this.Code);
            }
            return this.name;
        }

        /// <summary>
        /// Gets all manipulations.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<Manipulation> GetManipulations(bool healthInsurance)
        {
            return SmallCacheHolder.Instance.FindAll<Manipulation>().Where(
                delegate(Manipulation manipulation)
                {
                    // Deleted items are filtered here as well as by the cache constraint, since
                    // Save can add deleted items to the cache list.
                    return manipulation.HealthInsurance == healthInsurance && !manipulation.deleted;
                }
                );
        }

        /// <summary>
        /// Finds the by id.
        /// </summary>
        /// <param name="manipulationId">The id.</param>
        public static Manipulation FindById(int manipulationId)
        {
            return SmallCacheHolder.Instance.FindById<Manipulation>(manipulationId);
        }

        #region ICacheable Members

        public string IdentityField
        {
            get { return "ManipulationId"; }
        }

        public int Identity
        {
            get
            {
                return this.ManipulationId;
            }
            set
            {
                this.ManipulationId = value;
            }
        }

        public Common.Constraint FindAllConstraint
        {
            get
            {
                // The cache loads only rows whose Deleted column is false.
                return new Common.Constraint(new Common.Expression("Deleted", "=", false));
            }
        }

        public string OrderByString
        {
            get { return "ManipulationName"; }
        }

        void ICacheable.SaveCompleted(Common.ISystemService service)
        {
            // sace manipulation scope object...
            if (this.manipulationScope != null)
            {
                // The parent id is set again after saving because a new manipulation only gets its
                // id from the Add call.
                this.manipulationScope.ParentId = this.ManipulationId;
                this.manipulationScope.SaveAllToDatabase(service);
            }
        }

        #endregion
    }
}
