/*
 * A persisted facial structure that belongs to an analysis through AnalysisId and has its own key,
 * FacialStructureId. Its definition is loaded lazily through the cached system service, and its
 * ordered StructurePoints collection is loaded on first access. Saving rewrites all of the
 * structure's point rows so that their stored order matches the list order.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using Common;
using SystemService;

namespace OrthoAnalysisBusinessObjects
{
    [DBDescriptor(TableName = "FacialStructure")]
    public class FacialStructure : BusinessObject, IPersistentChild
    {
        private StructureDefinition definition = null;
        private int analysisId;
        private int definitionId;
        private int structureId;
        private PersistentCollection<StructurePoint> structurePoints;

        public FacialStructure()
        {
        }

        public StructureDefinition Definition
        {
            get
            {
                EnsureDefinition();
                return definition;
            }
            set { definition = value; }
        }

        /// <summary>
        /// Loads once and caches. It throws when definitionId is unset or the lookup does not
        /// return exactly one definition.
        /// </summary>
        private void EnsureDefinition()
        {
            if (definition == null)
            {
                if (definitionId <= 0)
                    throw new InvalidOperationException("Invalid definitionId");
                Constraint constraint = new Constraint(
                    new Expression("StructureDefinitionId", "=", definitionId));
                List<StructureDefinition> definitions =
                    ServiceFactory.Instance.SystemServiceCached.Find<StructureDefinition>(
                        typeof(StructureDefinition), constraint);
                if(definitions.Count != 1)
                    throw new DataInconsistentException("StructureDefinition");
                definition = definitions[0];
            }
        }



        #region IPersistentChild Members

        /// <summary>
        /// Maps the collection's parent link onto AnalysisId, so a parent collection can assign the
        /// owning analysis.
        /// </summary>
        public int ParentId
        {
            get { return AnalysisId; }
            set { AnalysisId = value; }
        }

        [DBDescriptor]
        public int AnalysisId
        {
            get { return analysisId; }
            set { analysisId = value; }
        }

        public string ParentField
        {
            get { return "AnalysisId"; }
        }


        [DBDescriptor]
        public int DefinitionId
        {
            get { return definitionId; }
            set { definitionId = value; }
        }

        /// <summary>
        /// Identity and StructureId share the structureId field, so setting either changes both.
        /// </summary>
        public int Identity
        {
            get { return structureId; }
            set { structureId = value; }
        }

        public string IdentityField
        {
            get { return "FacialStructureId"; }
        }

        [DBDescriptor(Field = "FacialStructureId", MustInsert = false)]
        public int StructureId
        {
            get { return structureId; }
            set { structureId = value; }
        }


        public PersistentCollection<StructurePoint> StructurePoints
        {
            get
            {
                EnsureStructurePoints();
                return structurePoints;
            }
            set { structurePoints = value; }
        }

        /// <summary>
        /// Keyed by structureId, so a structure not yet saved gets an empty collection with no
        /// query.
        /// </summary>
        private void EnsureStructurePoints()
        {
            if (structurePoints == null)
            {
                structurePoints = new PersistentCollection<StructurePoint>(structureId);
                if(structureId > 0)
                    structurePoints.FillFromDatabase();
            }
        }

        public void ValidateForSave()
        {
            

        }

        #endregion

        #region IOrthoAnalysisVisitable Members

        public void Accept(IOrthoAnalysisVisitor visitor)
        {
            
        }

        #endregion

        public override string ToString()
        {
            return Definition.Name;
        }


        #region IPersistentChild Members

        public void SaveCompleted()
        {
 
        }

        #endregion

        #region IPersistentChild Members


        public void Save(ISystemService service)
        {
            // Inserts when there is no key yet and stores the returned id; otherwise it updates by
            // FacialStructureId.
            if (Identity <= 0)
                Identity = service.Add(this);
            else
                service.Update(this,
                    new Constraint(new Expression(IdentityField, "=", Identity)));
            // Points are re-parented to this structure's id and their old rows are removed before
            // rewriting.
            StructurePoints.ParentId = Identity;
            StructurePoints.DeleteAllFromDatabase();
            // Rank is renumbered from list position (points A, B, C get 0, 1, 2), and each point
            // id is reset because its row was just deleted.
            for(int i = 0; i < StructurePoints.Count; i++)
            {
                StructurePoints[i].Rank = i;
                StructurePoints[i].StructurePointId = 0;
            }
            StructurePoints.SaveAllToDatabase(service);
        }

        public void Delete(ISystemService service)
        {
            // An unsaved structure has no rows, so nothing is deleted.
            if (Identity <= 0)
                return;
            // Point rows are removed before the structure row they reference.
            EnsureStructurePoints();
            StructurePoints.DeleteAllFromDatabase(service);

            Constraint delC = new Constraint(new Expression(IdentityField, "=", Identity));
            service.Delete(this, delC);
        }

        #endregion
    }
}
