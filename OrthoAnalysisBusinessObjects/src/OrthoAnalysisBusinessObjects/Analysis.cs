/*
 * A persisted analysis record that loads its definition, patient, radiograph, points and
 * structures through the system service on first access and caches them. Changing
 * AnalysisDefinitionId drops the cached definition so the next read reloads it. Save inserts or
 * updates the row and then saves structures and points under the resulting AnalysisId. Delete
 * removes child rows before the analysis row.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using Common;
using SystemService;
using System.Globalization;

namespace OrthoAnalysisBusinessObjects
{
    [DBDescriptor(TableName = "Analysis")]
    public class Analysis : BusinessObject        
    {
        private AnalysisDefinition definition;
        private string notes;
        private Patient patient;
        private PersistentCollection<Point> points;
        private PersistentCollection<FacialStructure> structures;
        private PatientRadiograph radiograph;

        private int analysisDefinitionId;
        private int analysisId;
        private int patientId;
        private int radiographId;

        private DateTime lastDateSaved;

        [DBDescriptor(MustInsert=false)]
        public int AnalysisId
        {
            get { return analysisId; }
            set { analysisId = value; }
        }

        [DBDescriptor]
        public int PatientId
        {
            get { return patientId; }
            set { patientId = value; }
        }

        [DBDescriptor]
        public int RadiographId
        {
            get { return radiographId; }
            set
            {
                // Rejects ids of zero or below, so a radiograph must already have a saved id
                // before it is linked.
                if (value <= 0)
                    throw new InvalidOperationException("Patient Radiograph must be saved before analysis can be performed");
                radiographId = value;
            }
        }


        [DBDescriptor]
        public DateTime LastDateSaved
        {
            get { return lastDateSaved; }
            set { lastDateSaved = value; }
        }



        public Analysis()
        { }

        public AnalysisDefinition Definition
        {
            get
            {
                EnsureDefinition();
                return definition;
            }
            set
            {
                // Only a saved definition is accepted; this setter also updates
                // analysisDefinitionId to match it.
                if (value.AnalysisDefinitionId <= 0)
                    throw new InvalidOperationException(
                        "Analysis cannot have unsaved AnalysisDefinition");
                analysisDefinitionId = value.AnalysisDefinitionId;
                definition = value;
            }
        }

        /// <summary>
        /// Loads once and caches. It throws when the id is unset or when the lookup does not return
        /// exactly one definition.
        /// </summary>
        private void EnsureDefinition()
        {
            if (definition == null)
            {
                if (analysisDefinitionId <= 0)
                    throw new InvalidOperationException(
                        "Cannot load definition if analysisDefinitionId is not set correctly");
                Constraint constraint = new Constraint(
                    new Expression("AnalysisDefinitionId", "=", analysisDefinitionId));
                List<AnalysisDefinition> definitions =
                    ServiceFactory.Instance.SystemService.Find<AnalysisDefinition>(
                        typeof(AnalysisDefinition), constraint);
                if (definitions.Count != 1)
                    throw new DataInconsistentException("AnalysisDefinition does not exist");
                definition = definitions[0];
            }
        }

        [DBDescriptor]
        public int AnalysisDefinitionId
        {
            get { return analysisDefinitionId; }
            set {
                // Clearing the cached definition makes the next Definition read load the one
                // matching the new id.
                analysisDefinitionId = value;
                definition = null;
            }
        }

        [DBDescriptor]
        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }


        public Patient Patient
        {
            get
            {
                EnsurePatient();
                return patient;
            }
            set { patient = value; }
        }


        /// <summary>
        /// Unlike the other loaders, this one throws nothing: patient stays null when the id is
        /// unset or the lookup does not find exactly one match.
        /// </summary>
        private void EnsurePatient()
        {
            if (patientId <= 0)
                return;
            if (patient != null)
                return;
            List<Patient> list = ServiceFactory.Instance.SystemService.Find<Patient>(
                    typeof(Patient), new Constraint(
                        new Expression("PatientId", "=", patientId)));
            if (list.Count != 1)
                return;
            patient = list[0];
        }

        public PatientRadiograph Radiograph
        {
            get
            {
                EnsureRadiograph();
                return radiograph;
            }
            set { radiograph = value; }
        }

        private void EnsureRadiograph()
        {
            if(radiograph == null)
            {
                if(radiographId <= 0)
                    throw new InvalidOperationException(
                        "Cannot load radiograph if radiographId is not set correctly");
                // The radiograph is looked up by its PictureId column, matched against
                // radiographId.
                Constraint constraint = new Constraint(
                    new Expression("PictureId", "=", radiographId));
                List<PatientRadiograph> radiographs =
                    ServiceFactory.Instance.SystemService.Find<PatientRadiograph>(
                        typeof(PatientRadiograph), constraint);
                if (radiographs.Count != 1)
                    throw new DataInconsistentException("Radiograph does not exist");
                radiograph = radiographs[0];
            }
        }

        public PersistentCollection<Point> Points
        {
            get
            {
                EnsurePoints();
                return points;
            }
            set { points = value; }
        }

        /// <summary>
        /// An unsaved analysis (id zero or below) gets an empty collection with no database query.
        /// The collection keeps the id it had at creation, which is why Save sets ParentId again.
        /// </summary>
        private void EnsurePoints()
        {
            if (points == null)
            {
                points = new PersistentCollection<Point>(analysisId);
                if(analysisId > 0)
                    points.FillFromDatabase();
            }
        }

        public PersistentCollection<FacialStructure> Structures
        {
            get
            {
                EnsureStructures();
                return structures;
            }
            set { structures = value; }
        }

        private void EnsureStructures()
        {
            if (structures == null)
            {
                structures = new PersistentCollection<FacialStructure>(analysisId);
                if(analysisId > 0)
                    structures.FillFromDatabase();
            }
        }


        public List<Plane> GetAvailablePlanes()
        {
            return null;
        }

        public List<Angle> GetAvailableAngles()
        {
            return null;
        }


        public void Analyze()
        {
            
        }

        public bool IsComplete
        {
            get { return false; }
        }

        #region IOrthoAnalysisVisitable Members

        public void Accept(IOrthoAnalysisVisitor visitor)
        {
            visitor.VisitAnalysis(this);
        }

        #endregion

        public void Save()
        {
            ISystemService service = ServiceFactory.Instance.SystemService;
                // Set before the write so the stored row carries the new save time.
                lastDateSaved = DateTime.Now;
                // Add returns the new key, which is stored before the children are saved, so their
                // ParentId gets the real id.
                if (analysisId <= 0)
                    analysisId = service.Add(this);
                else
                    service.Update(this,
                        new Constraint(
                            new Expression("AnalysisId", "=", analysisId)));

                Structures.ParentId = analysisId;
                Structures.SaveAllToDatabase();
                Points.ParentId = analysisId;
                Points.SaveAllToDatabase();
        }

        public void Delete()
        {
            // Only a saved analysis can be deleted.
            if(analysisId <= 0)
                throw new InvalidOperationException("Cannot delete an analysis that is not saved");
            ISystemService service = ServiceFactory.Instance.SystemService;
            EnsurePoints();
            EnsureStructures();
                // Children go first: analysis points, then each structure's points, then the
                // structures, and finally the analysis row.
                points.DeleteAllFromDatabase();
                foreach (FacialStructure structure in structures)
                {
                    structure.StructurePoints.DeleteAllFromDatabase();
                }
                structures.DeleteAllFromDatabase();
                service.Delete(this,
                    new Constraint(new Expression("AnalysisId", "=", analysisId)));
        }

        public static List<Analysis> GetPatientAnalysis(int patientId)
        {
            ISystemService service = ServiceFactory.Instance.SystemService;
            Constraint constraint = new Constraint(
                new Expression("PatientId", "=", patientId));
            return service.Find<Analysis>(typeof(Analysis), constraint);
        }

        public static List<Analysis> GetPatientAnalysis(Patient patient)
        {
            return GetPatientAnalysis(patient.PatientId);
        }

        public override string ToString()
        {
            // Shows the save time as day/month/year hours:minutes in the invariant culture, then
            // the definition name; reading Definition may query the service.
            return string.Format("[{0}] {1}",
                LastDateSaved.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture),
                Definition.Name);
        }
    }
}
