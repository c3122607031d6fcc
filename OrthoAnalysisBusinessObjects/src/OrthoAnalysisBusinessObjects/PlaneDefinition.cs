/*
 * Persisted definition of a line between two point definitions, with a drawing pattern, a colour
 * and a flag for length calculation. Point ids are the stored columns and the PointDefinition
 * objects load lazily through the cached system service; changing an id through its property drops
 * the loaded object, so the next read fetches it again. Colour and pattern are kept as ints for
 * storage and exposed as Color and PlaneDrawingPattern. ValidateForSave syncs ids from assigned
 * objects before Save inserts or updates by identity.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Common;
using BusinessObjects;
using SystemService;

namespace OrthoAnalysisBusinessObjects
{
    [DBDescriptorAttribute(TableName = "PlaneDefinition")]
    public class PlaneDefinition : BusinessObject, IPersistentChild
    {
        /// <summary>
        /// 0 or less means unsaved; Save fills it from service.Add.
        /// </summary>
        private int planeDefinitionId;
        private int analysisDefinitionId;
        private string name;
        private string description;
        private bool mustCalculateLength;
        private int pointDefinitionId1;
        private int pointDefinitionId2;
        /// <summary>
        /// Pattern and colour are stored as ints; the typed DrawingPattern and Color properties
        /// convert them on each access.
        /// </summary>
        private int drawingPattern;
        private int dbColor;
        
        private PointDefinition pointDefinition1;
        private PointDefinition pointDefinition2;

        [DBDescriptorAttribute(Field = "PlaneDefinitionId", MustInsert = false)]
        public int PlaneDefinitionId
        {
            get { return planeDefinitionId; }
            set { planeDefinitionId = value; }
        }

        [DBDescriptorAttribute(Field = "AnalysisDefinitionId")]
        public int AnalysisDefinitionId
        {
            get { return analysisDefinitionId; }
            set { analysisDefinitionId = value; }
        }

        [DBDescriptorAttribute(Field = "Name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [DBDescriptorAttribute(Field = "Description")]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        [DBDescriptorAttribute(Field = "MustCalculateLength")]
        public bool MustCalculateLength
        {
            get { return mustCalculateLength; }
            set { mustCalculateLength = value; }
        }

        [DBDescriptorAttribute(Field = "PointDefinitionId1")]
        public int PointDefinitionId1
        {
            get { return pointDefinitionId1; }
            // A different id clears the cached object so that the getter reloads it; e.g. changing
            // 3 to 7 drops it, while setting 7 again keeps it.
            set
            {
                if (value != this.pointDefinitionId1)
                {
                    pointDefinition1 = null;
                }
                pointDefinitionId1 = value;
            }
        }

        [DBDescriptorAttribute(Field = "PointDefinitionId2")]
        public int PointDefinitionId2
        {
            get { return pointDefinitionId2; }
            // Same invalidation as PointDefinitionId1, applied to the second point.
            set
            {
                if (value != this.pointDefinitionId2)
                {
                    pointDefinition2 = null;
                }
                pointDefinitionId2 = value;
            }
        }
        
        [DBDescriptorAttribute(Field = "DrawingPattern")]
        public int DBDrawingPattern
        {
            get { return drawingPattern; }
            set { drawingPattern = value; }
        }

        [DBDescriptorAttribute(Field = "Color")]
        public int DBColor
        {
            get { return dbColor; }
            set { dbColor = value; }
        }

        /// <summary>
        /// Round-trips through ARGB; a named colour such as Color.Red comes back as an unnamed
        /// Color with the same ARGB, which does not compare equal to Color.Red.
        /// </summary>
        public Color Color
        {
            get { return Color.FromArgb(dbColor); }
            set { dbColor = value.ToArgb(); }
        }

        /// <summary>
        /// The cast does not validate, so a stored int outside the enum yields a value that matches
        /// none of the named patterns.
        /// </summary>
        public PlaneDrawingPattern DrawingPattern
        {
            get { return (PlaneDrawingPattern)drawingPattern; }
            set { drawingPattern = (int)value; }
        }
        
        public PointDefinition PointDefinition1
        {
            get 
            {
                EnsurePointDefinitions();
                return pointDefinition1; 
            }
            // Assigning an object leaves PointDefinitionId1 unchanged until ValidateForSave runs.
            set { pointDefinition1 = value; }
        }

        public PointDefinition PointDefinition2
        {
            get 
            {
                EnsurePointDefinitions();
                return pointDefinition2; 
            }
            set { pointDefinition2 = value; }
        }

        /// <summary>
        /// Fetches each missing point only when its id is positive; an id of 0 leaves it null.
        /// </summary>
        private void EnsurePointDefinitions()
        {
            if (pointDefinition1 == null && pointDefinitionId1 > 0)
            {
                pointDefinition1 = GetPointDefinition(PointDefinitionId1);
            }

            if (pointDefinition2 == null && pointDefinitionId2 > 0)
            {
                pointDefinition2 = GetPointDefinition(PointDefinitionId2);
            }
        }

        /// <summary>
        /// Exactly one match is required; otherwise it throws DataInconsistentException.
        /// </summary>
        private static PointDefinition GetPointDefinition(int pointDefinitionId)
        {
            Constraint c = new Constraint(new Expression("PointDefinitionId", "=", pointDefinitionId));
            List<PointDefinition> list = ServiceFactory.Instance.SystemServiceCached.Find<PointDefinition>(typeof(PointDefinition), c);
            if (list.Count != 1)
            {
                throw new DataInconsistentException("Inconsistent data in point definitions");
            }
            return list[0];
        }

        /// <summary>
        /// Gives name,description, with a null part shown as empty.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0},{1}",name,description);
        }

        #region IPersistentChild Members

        /// <summary>
        /// The parent is the analysis definition; ParentField gives its column name.
        /// </summary>
        public int ParentId
        {
            get
            {
                return AnalysisDefinitionId;
            }
            set
            {
                AnalysisDefinitionId = value;
            }
        }

        public string ParentField
        {
            get
            {
                return "AnalysisDefinitionId";
            }
        }
        
        #endregion

        #region IPersistentObject Members

        /// <summary>
        /// Maps onto PlaneDefinitionId; 0 or less counts as unsaved.
        /// </summary>
        public int Identity
        {
            get
            {
                return PlaneDefinitionId;
            }
            set
            {
                PlaneDefinitionId = value;
            }
        }
        

        public string IdentityField
        {
            get
            {
                return "PlaneDefinitionId";
            }
        }

        /// <summary>
        /// Writes the id fields directly, bypassing the setters, so the loaded objects are kept.
        /// For example, a point object with id 4 sets pointDefinitionId1 to 4, while one still at 0
        /// makes the check throw, so points must be saved first.
        /// </summary>
        public void ValidateForSave()
        {
            if (pointDefinition1 != null)
            {
                pointDefinitionId1 = pointDefinition1.PointDefinitionId;
            }

            if (pointDefinition2 != null)
            {
                pointDefinitionId2 = pointDefinition2.PointDefinitionId;
            }

            if (pointDefinitionId1 <= 0 || pointDefinitionId2 <= 0)
            {
                throw new InvalidOperationException("Point definitions must be saved to the Database before saving plane definition");
            }
        }

        public void SaveCompleted()
        {
        }

        /// <summary>
        /// Inserts when unsaved and stores the id from service.Add; otherwise updates the row
        /// matched on the id column.
        /// </summary>
        public void Save(ISystemService service)
        {
            if (Identity <= 0)
            {
                Identity = service.Add(this); 
            }
            else
            {
                service.Update(this, new Constraint(new Expression(IdentityField, "=", Identity)));
            }
        }

        /// <summary>
        /// Does nothing for an unsaved definition.
        /// </summary>
        public void Delete(ISystemService service)
        {
            if (Identity <= 0)
            {
                return;
            }
            Constraint constraint = new Constraint(new Expression(IdentityField, "=", Identity));
            service.Delete(this, constraint); 
        }

        #endregion
    }
}
