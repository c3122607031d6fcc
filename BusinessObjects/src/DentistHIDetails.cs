using Common;

namespace BusinessObjects
{
    /// <summary>
    /// Addition Dentist data
    /// </summary>
    [DBDescriptorAttribute(TableName = "DentistHIDetails")]
    public class DentistHIDetails : BusinessObject, ICacheable
    {
        /// <summary>
        /// Gets or sets the dentist HI details identifier.
        /// Primary Key
        /// </summary>
        /// <value>The dentist HI details identifier.</value>
        [DBDescriptor(IsIdentity = true)]
        public int DentistHIDetailsId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the dentist id.
        /// Link to Dentist
        /// </summary>
        /// <value>The dentist identifier.</value>
        [DBDescriptor]
        public int DentistId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the reg number.
        /// Registration number
        /// </summary>
        /// <value>The reg number.</value>
        [DBDescriptor]
        public string RegNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the health org.
        /// Health Organization Name
        /// </summary>
        /// <value>The name of the health org.</value>
        [DBDescriptor]
        public string HealthOrgName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the area.
        /// Address Area
        /// </summary>
        /// <value>The area.</value>
        [DBDescriptor]
        public string Area
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the municipality.
        /// Address Municipality
        /// </summary>
        /// <value>The municipality.</value>
        [DBDescriptor]
        public string Municipality
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the city.
        /// Address City
        /// </summary>
        /// <value>The city.</value>
        [DBDescriptor]
        public string City
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the street.
        /// Address Street
        /// </summary>
        /// <value>The street.</value>
        [DBDescriptor]
        public string Street
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the street number.
        /// Address Street Number
        /// </summary>
        /// <value>The street number.</value>
        [DBDescriptor]
        public string StreetNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the quarter.
        /// Address Quarter
        /// </summary>
        /// <value>The quarter.</value>
        [DBDescriptor]
        public string Quarter
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the block.
        /// Address Block
        /// </summary>
        /// <value>The block.</value>
        [DBDescriptor]
        public string Block
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the entrance.
        /// Address Entrance
        /// </summary>
        /// <value>The entrance.</value>
        [DBDescriptor]
        public string Entrance
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the floor.
        /// Address Floor
        /// </summary>
        /// <value>The floor.</value>
        [DBDescriptor]
        public string Floor
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the apartment.
        /// Address Apartment
        /// </summary>
        /// <value>The apartment.</value>
        [DBDescriptor]
        public string Apartment
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the civil id.
        /// CIVIL identification number
        /// </summary>
        /// <value>The civil id.</value>
        [DBDescriptor]
        public string CivilId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the LPK.
        /// </summary>
        /// <value>The LPK.</value>
        [DBDescriptor]
        public string LPK
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the bank.
        /// </summary>
        /// <value>The bank.</value>
        [DBDescriptor]
        public string Bank
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the BIC.
        /// </summary>
        /// <value>The BIC.</value>
        [DBDescriptor]
        public string BIC
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the IBAN.
        /// </summary>
        /// <value>The IBAN.</value>
        [DBDescriptor]
        public string IBAN
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the bulstat.
        /// </summary>
        /// <value>The bulstat.</value>
        [DBDescriptor]
        public string Bulstat
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PIDP/SIDP code.
        /// </summary>
        /// <value>The PIDP code.</value>
        [DBDescriptor]
        public string PidpSidpCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RZO/KN.
        /// </summary>
        /// <value>The RZO KN.</value>
        [DBDescriptor]
        public string RZOKN
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the area.
        /// RHIF
        /// </summary>
        /// <value>The area.</value>
        [DBDescriptor]
        public string HealthArea
        {
            get;
            set;
        }
        /// <summary>
        /// Defaults to "BG"; a DBNull column keeps this default because null values are skipped on
        /// load.
        /// </summary>
        private string countryCode = "BG";

        /// <summary>
        /// Gets or sets the country code.
        /// Can't be set by user // for now
        /// </summary>
        /// <value>The country code.</value>
        [DBDescriptor]
        public string CountryCode
        {
            get { return this.countryCode; }
            set { this.countryCode = value; }
        }

        #region ICacheable Members

        /// <summary>
        /// Name of the primary-key column used by the cache for lookups and updates.
        /// </summary>
        public string IdentityField
        {
            // Must match the identity column name so FindById and Update build a correct
            // constraint.
            get { return "DentistHIDetailsId"; }
        }

        public int Identity
        {
            // Identity zero or below is treated as unsaved by Save.
            get { return this.DentistHIDetailsId; }
            set { this.DentistHIDetailsId = value; }
        }

        public Common.Constraint FindAllConstraint
        {
            // Null makes the cache load every row with a positive identity.
            get { return null; }
        }

        public string OrderByString
        {
            // Null leaves the cached rows in the order the service returns them.
            get { return null; }
        }

        /// <summary>
        /// There are no child rows to save after this object.
        /// </summary>
        void ICacheable.SaveCompleted(ISystemService service)
        {
            // nothing to do here
        }

        #endregion
    }
}
