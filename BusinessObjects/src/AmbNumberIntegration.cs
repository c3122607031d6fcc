/*
 * Links two dentists by id in a soft-deletable record and answers whether a given pair is linked.
 * Records are read through SmallCacheHolder, whose Cache loads only the rows that
 * FindAllConstraint lets through, here those with IsDeleted false.
 */
using Common;
using System.Linq;

namespace BusinessObjects
{
    [DBDescriptor(TableName = "AmbNumberIntegration")]
    public class AmbNumberIntegration : BusinessObject, ICacheable
    {
        [DBDescriptor(IsIdentity = true)]
        public int AmbNumberIntegrationId
        {
            get;
            set;
        }

        [DBDescriptor]
        public int FirstDentistId
        {
            get;
            set;
        }

        [DBDescriptor]
        public int SecondDentistId
        {
            get;
            set;
        }

        [DBDescriptor]
        public bool IsDeleted
        {
            get;
            set;
        }

        #region ICacheable Members

        public string IdentityField
        {
            get { return "AmbNumberIntegrationId"; }
        }

        public int Identity
        {
            get
            {
                return AmbNumberIntegrationId;
            }
            set
            {
                AmbNumberIntegrationId = value;
            }
        }

        public Constraint FindAllConstraint
        {
            get
            {
                // Cache<T> uses this when it loads, so rows flagged IsDeleted never enter the
                // cache.
                return new Constraint(new Expression("IsDeleted", "=", false));
            }
        }

        public string OrderByString
        {
            get { return null; }
        }

        public void SaveCompleted(ISystemService service)
        {
            // nothing to do here...
        }

        #endregion

        #region public methods

        /// <summary>
        /// The pair matches in either order: a record with FirstDentistId 5 and SecondDentistId 8
        /// makes both (5, 8) and (8, 5) true. Because each id is tested on its own, (5, 5) is also
        /// true for that record. If no cache was created for this type, FindAll builds a new one
        /// from the database on each call.
        /// </summary>
        public static bool AreDentistsIntegrated(int dentistId1, int dentistId2)
        {
            AmbNumberIntegration integrationForDentist1 = SmallCacheHolder.Instance.FindAll<AmbNumberIntegration>().Where(
                delegate(AmbNumberIntegration integration)
                {
                    return !integration.IsDeleted && integration.IsRelatedToDentist(dentistId1) && integration.IsRelatedToDentist(dentistId2); 
                }
                ).FirstOrDefault();

            return integrationForDentist1 != null;
        }

        public bool IsRelatedToDentist(int dentistId)
        {
            return FirstDentistId == dentistId || SecondDentistId == dentistId;
        }

        #endregion
    }
}
