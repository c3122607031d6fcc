/*
 * A persisted analysis point with integer X and Y coordinates, linked to its analysis by
 * AnalysisId and to a PointDefinition loaded lazily through the cached system service. It
 * implements IPoint for the processor and IPersistentChild so a PersistentCollection can save and
 * delete it by PointId.
 */
using System;
using System.Collections.Generic;
using SystemService;
using BusinessObjects;
using Common;
using AnalysisProcessor;

namespace OrthoAnalysisBusinessObjects
{
    [DBDescriptor(TableName = "Point")]
    public class Point : BusinessObject, IPersistentChild, IPoint
    {
        private PointDefinition definition;
        private int pointDefinitionId;
        private string notes;
        private int x;
        private int y;
        private int analysisId;

        private int pointId;        

        [DBDescriptor]
        public int AnalysisId
        {
            get { return analysisId; }
            set { analysisId = value; }
        }

        public Point()
        {}

        [DBDescriptor(MustInsert=false)]
        public int PointId
        {
            get { return pointId; }
            set { pointId = value; }
        }

        [DBDescriptor]
        public int PointDefinitionId
        {
            get { return pointDefinitionId; }
            set {
                pointDefinitionId = value; }
        }

        public PointDefinition Definition
        {
            get { EnsureDefinition(); return definition; }
            // Only a definition with a saved id is accepted; the definition's Identity is copied
            // into pointDefinitionId.
            set
            {
                if(value.PointDefinitionId <= 0)
                    throw new InvalidOperationException("Point cannot have unsaved point definition");
                definition = value;
                pointDefinitionId = definition.Identity;
            }
        }

        /// <summary>
        /// Loads once and caches. It throws when the id is unset or the lookup does not return
        /// exactly one definition.
        /// </summary>
        private void EnsureDefinition()
        {
            if (definition == null)
            {
                if (pointDefinitionId <= 0)
                    throw new InvalidOperationException("Cannot get non-existing definition");
                List<PointDefinition> list = ServiceFactory.Instance.SystemServiceCached.Find<PointDefinition>(
                    typeof (PointDefinition), 
                    new Constraint(
                        new Expression("PointDefinitionId", "=", pointDefinitionId)));
                if(list.Count != 1)
                    throw new DataInconsistentException("Inconsistent Data in PointDefinitions");
                definition = list[0];
            }
        }
      
        [DBDescriptor]
        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        [DBDescriptor]
        public int X
        {
            get { return x; }
            set { x = value; }
        }

        [DBDescriptor]
        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        public override string ToString()
        {
            // Reads Definition, so this can trigger a service query and throws if no definition
            // can be loaded.
            return string.Format("{0}, {1}, [{2}:{3}]", Definition.Name, Definition.Description, x, y);
        }

        #region IPersistentChild Members

        public int ParentId
        {
            get { return AnalysisId; }
            set { AnalysisId = value; }
        }

        public string ParentField
        {
            get { return "AnalysisId"; }
        }

        /// <summary>
        /// Identity is PointId under another name, used by the collection and by Save and Delete.
        /// </summary>
        public int Identity
        {
            get { return PointId; }
            set { PointId = value; }
        }

        public string IdentityField
        {
            get { return "PointId"; }
        }

        #endregion


        public void ValidateForSave()
        {
            
        }


        #region IOrthoAnalysisVisitable Members

        public void Accept(IOrthoAnalysisVisitor visitor)
        {
            visitor.VisitPoint(this);
        }

        #endregion

        #region IPoint Members

        public bool IsStructurePoint
        {
            get { return false; }
        }

        public bool IsSet
        {
            // Examples: (0,0) is unset, (5,0) and (0,3) are set. The processor skips unset points
            // when building planes and when saving.
            get { return X > 0 || Y!=0; }
        }

        #endregion

        #region IPersistentChild Members

        public void SaveCompleted()
        {
        }

        #endregion

        #region IPersistentChild Members

        public void Save(ISystemService service)
        {
            
            // Inserts when there is no key yet and stores the returned PointId, so later saves of
            // the same object update its row instead of adding another.
            if (Identity <= 0)
                Identity = service.Add(this);
            else
                service.Update(this, 
                    new Constraint(new Expression(IdentityField, "=", Identity)));
        }

        public void Delete(ISystemService service)
        {
            // An unsaved point has no row, so nothing is deleted.
            if(Identity <= 0)
                return;           
            Constraint delC = new Constraint(new Expression(IdentityField, "=", Identity));
            service.Delete(this, delC);
        }

        #endregion
    }
}
