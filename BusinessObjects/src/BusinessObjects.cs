/*
 * Maps dentists, and shared resources stored in the same table, and hangs three lazily found child
 * records on each: a worktime, HIDetails and an AmbNumber counter. Each child getter makes a blank
 * child while the dentist has no id and otherwise looks it up. SaveCompleted runs after the
 * dentist is stored and copies the new id into the children. Static finders filter the small
 * cache, and the integration members pick one master among dentists linked through
 * AmbNumberIntegration.
 */
using System;
using System.Linq;
using Common;
using System.Collections.Generic;
using SystemService;

namespace BusinessObjects {
	[DBDescriptorAttribute(TableName="Dentist", Builder="BusinessObjects.DentistInstanceBuilder, BusinessObjects")]
    public class Dentist: BusinessObject, ICacheable {

		/// <summary>
		/// Zero or less means the dentist is not saved yet; the lazy child getters check this
		/// before any lookup.
		/// </summary>
		private int dentistId;
		
		[DBDescriptorAttribute(Field="DentistId", MustInsert=false)]
		public int DentistId {
			get { return dentistId; }
			set { dentistId = value; }
		}

        string firstName;

        [DBDescriptorAttribute(Field = "FirstName")]
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

		
		private string middleName;

		[DBDescriptorAttribute(Field="MiddleName")]
		public string MiddleName {
			get { return middleName; }
			set { middleName = value; }
		}

		private string lastName;

		[DBDescriptorAttribute(Field="LastName")]
		public string LastName {
			get { return lastName; }
			set { lastName = value; }
		}

        private string pictureFile;

        [DBDescriptorAttribute(Field = "PictureFile")]
        public string PictureFile
        {
            get { return pictureFile; }
            set { pictureFile = value; }
        }
		
		/// <summary>
		/// New dentists start active.
		/// </summary>
		bool active = true;

		[DBDescriptorAttribute(Field="Active")]
		public bool Active {
			get { return active; }
			set { active = value; }
		}
		
	    /// <summary>
	    /// A plain Dentist always reports false and its setter discards the value; only
	    /// SharedResource reports true.
	    /// </summary>
	    [DBDescriptorAttribute]
	    public virtual bool IsResource {
	        get { return false; }
	        set {  }
	    }

	    [DBDescriptorAttribute]
	    public bool Deleted { get; set; }

        [DBDescriptorAttribute]
        public virtual string Title {
	        get; set; }

	    [DBDescriptorAttribute]
	    public string LicenseKey { get; set; }
		
		private Worktime worktime;
		
        [DBDescriptorAttribute(Field="NameDisplayMode")]
        public virtual int DBNameDisplayMode {
            get { return dbNameDisplayMode; }
            set { dbNameDisplayMode = value; }
        }

	    /// <summary>
	    /// Casts the stored int to the enum and back; a stored number with no matching member falls
	    /// to the default branch of ToString.
	    /// </summary>
	    public NameDisplayMode NameDisplayMode {
            get { return (NameDisplayMode)DBNameDisplayMode; }
            set { DBNameDisplayMode = (int)value; }
	    }

        [DBDescriptorAttribute]
        public bool IsIntegrationMaster { get; set; }

        /// <summary>
        /// Example: TitleLastName with title T and last name L gives "T L". Any mode not listed,
        /// Normal included, gives title, first and last name, and an empty title leaves a leading
        /// space.
        /// </summary>
        public override string ToString() {
			switch(NameDisplayMode) {
            case BusinessObjects.NameDisplayMode.TitleFirstNameMiddleName:
				return string.Format("{0} {1} {2}", Title, firstName, middleName);
			case BusinessObjects.NameDisplayMode.TitleLastName:
				return string.Format("{0} {1}", Title, lastName);
			case BusinessObjects.NameDisplayMode.TitleMiddleName:
				return string.Format("{0} {1}", Title, middleName);
			case BusinessObjects.NameDisplayMode.FirstName:
				return string.Format("{0} {1}", Title, firstName);
			case BusinessObjects.NameDisplayMode.FirstNameSecondNameLastName:
				return ToTitleNamesString();
			default:
                return string.Format("{0} {1} {2}", Title, firstName, lastName);
			}
		}
		
		public string ToTitleNamesString() {
			return string.Format("{0} {1} {2} {3}", Title, firstName, middleName, lastName);
		}

        public string ToNameAndLastNameString() {
		    return string.Format("{0} {1} {2}", Title, firstName, lastName);
		}

		public Worktime Worktime {
			get {
				EnsureWorktime();
				return worktime;
			}
			set {
				worktime = value;
			}
		}
		
		/// <summary>
		/// Called after this dentist is saved, when dentistId holds its id. The worktime and
		/// HIDetails are saved only if already loaded. CurrentAmbNumber is read through its getter,
		/// so a counter is found or created on every call.
		/// </summary>
		public void SaveCompleted(ISystemService service) {
			if(worktime != null) {
				worktime.DentistId = dentistId;
				worktime.Save(service);
			}

			CurrentAmbNumber.DentistId = dentistId;
			SmallCacheHolder.Instance.Save(CurrentAmbNumber);

			if(hiDetails != null) {
				hiDetails.DentistId = dentistId;
				SmallCacheHolder.Instance.Save(hiDetails);
			}
		}

		/// <summary>
		/// Loads once per instance: an unsaved dentist gets a blank Worktime without any lookup,
		/// and a saved one reads it from the service.
		/// </summary>
		private void EnsureWorktime() {
			if(worktime != null) {
				return;
			}
						
			//if this is new, create a worktime and just return
			if(dentistId <= 0) {
				worktime = new Worktime();
				return;
			}
			
			LoadWorktimeFromDB();
		}
		
		/// <summary>
		/// Queries the service, not the cache. No row gives a blank Worktime that is not saved
		/// here, one row is used as it is, and more than one throws.
		/// </summary>
		private void LoadWorktimeFromDB() {
			Constraint c = new Constraint(new Expression("DentistId", "=", dentistId));
			List<Worktime> worktimes = ServiceFactory.Instance.SystemService.Find<Worktime>(c);
			if(worktimes.Count == 0) {
				//Dentist has no defined worktime, so load a default one.
				worktime = new Worktime();
				return;
			}
			if(worktimes.Count == 1) {
				worktime = worktimes[0];
				return;
			}
			
			throw new ApplicationException("Data inconsistency in worktime table");
		}

        public string IdentityField {
            get { return "DentistId"; }
        }

       public int Identity {
            get { return DentistId; }
            set { DentistId = value; }
        }

        public Constraint FindAllConstraint {
            get { return null; }
        }

        public string OrderByString
        {
            get { return null; }
        }
        
        /// <summary>
        /// Saves through the small cache; the service argument is not used.
        /// </summary>
        public void Save(ISystemService service) { 
            SmallCacheHolder.Instance.Save(this);
        }

	    private DentistHIDetails hiDetails;
        public DentistHIDetails HIDetails {
            get {
                EnsureHiDetails();
                return hiDetails;
            }
            set {
                hiDetails = value;
            }
        }

        /// <summary>
        /// Unlike the worktime, a missing HIDetails record for a saved dentist is created and saved
        /// to the cache at once. SingleOrDefault throws if the cache holds two records for the same
        /// dentist.
        /// </summary>
        private void EnsureHiDetails() {
            if(hiDetails != null) {
                return;
            }

            if(dentistId <= 0) {
                hiDetails = new DentistHIDetails();
                return;
            }

            hiDetails = SmallCacheHolder.Instance.FindAll<DentistHIDetails>().Where(d => d.DentistId == dentistId).SingleOrDefault();

            if(hiDetails == null) {
                hiDetails = new DentistHIDetails {DentistId = dentistId};
                SmallCacheHolder.Instance.Save(hiDetails);
            }
        }

        private int dbNameDisplayMode;

	    private AmbNumber currentAmbNumber;

	    /// <summary>
	    /// Kept on the instance once found or made, as hiDetails is, so SaveCompleted gives a new
	    /// dentist's counter its id. Creates and saves a zero counter when none exists.
	    /// </summary>
	    public AmbNumber CurrentAmbNumber {
	        get {
	            if(currentAmbNumber != null) {
	                return currentAmbNumber;
	            }

                // SingleOrDefault throws if two counters carry this DentistId.
                currentAmbNumber = SmallCacheHolder.Instance.FindAll<AmbNumber>().Where(n => n.DentistId == dentistId).SingleOrDefault();
	            if(currentAmbNumber == null) {
	                currentAmbNumber = new AmbNumber {DentistId = dentistId, CurrentValue = 0};
	                SmallCacheHolder.Instance.Save(currentAmbNumber);
	            }

	            return currentAmbNumber;
	        }
	    }

	    /// <summary>
	    /// Leaves out resources and deleted rows, but inactive dentists are still returned.
	    /// </summary>
	    public static IEnumerable<Dentist> GetAllDentists() {
            return SmallCacheHolder.Instance.FindAll<Dentist>().Where(d => !d.IsResource && !d.Deleted);
	    }

        public static IEnumerable<Dentist> GetAllResources() {
            return SmallCacheHolder.Instance.FindAll<Dentist>().Where(d => d.IsResource && !d.Deleted);
        }

        /// <summary>
        /// Puts dentists before resources, because false sorts before true, then sorts each group
        /// by first name.
        /// </summary>
        public static IEnumerable<Dentist> GetAll() {
            return SmallCacheHolder.Instance.FindAll<Dentist>().Where(d => !d.Deleted).OrderBy(d => d.IsResource).ThenBy(d => d.firstName);
	    }

	    public string ToFullString() {
	        return String.Format("{0} {1} {2} {3}", firstName, middleName, lastName, HIDetails.CivilId);
	    }

        /// <summary>
        /// Active, non-deleted dentists other than this one that AmbNumberIntegration reports as
        /// integrated with it. The query is lazy, so the cache is read again each time the result
        /// is enumerated.
        /// </summary>
        public IEnumerable<Dentist> IntegratedDentists {
            get {
                IEnumerable<Dentist> result = SmallCacheHolder.Instance.FindAll<Dentist>().Where(d => d.Active && !d.Deleted && (d.DentistId != DentistId) && AmbNumberIntegration.AreDentistsIntegrated(DentistId, d.DentistId));
                return result;
            }
        }

        /// <summary>
        /// Returns this dentist when it is flagged as master or when no integrated dentist is;
        /// otherwise it returns the first flagged integrated dentist.
        /// </summary>
        public Dentist IntegrationMaster {
            get {
                if(IsIntegrationMaster)
                    return this;
                Dentist result = IntegratedDentists.Where(d => d.IsIntegrationMaster).FirstOrDefault();
                if(result == null)
                    return this;
                return result;
            }
        }

        /// <summary>
        /// The lambda given to Execute clears a dentist's flag and saves that dentist. This
        /// dentist's own flag is set afterwards but is not saved here, so the caller has to save
        /// it.
        /// </summary>
        public void SetAsIntegrationMaster() {
            IntegratedDentists.Execute(d => {
                                           d.IsIntegrationMaster = false;
                                           SmallCacheHolder.Instance.Save(d);
                                       });
            IsIntegrationMaster = true;
        }
    }

    /// <summary>
    /// Uses the same Dentist table. IsResource is fixed to true, Title to empty and the display
    /// mode to Normal, with any assigned values discarded, and only the first name is shown.
    /// </summary>
    [DBDescriptorAttribute(TableName="Dentist")]
    public class SharedResource: Dentist {
	    [DBDescriptorAttribute]
        public override bool IsResource {
	        get { return true; }
	        set {  }
	    }

        [DBDescriptorAttribute]
	    public override string Title {
	        get { return string.Empty; }
	        set {  }
	    }

        [DBDescriptorAttribute(Field = "NameDisplayMode")]
	    public override int DBNameDisplayMode {
	        get { return (int)BusinessObjects.NameDisplayMode.Normal; }
	        set {  }
	    }

	    public override string ToString() {
	        return FirstName;
	    }
    }

   }
