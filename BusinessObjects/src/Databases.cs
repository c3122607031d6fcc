/*
 * EGN takes an identifier string, reads a date of birth from its first six characters, and
 * computes age through AgeCalculator. Patient is a stored record whose related assignments,
 * pictures, documents, radiographs and tooth statuses load on first read through the shared
 * ISystemService and are then cached under a lock on the instance. Patient also adds and removes
 * those related records, and it checks EGN lookups and uniqueness with queries capped at two rows.
 * DentistInstanceBuilder picks the class to create for a row from its IsResource flag, and
 * DailyRemarks is a plain mapped record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

using Common;
using Constraint = Common.Constraint;
using SystemService;

namespace BusinessObjects
{
	public class EGN
	{
		private string rawEgn;
        private DateTime dateOfBirth = DateTime.MinValue;

		/// <summary>
		/// Null becomes an empty string and whitespace is trimmed, so later reads never see null.
		/// </summary>
		public EGN(string rawEgn)
		{
			if (rawEgn == null)
			{
				rawEgn = string.Empty;
			}
			this.rawEgn = rawEgn.Trim();
		}

        /// <summary>
        /// DateOfBirth returns the supplied date only when the string is not exactly 10 characters
        /// long.
        /// </summary>
        public EGN(string rawEgn, DateTime dateOfBirth)
            : this(rawEgn)
        {
            this.dateOfBirth = dateOfBirth;
        }

		public DateTime DateOfBirth
		{
			get
			{
                // Any other length falls back to the stored date, which stays DateTime.MinValue
                // unless the second constructor supplied one.
                if (rawEgn.Trim().Length != 10)
                {
                    return dateOfBirth;
                }
				// The first six characters are read as a two-digit year, month and day, and the
				// year is prefixed with 19.
				string yearString = rawEgn.Substring(0, 2);
				string monthString = rawEgn.Substring(2, 2);
				string dayString = rawEgn.Substring(4, 2);

				yearString = string.Format("19{0}", yearString);
				
				try
				{
					int month = Convert.ToInt32(monthString);
					// A month field above 12 is lowered by 40 and moves the year into the next
					// century. Example: year "05" with month "41" gives month 1 and year 1905 +
					// 100 = 2005. Month fields from 13 to 40 drop to zero or below and are
					// rejected.
					if (month > 12)
					{
						month -= 40;
						if (month <= 0)
						{
							throw new FormatException();
						}
						int year = Convert.ToInt32(yearString);
						year += 100;
						yearString = year.ToString();
						monthString = month.ToString();
					}
					// Pads the shifted month back to two digits so it fits the dd/MM/yyyy pattern.
					if (monthString.Length == 1)
					{
						monthString = string.Format("0{0}", monthString);
					}
					// ParseExact with the invariant culture rejects impossible dates such as month
					// 0 or day 31 in month 4, and those throw into the handler below.
					return DateTime.ParseExact(string.Format("{0}/{1}/{2}", dayString, monthString, yearString), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
				}
				catch(FormatException)
				{
					// Non-digit month or year text, caught from Convert.ToInt32, and impossible
					// dates both end here as DateTime.MinValue.
					return DateTime.MinValue;
				}
			}
		}
		
		public int Age
		{
			get
			{
				return AgeCalculator.CalculateAge(this.DateOfBirth);
			}
		}

		/// <summary>
		/// Like Age, but the age is measured at the given date and not at today.
		/// </summary>
		public int GetAgeAtDate(DateTime date)
		{
			return AgeCalculator.CalculateAge(this.DateOfBirth, date);
		}
	}

    #region Patient
	[DBDescriptor(TableName = "Patient")]
	public class Patient: BusinessObject
	{
        /// <summary>
        /// TeethStatus creates this lazily for this patient's id.
        /// </summary>
        private ToothStatusCollection teethStatus;
        /// <summary>
        /// The Egn property builds this once and keeps it, so it reflects EGN and dateOfBirth as
        /// they were at first read.
        /// </summary>
        private EGN egn;

		private int patientId;
		private string firstName;
		private string middleName;
		private string lastName;
		private string remark;
		private string phone;
		private string mobile;
		private string address;
		private string email;
		/// <summary>
		/// Both the default age and the matching birth date come from the defaultAge setting, which
		/// must convert to an integer or constructing a Patient throws. Example: with defaultAge
		/// 30, dateOfBirth is today's date 30 years earlier.
		/// </summary>
		private int age = Convert.ToInt32(SystemService.ApplicationConfiguration.SystemSettings["defaultAge"]);
		private DateTime dateOfBirth = DateTime.Today.AddYears(-Convert.ToInt32(SystemService.ApplicationConfiguration.SystemSettings["defaultAge"]));
        private bool paysUserFee = true;
		/// <summary>
		/// These related lists stay null until their property is first read, and then hold whatever
		/// ISystemService.Find returned.
		/// </summary>
		private ArrayList assignments;
		private ArrayList pictures;
        private ArrayList documents;
        private ArrayList radiographs;
        private string countryCode = "BG";
        private int dbSex;
		
		public Patient() {}

        public ToothStatusCollection TeethStatus
        {
            get
            {
                // Locking on the instance stops two threads from both building the collection, and
                // the lazy list properties share the same lock.
                lock (this)
                {
                    if (teethStatus == null)
                    {
                        teethStatus = new ToothStatusCollection(patientId);
                    }
                }
                return teethStatus;
            }
        }

		public ArrayList Assignments
		{
			get
			{
				lock (this)
				{
					if (assignments == null)
					{
						// Loads every assignment of this patient, ordered by AssignmentDate
						// ascending.
						RefreshAssignments();
					}
				}
				return assignments;
			}
		}

        public ArrayList Documents
        {
            get
            {
                lock (this)
                {
                    if (documents == null)
                    {
                        RefreshDocuments();
                    }
                    return documents;
                }
            }
        }

        private void RefreshDocuments()
        {
            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
            
            documents = service.Find(
                typeof(PatientDocument),
                new Constraint(
                    new Expression("PatientId", "=", this.patientId)));
        }

        /// <summary>
        /// Stamps this patient's id on the document, inserts it, stores the id the service returns,
        /// and returns that id.
        /// </summary>
        public int AddDocument(PatientDocument document)
        {
            document.PatientId = patientId;
            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
            document.DocumentId = service.Add(document);
            if (documents != null)
            {
                documents.Add(document);
            }
            return document.DocumentId;
        }

        public void RemoveDocument(PatientDocument document)
        {
            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
            // Walking backwards lets RemoveAt drop an entry without skipping the next one. Each
            // cached entry with a matching DocumentId causes one delete, and the method reads the
            // cached list directly, so Documents must have been loaded first.
            for (int i = documents.Count - 1; i >= 0; i--)
            {
                if ((documents[i] as PatientDocument).DocumentId == document.DocumentId)
                {
                    service.Delete(
                        document,
                        new Constraint(
                            new Expression("DocumentId", "=", document.DocumentId)));
                    documents.RemoveAt(i);
                }
            }
        }

        public int AddPicture(PatientPicture picture)
        {
            picture.PatientId = patientId;
            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
            picture.PictureId = service.Add(picture);
            if (pictures != null)
            {
                pictures.Add(picture);
            }
            return picture.PictureId;
        }

        public void RemovePicture(PatientPicture picture)
        {
            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
            // Same backward removal as RemoveDocument, matched on PictureId.
            for (int i = pictures.Count - 1; i >= 0; i--)
            {
                if ((pictures[i] as PatientPicture).PictureId == picture.PictureId)
                {
                    service.Delete(
                        picture,
                        new Constraint(
                            new Expression("PictureId", "=", picture.PictureId)));
                    pictures.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Like AddPicture and AddDocument, the cached list is only extended when it was already
        /// loaded; otherwise the next read of Radiographs fetches it, including this one.
        /// </summary>
        public int AddRadiograph(PatientRadiograph picture)
        {
            picture.PatientId = patientId;
            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
            picture.PictureId = service.Add(picture);
            if (radiographs != null)
            {
                radiographs.Add(picture);
            }
            return picture.PictureId;
        }

        public void RemoveRadiograph(PatientRadiograph picture)
        {
            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
            // Same backward removal as RemoveDocument, matched on PictureId against the radiograph
            // list.
            for (int i = radiographs.Count - 1; i >= 0; i--)
            {
                if ((radiographs[i] as PatientRadiograph).PictureId == picture.PictureId)
                {
                    service.Delete(
                        picture,
                        new Constraint(
                            new Expression("PictureId", "=", picture.PictureId)));
                    radiographs.RemoveAt(i);
                }
            }
        }

		public ArrayList Pictures
		{
			get
			{
				lock (this)
				{
					if (pictures == null)
					{
						RefreshPictures();
					}
				}
				return pictures;
			}
        }

        public ArrayList Radiographs
        {
            get
            {
                lock (this)
                {
                    if (radiographs == null)
                    {
                        RefreshRadiographs();
                    }
                }
                return radiographs;
            }
        }

        private void RefreshRadiographs()
        {
            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
            
            radiographs = service.Find(
                typeof(PatientRadiograph),
                new Constraint(
                    new Expression("PatientId", "=", this.patientId)));
        }

		public void RefreshPictures()
		{
            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
			
            pictures = service.Find(
				typeof(PatientPicture),
				new Constraint(
					new Expression("PatientId", "=", this.patientId)));
		}

		public void RefreshAssignments()
		{
			ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
			// Replaces the cached list, so later reads of Assignments see fresh data, while
			// references to the old list keep the old contents.
			assignments = service.Find(
				typeof(Assignment),
				new Constraint(
					new Expression("PatientId", "=", this.patientId)),
				"AssignmentDate ASC");
		}
		
		[DBDescriptor(Field = "PatientId", MustInsert = false)]
		public int PatientId
		{
			get { return this.patientId; }
			set { this.patientId = value; }
		}
	
		[DBDescriptor(Field = "FirstName")]
		public string FirstName
		{
			get { return this.firstName; }
			set { this.firstName = value; }
		}
	
		[DBDescriptor(Field = "MiddleName")]
		public string MiddleName
		{
			get { return this.middleName; }
			set { this.middleName = value; }
		}
	
		[DBDescriptor(Field = "LastName")]
		public string LastName
		{
			get { return this.lastName; }
			set { this.lastName = value; }
		}
	
		[DBDescriptor(Field = "Remark")]
		public string Remark
		{
			get { return this.remark; }
			set { this.remark = value; }
		}

		/// <summary>
		/// A stored column, separate from the age the Egn wrapper computes.
		/// </summary>
		[DBDescriptor(Field = "Age")]
		public int Age
		{
			get { return this.age; }
			set { this.age = value; }
		}
	
		[DBDescriptor(Field = "DateOfBirth")]
		public DateTime DateOfBirth
		{
			get { return this.dateOfBirth; }
			set { this.dateOfBirth = value; }
		}
	
		[DBDescriptor(Field = "Phone")]
		public string Phone
		{
			get { return this.phone; }
			set { this.phone = value; }
		}
	
		[DBDescriptor(Field = "Mobile")]
		public string Mobile
		{
			get { return this.mobile; }
			set { this.mobile = value; }
		}

		[DBDescriptor(Field = "Address")]
		public string Address
		{
			get { return this.address; }
			set { this.address = value; }
		}
	
		[DBDescriptor(Field = "Email")]
		public string Email
		{
			get { return this.email; }
			set { this.email = value; }
		}

        [DBDescriptor]
        public string HealthInsuranceCardNumber { get; set; }

        /// <summary>
        /// The stored identifier string, which the Egn property wraps to derive birth date and age.
        /// </summary>
        [DBDescriptor]
        public string EGN { get; set; }

        [DBDescriptor]
        public string MainPictureFile { get; set; }

        [DBDescriptor]
        public string Area { get; set; }

        [DBDescriptor]
        public string Municipality { get; set; }

        [DBDescriptor]
        public string City { get; set; }

        [DBDescriptor]
        public string Street { get; set; }

        [DBDescriptor]
        public string StreetNumber { get; set; }

        [DBDescriptor]
        public string Quarter { get; set; }

        [DBDescriptor]
        public string Block { get; set; }

        [DBDescriptor]
        public string Entrance { get; set; }

        [DBDescriptor]
        public string Floor { get; set; }

        [DBDescriptor]
        public string Apartment { get; set; }

        [DBDescriptor]
        public bool PaysUserFee
        {
            get { return paysUserFee; }
            set { paysUserFee = value; }
        }

        [DBDescriptor]
        public string RZOKN { get; set; }

        [DBDescriptor]
        public string HealthArea { get; set; }

        [DBDescriptor]
        public string IdNumber { get; set; }

        [DBDescriptor]
        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

        [DBDescriptor]
        public string Allergy { get; set; }

        [DBDescriptor]
        public string PastDiseases { get; set; }

        [DBDescriptor]
        public string CurrentDiseases { get; set; }

        [DBDescriptor]
        public bool IsPNF { get; set; }

        /// <summary>
        /// Integer column behind Sex; by enum declaration order, 0 is None, 1 is Male and 2 is
        /// Female.
        /// </summary>
        [DBDescriptor]
        public int DBSex
        {
            get { return dbSex; }
            set { dbSex = value; }
        }

        /// <summary>
        /// The cast has no range check, so a stored number outside 0 to 2 comes back as an unnamed
        /// PatientSex value.
        /// </summary>
        public PatientSex Sex
        {
            get { return (PatientSex)dbSex; }
            set { dbSex = (int)value; }
        }

        /// <summary>
        /// When EGN is not 10 characters, the wrapper falls back to this patient's stored
        /// DateOfBirth.
        /// </summary>
        public EGN Egn
        {
            get
            {
                if (egn == null)
                {
                    egn = new EGN(EGN, dateOfBirth);
                }
                return egn;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", firstName, lastName);
        }

        /// <summary>
        /// Matches patients whose EGN starts with the given text. Fetching at most two rows is
        /// enough to tell one match from several: the single patient is returned only on exactly
        /// one match, and null for no match, several matches or blank input.
        /// </summary>
        public static Patient FindByEGN(string egn)
        {
            if (string.IsNullOrEmpty(egn.Trim()))
            {
                return null;
            }
            Constraint constraint = new Constraint(
                new Expression(
                    "EGN",
                    "like",
                    string.Format("{0}%", egn)));
            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
            service.MaxRecordCount = 2;
            List<Patient> list = service.Find<Patient>(
                      constraint);

            if (list.Count == 1)
            {
                return list[0];
            }

            return null;
        }

        /// <summary>
        /// True only when the first, middle and last names, EGN, health insurance card number and
        /// City are all non-empty.
        /// </summary>
        public bool HasAllDetailsForHI
        {
            get
            {
                return !string.IsNullOrEmpty(firstName) &&
                    !string.IsNullOrEmpty(middleName) &&
                    !string.IsNullOrEmpty(lastName) &&
                    !string.IsNullOrEmpty(this.EGN) &&
                    !string.IsNullOrEmpty(this.HealthInsuranceCardNumber) && 
                    !string.IsNullOrEmpty(City);
            }
        }

        public bool IsEgnUnique
        {
            get
            {
                return IsEgnUniqueString(EGN);
            }
        }

        /// <summary>
        /// Empty input counts as unique. Otherwise it searches for a patient with exactly this EGN
        /// and a different PatientId, and two rows suffice because only a count of zero matters.
        /// </summary>
        public bool IsEgnUniqueString(string egn)
        {
            if (string.IsNullOrEmpty(egn))
            {
                return true;
            }
            Constraint constraint = new Constraint(
                    new Expression(
                        "EGN",
                        "=",
                        egn));
            constraint.AddExpression(
                new Expression(
                    "PatientId",
                    "<>",
                    patientId));

            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;
            service.MaxRecordCount = 2;
            List<Patient> list = service.Find<Patient>(
                      constraint);

            return list.Count == 0;
        }

	}
    #endregion

    /// <summary>
    /// Chooses the class from the row's IsResource column: true gives a SharedResource and false a
    /// Dentist. No other column is read here.
    /// </summary>
    public class DentistInstanceBuilder : IInstanceBuilder
    {
        #region IInstanceBuilder Members

        public IBusinessObject CreateInstance(DataRow dataRow)
        {
            if (Convert.ToBoolean(dataRow["IsResource"]))
            {
                return new SharedResource();
            }
            else
            {
                return new Dentist();
            }
        }

        #endregion
    }

    /// <summary>
    /// A remark text for a dentist on a date; the Date property maps to the RemarkDate column.
    /// </summary>
    [DBDescriptor(TableName = "DailyRemarks")]
    public class DailyRemarks : BusinessObject
    {
        private int remarkId;
        private int dentistId;
        private DateTime date;
        private string remarkText;

        [DBDescriptor(Field = "RemarkId", MustInsert = false)]
        public int RemarkId
        {
            get { return remarkId; }
            set { remarkId = value; }
        }

        [DBDescriptor(Field = "DentistId")]
        public int DentistId
        {
            get { return dentistId; }
            set { dentistId = value; }
        }

        [DBDescriptor(Field = "RemarkDate")]
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        [DBDescriptor(Field = "RemarkText")]
        public string RemarkText
        {
            get { return remarkText; }
            set { remarkText = value; }
        }

        public DailyRemarks() { }
    }
}
