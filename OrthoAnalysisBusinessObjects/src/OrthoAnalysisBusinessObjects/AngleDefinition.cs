/*
 * Persisted definition of an angle formed by two plane definitions, with a rank for ordering and
 * minimum and maximum norms. The plane ids are the stored columns; the PlaneDefinition objects are
 * fetched lazily through the cached system service on first read and then kept in fields. Before
 * saving, ValidateForSave copies ids from any assigned plane objects and requires both ids to be
 * positive, after which Save inserts or updates by identity. CompareTo orders definitions by rank.
 */
using System;
using System.Collections.Generic;
using Common;
using BusinessObjects;
using SystemService;

namespace OrthoAnalysisBusinessObjects
{
    [DBDescriptorAttribute(TableName = "AngleDefinition")]
    public class AngleDefinition : BusinessObject, IPersistentChild, IComparable<AngleDefinition>
    {
        /// <summary>
        /// Zero or negative means not stored yet; Save fills it from service.Add.
        /// </summary>
        private int angleDefinitionId;
        private int analysisDefinitionId;
        private string name;
        private string description;
        /// <summary>
        /// Stored link to the first plane; ValidateForSave overwrites it from planeDefinition1
        /// whenever that object is set.
        /// </summary>
        private int planeDefinitionId1;
        private int planeDefinitionId2;
        private int rank;
        private double minimumNorm;
        private double maximumNorm;
        
        /// <summary>
        /// Plane objects kept after the first load or after being assigned through a setter; null
        /// until then.
        /// </summary>
        private PlaneDefinition planeDefinition1;
        private PlaneDefinition planeDefinition2;
        
        

        [DBDescriptorAttribute(Field = "AngleDefinitionId", MustInsert = false)]
        public int AngleDefinitionId
        {
            get { return angleDefinitionId; }
            set { angleDefinitionId = value; }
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

        /// <summary>
        /// Changing this id does not drop an already loaded PlaneDefinition1, so the getter keeps
        /// returning the earlier object and ValidateForSave writes that object's id back here.
        /// </summary>
        [DBDescriptorAttribute(Field = "PlaneDefinitionId1")]
        public int PlaneDefinitionId1
        {
            get { return planeDefinitionId1; }
            set { planeDefinitionId1 = value; }
        }

        [DBDescriptorAttribute(Field = "PlaneDefinitionId2")]
        public int PlaneDefinitionId2
        {
            get { return planeDefinitionId2; }
            set { planeDefinitionId2 = value; }
        }

        [DBDescriptorAttribute(Field = "Rank")]
        public int Rank
        {
            get { return rank; }
            set { rank = value; }
        }

        [DBDescriptorAttribute(Field = "MinimumNorm")]
        public double MinimumNorm
        {
            get { return minimumNorm; }
            set { minimumNorm = value; }
        }

        [DBDescriptorAttribute(Field = "MaximumNorm")]
        public double MaximumNorm
        {
            get { return maximumNorm; }
            set { maximumNorm = value; }
        }
        
        
        /// <summary>
        /// Reading triggers a lookup for each plane whose object is missing and whose id is
        /// positive.
        /// </summary>
        public PlaneDefinition PlaneDefinition1
        {
            get
            {
                EnsurePlaneDefinitions();
                return planeDefinition1; 
            }
            // Assigning an object leaves PlaneDefinitionId1 unchanged until ValidateForSave runs.
            set { planeDefinition1 = value; }
        }

        public PlaneDefinition PlaneDefinition2
        {
            get
            {
                EnsurePlaneDefinitions();
                return planeDefinition2; 
            }
            set { planeDefinition2 = value; }
        }

        /// <summary>
        /// Each plane is fetched only when its object is null and its id is positive; an id of 0
        /// leaves the property null instead of querying.
        /// </summary>
        private void EnsurePlaneDefinitions()
        {
            if (planeDefinition1 == null && planeDefinitionId1 > 0)
            {
                planeDefinition1 = GetPlaneDefinition(planeDefinitionId1);
            }

            if (planeDefinition2 == null && planeDefinitionId2 > 0)
            {
                planeDefinition2 = GetPlaneDefinition(planeDefinitionId2);
            }
        }

        /// <summary>
        /// Requires exactly one match; no match or several matches throw DataInconsistentException
        /// rather than returning null.
        /// </summary>
        private static PlaneDefinition GetPlaneDefinition(int planeDefinitionId)
        {
            Constraint c = new Constraint(new Expression("PlaneDefinitionId", "=", planeDefinitionId));
            List<PlaneDefinition> list = ServiceFactory.Instance.SystemServiceCached.Find<PlaneDefinition>(typeof(PlaneDefinition), c);
            if (list.Count != 1)
            {
                throw new DataInconsistentException("Inconsistent data in plane definitions");
            }
            return list[0];
        }

        /// <summary>
        /// Name A and description B give "A,B"; a null part becomes empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0},{1}",name,description);
        }

        #region IPersistentChild Members

        /// <summary>
        /// The parent is the analysis definition; ParentField names the matching column.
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
        /// Identity exposes AngleDefinitionId under the interface name; Save and Delete treat
        /// values of 0 or less as unsaved.
        /// </summary>
        public int Identity
        {
            get
            {
                return AngleDefinitionId;
            }
            set
            {
                AngleDefinitionId = value;
            }
        }
        

        public string IdentityField
        {
            get
            {
                return "AngleDefinitionId";
            }
        }

        /// <summary>
        /// Copies ids from assigned plane objects, then rejects unsaved ones. For example, a plane
        /// object with id 5 sets planeDefinitionId1 to 5, while one still at 0 leaves 0 and throws
        /// InvalidOperationException, so planes must be saved first.
        /// </summary>
        public void ValidateForSave()
        {
            if (planeDefinition1 != null)
            {
                planeDefinitionId1 = planeDefinition1.PlaneDefinitionId;
            }

            if (planeDefinition2 != null)
            {
                planeDefinitionId2 = planeDefinition2.PlaneDefinitionId;
            }

            if (planeDefinitionId1 <= 0 || planeDefinitionId2 <= 0)
            {
                throw new InvalidOperationException("Plane definitions must be saved to the Database before saving angle definition");
            }
        }

        public void SaveCompleted()
        {
        }

        /// <summary>
        /// An unsaved definition is inserted and takes the id returned by service.Add; a saved one
        /// is updated with a constraint on its id column.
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
        /// Deleting an unsaved definition does nothing, since no row exists to match.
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

        #region IComparable<AngleDefinition> Members

        /// <summary>
        /// Orders by rank ascending, so a sorted list follows Rank; a null argument throws instead
        /// of sorting first.
        /// </summary>
        public int CompareTo(AngleDefinition other)
        {
            if (other == null)
            {
                throw new ArgumentNullException("other");
            }

            return rank.CompareTo(other.rank);
        }

        #endregion
    }
}
