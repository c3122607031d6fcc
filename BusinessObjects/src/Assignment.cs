/*
 * Holds one appointment row of the Assignment table. Its stored columns are plain properties, and
 * its related data loads lazily on first read: the dentist from the small-table cache, and the
 * patient, pictures and radiographs through the system service's Find. The manipulations come
 * through a PersistentCollection keyed by the assignment id. Save inserts while the id is not yet
 * positive and updates otherwise, then writes the manipulations under the id the row now has.
 * Delete removes the manipulations before the row. Adding or removing a picture or radiograph
 * writes to the database at once and keeps the loaded list in step.
 */
using System;
using System.Collections;
using Common;
using SystemService;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace BusinessObjects
{
    [DBDescriptor(TableName = "Assignment")]
    public class Assignment : BusinessObject
    {
        int assignmentId;
        int dentistId;
        int patientId;
        string manipulation;
        decimal price;
        DateTime date;
        int hour;
        int minute;
        string remarks;
        decimal amountPaid;
        bool committed;
        /// <summary>
        /// Null until first needed. EnsureManipulations creates and fills it, and Save writes it
        /// only once it exists, so a visit whose manipulations were never read leaves them as
        /// stored.
        /// </summary>
        PersistentCollection<AppointmentManipulation> manipulations;

       
        /// <summary>
        /// The value a new Assignment starts with until AssignmentLength is set.
        /// </summary>
        int assignmentLength = 29;


        /// <summary>
        /// Cached related objects. The getters reload them when their id no longer matches
        /// dentistId or patientId, so setting DentistId or PatientId is enough for the next read to
        /// follow.
        /// </summary>
        Dentist dentist;
        Patient patient;
        string diagnose;
        /// <summary>
        /// Null until first read. Each holds the rows found for assignmentId at that moment and is
        /// not reloaded when the id changes afterwards.
        /// </summary>
        ArrayList pictures;
        ArrayList radiographs;



        public Dentist Dentist
        {
            get
            {
                lock (this)
                {
                    // Reloads when nothing is cached or the cached dentist has another id. For
                    // example, after DentistId goes from 3 to 5, the next read fetches dentist 5
                    // from the cache.
                    if (dentist == null || dentist.DentistId != dentistId)
                        dentist = SmallCacheHolder.Instance.FindById<Dentist>(dentistId);
                }
                return dentist;
            }
        }

        public Patient Patient
        {
            get
            {
                lock (this)
                {
                    // Same rule as Dentist, but the patient comes from a database query in
                    // LoadPatient rather than from the small-table cache.
                    if (patient == null || (patient != null && patient.PatientId != patientId))
                        LoadPatient();
                }

                return patient;
            }
        }

        public int AddPicture(AssignmentPictures picture)
        {
            // Read before the insert so the existing rows are already loaded. Loading after it
            // would find the new row too, and the list.Add below would then list it twice.
            ArrayList list = Pictures;
            picture.AssignmentId = assignmentId;
            ISystemService service = ServiceFactory.Instance.SystemService;
            // The id returned by the insert is kept on the picture, so RemovePicture can later
            // match and delete it by PictureId.
            picture.PictureId = service.Add(picture);
            list.Add(picture);
            return picture.PictureId;
        }

        public void RemovePicture(AssignmentPictures picture)
        {
            ISystemService service = ServiceFactory.Instance.SystemService;
            // Walks backwards so RemoveAt does not shift entries still to be checked. Each entry
            // with the same PictureId is dropped from the list and a delete by that id is issued.
            // It reads the pictures field directly, so the list is expected to have been loaded
            // through Pictures first.
            for (int i = pictures.Count - 1; i >= 0; i--)
            {
                if ((pictures[i] as AssignmentPictures).PictureId == picture.PictureId)
                {
                    service.Delete(picture, new Constraint(new Expression("PictureId", "=", picture.PictureId)));
                    pictures.RemoveAt(i);
                }
            }
        }

        public int AddRadiograph(AssignmentRadiograph picture)
        {
            // As in AddPicture, loading the list before the insert keeps the new radiograph from
            // appearing twice.
            ArrayList list = Radiographs;
            picture.AssignmentId = assignmentId;
            ISystemService service = ServiceFactory.Instance.SystemService;
            picture.PictureId = service.Add(picture);
            list.Add(picture);
            return picture.PictureId;
        }

        public void RemoveRadiograph(AssignmentRadiograph picture)
        {
            ISystemService service = ServiceFactory.Instance.SystemService;
            // Same backward walk as RemovePicture, over the radiographs field.
            for (int i = radiographs.Count - 1; i >= 0; i--)
            {
                if ((radiographs[i] as AssignmentRadiograph).PictureId == picture.PictureId)
                {
                    service.Delete(picture, new Constraint(new Expression("PictureId", "=", picture.PictureId)));
                    radiographs.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Loads under the instance lock, so two threads reading at once do not both query. The
        /// returned list is the field itself, so the Add and Remove methods and callers all work on
        /// one list.
        /// </summary>
        public ArrayList Pictures
        {
            get
            {
                lock (this)
                {
                    if (pictures == null)
                        RefreshPictures();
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
                        RefreshRadiographs();
                }
                return radiographs;
            }
        }

        /// <summary>
        /// Replaces the list with every AssignmentRadiograph row whose AssignmentId equals the
        /// current id. RefreshPictures does the same for pictures and, being public, can also
        /// discard a loaded list.
        /// </summary>
        private void RefreshRadiographs()
        {
            ISystemService service = ServiceFactory.Instance.SystemService;
            radiographs = service.Find(typeof(AssignmentRadiograph), new Constraint(new Expression("AssignmentId", "=", assignmentId)));
        }

        public void RefreshPictures()
        {
            ISystemService service = ServiceFactory.Instance.SystemService;
            pictures = service.Find(typeof(AssignmentPictures), new Constraint(new Expression("AssignmentId", "=", assignmentId)));
        }

        /// <summary>
        /// Queries the patient by patientId and keeps the first row. The row must exist: with no
        /// match, indexing the empty list throws.
        /// </summary>
        public void LoadPatient()
        {
            ISystemService service = ServiceFactory.Instance.SystemService;
            ArrayList patients = service.Find(typeof(Patient),
                                            new Constraint(new Expression("PatientId", "=", patientId)));
            patient = patients[0] as Patient;
        }

        /// <summary>
        /// MustInsert = false. Save takes the id from the value service.Add returns.
        /// </summary>
        [DBDescriptor(Field = "AssignmentId", MustInsert = false)]
        public int AssignmentId
        {
            get { return assignmentId; }
            set { assignmentId = value; }
        }

        [DBDescriptor(Field = "DentistId")]
        public int DentistId
        {
            get { return dentistId; }
            set { dentistId = value; }
        }

        [DBDescriptor(Field = "PatientId")]
        public int PatientId
        {
            get { return patientId; }
            set { patientId = value; }
        }

        [DBDescriptor(Field = "Manipulation")]
        public string Manipulation
        {
            get { return manipulation; }
            set { manipulation = value; }
        }

        [DBDescriptor(Field = "Price")]
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        [DBDescriptor(Field = "AssignmentDate")]
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        [DBDescriptor(Field = "AssignmentHour")]
        public int Hour
        {
            get { return hour; }
            set { hour = value; }
        }

        [DBDescriptor(Field = "AssignmentMinute")]
        public int Minute
        {
            get { return minute; }
            set { minute = value; }
        }

        [DBDescriptor(Field = "Remark")]
        public string Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }

        [DBDescriptor(Field = "AssignmentLength")]
        public int AssignmentLength
        {
            get { return assignmentLength; }
            set { assignmentLength = value; }
        }

        [DBDescriptor(Field = "AmountPaid")]
        public decimal AmountPaid
        {
            get { return amountPaid; }
            set { amountPaid = value; }
        }

        [DBDescriptor(Field = "AssignmentCommited")]
        public bool Committed
        {
            get { return committed; }
            set { committed = value; }
        }

        [DBDescriptor(Field = "Diagnose")]
        public string Diagnose
        {
            get { return diagnose; }
            set { diagnose = value; }
        }

        /// <summary>
        /// Raw column behind Status, which casts between this integer and AppointmentStatus;
        /// setting Status stores the enum's integer value here.
        /// </summary>
        [DBDescriptor(Field = "Status")]
        public int DBStatus { get; set; }

        /// <summary>
        /// Sheet the visit is listed on. The tests save 0 for a visit on no sheet, and after its
        /// sheet is deleted a visit reads back 0.
        /// </summary>
        [DBDescriptor]
        public int AmbSheetId 
        {
            get;
            set;
        }

        public AppointmentStatus Status
        {
            get { return (AppointmentStatus)DBStatus; }
            set { DBStatus = (int)value; }
        }

        /// <summary>
        /// Exposed only as IEnumerable. Changes go through AddManipulation and RemoveManipulation,
        /// which use the same lazily filled collection.
        /// </summary>
        public IEnumerable<AppointmentManipulation> Manipulations
        {
            get
            {
                EnsureManipulations();
                return manipulations.AsEnumerable();
            }
        }

        private PersistentCollection<AppointmentManipulation> ManipulationsPrivate
        {
            get
            {
                EnsureManipulations();
                return manipulations;
            }
        }

        /// <summary>
        /// Skips a manipulation the collection already contains, so adding the same one twice
        /// leaves one entry. What counts as equal is decided by PersistentCollection.Contains.
        /// </summary>
        public void AddManipulation(AppointmentManipulation manipulation)
        {
            if (!ManipulationsPrivate.Contains(manipulation))
            {
                ManipulationsPrivate.Add(manipulation);
            }
        }

        public bool ContainsManipulation(AppointmentManipulation manipulation)
        {
            return ManipulationsPrivate.Contains(manipulation);
        }

        public void RemoveManipulation(AppointmentManipulation manipulation)
        {
            ManipulationsPrivate.Remove(manipulation);
        }

        /// <summary>
        /// Creates the collection once, with the id the assignment has at that moment, and fills it
        /// from the database. Save sets ParentId later, so a collection created before the first
        /// insert still gets the new id.
        /// </summary>
        private void EnsureManipulations()
        {
            if (manipulations != null) return;
            manipulations = new PersistentCollection<AppointmentManipulation>(assignmentId);
            manipulations.FillFromDatabase();
        }

        public void Save(ISystemService service)
        {
            // Zero or a negative id means the row is not stored yet, so it is inserted and the new
            // id kept. Otherwise the row with that id is updated.
            if (assignmentId <= 0)
            {
                assignmentId = service.Add(this);
            }
            else
            {
                Constraint c = new Constraint(new Expression("AssignmentId", "=", assignmentId));
                service.Update(this, c);
            }

            // Skipped when the manipulations were never loaded, so saving neither loads nor
            // rewrites them.
            if (manipulations != null)
            {
                // Set after the insert above, so manipulations added to a new visit are saved
                // under its real id.
                manipulations.ParentId = assignmentId;
                manipulations.SaveAllToDatabase(service);
            }
        }

        public void Save()
        {
            Save(ServiceFactory.Instance.SystemService);
        }

        /// <summary>
        /// Loads the manipulations if needed and appends each one's free text, or else its
        /// manipulation name, followed by a space. For example, a free text "cleaning" and a named
        /// item "X-ray" give "cleaning X-ray ", trailing space included.
        /// </summary>
        public string GetManipulationsText()
        {
            StringBuilder builder = new StringBuilder();
            Manipulations.Execute((m) =>
            {
                if (m.IsFreeText)
                {
                    builder.Append(string.Format("{0} ", m.ManipulationText));
                }
                else
                {
                    builder.Append(string.Format("{0} ", m.GetManipulationName()));
                }
            });
            return builder.ToString();
        }


        public void Delete(ISystemService service)
        {
            Constraint c = new Constraint(new Expression("AssignmentId", "=", assignmentId));
            // Loads the manipulations if they are not loaded yet and deletes them first, then
            // deletes the assignment row matched by its id.
            ManipulationsPrivate.DeleteAllFromDatabase(service);
            service.Delete(this, c);
        }
    }
}
