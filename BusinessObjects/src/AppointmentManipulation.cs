/*
 * Holds one stored row that links an appointment to a manipulation and a diagnose, with prices,
 * codes and optional free-text names. The Diagnose and Manipulation objects are loaded on demand
 * from their ids and cached, and the name getters choose between free text and those objects.
 * Through IPersistentChild the row saves, updates and deletes itself by identity via an
 * ISystemService, with AppointmentId as its parent link. The nested builder gives the persistence
 * layer a blank instance to fill.
 */
using System.Data;
using Common;
using Constraint = Common.Constraint;

namespace BusinessObjects
{
    /// <summary>
    /// TableName is the table TableManager creates or extends for this class. The Builder string
    /// names the nested builder class by its full type and assembly name, so renaming or moving
    /// that class must be mirrored here.
    /// </summary>
    [DBDescriptor(TableName = "AppointmentManipulations", Builder = @"BusinessObjects.AppointmentManipulation+AppointmentManipulationBuilder, BusinessObjects")]
    public class AppointmentManipulation : BusinessObject, IPersistentChild
    {
        #region Private section

        /// <summary>
        /// Cached Diagnose object, filled by the Diagnose getter on first read or set directly by
        /// the setter and the constructor.
        /// </summary>
        private Diagnose diagnose;
        private Manipulation manipulation;

        #endregion

        #region Public section

        /// <summary>
        /// TableManager creates this as the AUTOINCREMENT primary key, and Save treats zero or less
        /// as not yet stored.
        /// </summary>
        [DBDescriptor(IsIdentity=true)]
        public int AppointmentManipulationId { get; set; }

        [DBDescriptor]
        public int ManipulationId { get; set; }

        [DBDescriptor]
        public int DiagnoseId { get; set; }

        [DBDescriptor]
        public int AppointmentId { get; set; }

        [DBDescriptor]
        public decimal Price { get; set; }

        /// <summary>
        /// The constructor copies this from the manipulation, but it leaves Price at zero.
        /// </summary>
        [DBDescriptor]
        public decimal HIPrice { get; set; }

        [DBDescriptor]
        public string Code { get; set; }

        [DBDescriptor]
        public bool IsHealthInsurance { get; set; }

        [DBDescriptor]
        public string DiagnoseText { get; set; }

        [DBDescriptor]
        public string ManipulationText { get; set; }

        [DBDescriptor]
        public string Teeth { get; set; }

        /// <summary>
        /// When true, the name getters return DiagnoseText and ManipulationText and never look up
        /// the linked records.
        /// </summary>
        [DBDescriptor]
        public virtual bool IsFreeText { get; set; }

        [DBDescriptor]
        public bool IsBadConditions { get; set; }

        public Diagnose Diagnose
        {
            get
            {
                // Ids of zero or less skip the lookup and yield null, including the -1 the
                // constructor stores for a missing diagnose.
                if (diagnose == null && DiagnoseId > 0)
                {
                    diagnose = Diagnose.FindById(DiagnoseId);
                }
                return diagnose;
            }
            set
            {
                // Assigning null clears only the cached object and leaves DiagnoseId unchanged, so
                // the next read reloads the previous diagnose when its id is positive.
                diagnose = value;
                if (value != null)
                {
                    DiagnoseId = value.DiagnoseId;
                }
            }
        }

        public Manipulation Manipulation
        {
            get
            {
                if (manipulation == null && ManipulationId > 0)
                {
                    manipulation = Manipulation.FindById(ManipulationId);
                }
                return manipulation;
            }
            set
            {
                manipulation = value;
                // Copies the manipulation's HealthInsurance flag so IsHealthInsurance stays in
                // step with the linked record; HIPrice is left as it was.
                IsHealthInsurance = manipulation.HealthInsurance;
                ManipulationId = value.ManipulationId;
            }
        }

        /// <summary>
        /// A free-text row returns DiagnoseText as stored, which may be null; otherwise it returns
        /// the linked diagnose's Name, or an empty string when none resolves.
        /// </summary>
        public string GetDiagnoseName()
        {
            if (IsFreeText)
            {
                return DiagnoseText;
            }
            if (Diagnose == null)
            {
                return string.Empty;
            }
            return Diagnose.Name;
        }

        /// <summary>
        /// Same choice as GetDiagnoseName, but the linked manipulation's ToString supplies the
        /// display text.
        /// </summary>
        public string GetManipulationName()
        {
            if (IsFreeText)
            {
                return ManipulationText;
            }
            if (Manipulation == null)
            {
                return string.Empty;
            }
            return Manipulation.ToString();
        }

        #endregion

        /// <summary>
        /// Only the three-argument constructor sets this; instances made by the parameterless
        /// constructor leave it null.
        /// </summary>
        public Assignment Appointment { get; private set; }

        /// <summary>
        /// Builds a new, unsaved row with identity 0, and the appointment must not be null. A null
        /// manipulation or diagnose stores -1 as its id, which the lazy getters treat as no link.
        /// </summary>
        public AppointmentManipulation(Manipulation manipulation, Diagnose diagnose, Assignment appointment)
        {
            this.Appointment = appointment;
            this.diagnose = diagnose;
            this.manipulation = manipulation;
            this.AppointmentId = appointment.AssignmentId;
            this.DiagnoseId = diagnose != null ? diagnose.DiagnoseId : -1;
            this.ManipulationId = manipulation != null ? manipulation.ManipulationId : -1;
            this.IsHealthInsurance = manipulation != null && manipulation.HealthInsurance;
            this.HIPrice = manipulation != null ? manipulation.HIPrice : 0m;
        }

        public AppointmentManipulation() { }

        #region IPersistentChild Members

        /// <summary>
        /// Maps the parent link onto AppointmentId, so the parent's id ends up in the AppointmentId
        /// column.
        /// </summary>
        public int ParentId
        {
            get { return AppointmentId; }
            set { AppointmentId = value; }
        }

        /// <summary>
        /// These strings are used in constraints, so they must match the column names TableManager
        /// derives from the property names.
        /// </summary>
        public string ParentField
        {
            get { return "AppointmentId"; }
        }

        public int Identity
        {
            get { return AppointmentManipulationId; }
            set { AppointmentManipulationId = value; }
        }

        public string IdentityField
        {
            get { return "AppointmentManipulationId"; }
        }

        public void ValidateForSave()
        {
            /* Empty implementation */
        }

        public void SaveCompleted()
        {
            /* Empty implementation */
        }

        /// <summary>
        /// Inserts when Identity is zero or less and keeps the id the service returns; otherwise it
        /// updates the row whose identity column equals Identity. Example: if the service returns
        /// 57, later saves update the row where AppointmentManipulationId = 57.
        /// </summary>
        public void Save(ISystemService service)
        {
            if (Identity <= 0)
            {
                Identity = service.Add(this);
            }
            else
            {
                service.Update(
                    this,
                    new Constraint(
                        new Expression(
                            IdentityField,
                            "=",
                            Identity)));
            }
        }

        /// <summary>
        /// The constraint uses Identity alone, so an unsaved instance targets identity 0.
        /// </summary>
        public void Delete(ISystemService service)
        {
            service.Delete(
                this,
                new Constraint(
                    new Expression(
                        IdentityField,
                        "=",
                        Identity)));
        }

        #endregion

        /// <summary>
        /// The class attribute refers to this type by name. CreateInstance does not read the row
        /// and returns an empty object.
        /// </summary>
        public class AppointmentManipulationBuilder: IInstanceBuilder
        {
            #region IInstanceBuilder Members

            public IBusinessObject CreateInstance(DataRow dataRow)
            {
                return new AppointmentManipulation();
            }

            #endregion
        }
    }
}
