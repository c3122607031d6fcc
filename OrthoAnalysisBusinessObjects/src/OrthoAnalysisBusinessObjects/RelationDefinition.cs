/*
 * Persistent definition of a relation between two plane definitions within an analysis definition,
 * stored in the RelationDefinition table and ordered by Rank. The plane definitions are kept both
 * as persisted ids and as objects. The objects are loaded lazily from the cached system service on
 * first read, and ValidateForSave copies ids back from any assigned objects before a save. Save
 * and Delete follow the same insert-or-update and delete-by-key pattern as the other definitions.
 */
using System;
using System.Collections.Generic;
using SystemService;
using BusinessObjects;
using Common;

namespace OrthoAnalysisBusinessObjects
{
	/// <summary>
	///<table name="dbo.RelationDefinition">
	///  <key field="RelationDefinitionId" auto="true"/>
	///  <field name="AnalysisDefinitionId" type="integer" required="true"/>
	///  <field name="Name" type="string" required="true"/>
	///  <field name="Description" type="string"/>
	///  <field name="PlaneDefinitionId1" type="integer" required="true"/>
	///  <field name="PlaneDefinitionId2" type="integer" required="true"/>
	///  <field name="Rank" type="integer" required="true"/>
	///</table>
	///</summary>	
	[DBDescriptor(TableName="RelationDefinition")]
	public class RelationDefinition : BusinessObject, IPersistentChild, IComparable<RelationDefinition>
	{
		#region Field Variables
		private int relationDefinitionId;
		private int analysisDefinitionId;
		private string name;
		private string description;
		private int planeDefinitionId1;
		private int planeDefinitionId2;
		private int rank;
		/// <summary>
		/// Cached objects for the two id fields; null until assigned or loaded by
		/// EnsurePlaneDefinitions.
		/// </summary>
		private PlaneDefinition planeDefinition1;
		private PlaneDefinition planeDefinition2;
		#endregion

		#region Public Attribtues

		[DBDescriptor(Field = "RelationDefinitionId", MustInsert = false)]
		public int RelationDefinitionId
		{
			get { return relationDefinitionId; }
			set { relationDefinitionId = value; }
		}

		[DBDescriptor(Field = "AnalysisDefinitionId")]
		public int AnalysisDefinitionId
		{
			get { return analysisDefinitionId; }
			set { analysisDefinitionId = value; }
		}

		[DBDescriptor(Field = "Name")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[DBDescriptor(Field = "Description")]
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		[DBDescriptor(Field = "PlaneDefinitionId1")]
		public int PlaneDefinitionId1
		{
			get { return planeDefinitionId1; }
			set { planeDefinitionId1 = value; }
		}

		[DBDescriptor(Field = "PlaneDefinitionId2")]
		public int PlaneDefinitionId2
		{
			get { return planeDefinitionId2; }
			set { planeDefinitionId2 = value; }
		}

		[DBDescriptor(Field = "Rank")]
		public int Rank
		{
			get { return rank; }
			set { rank = value; }
		}

		/// <summary>
		/// Loads each missing object only when its id is positive, so a relation with ids of 0
		/// returns null instead of querying. Once an object is cached, later changes to the id do
		/// not reload it.
		/// </summary>
		private void EnsurePlaneDefinitions()
		{
			if(planeDefinition1 == null && planeDefinitionId1 > 0)
			{
				planeDefinition1 = GetPlaneDefinition(planeDefinitionId1);
			}
			if(planeDefinition2 == null && planeDefinitionId2 > 0)
			{
				planeDefinition2 = GetPlaneDefinition(planeDefinitionId2);
			}
		}

		/// <summary>
		/// Setting an object does not change PlaneDefinitionId1 until ValidateForSave copies it
		/// across.
		/// </summary>
		public PlaneDefinition PlaneDefinition1
		{
			get { EnsurePlaneDefinitions(); return planeDefinition1; }
			set { planeDefinition1 = value; }
		}

		public PlaneDefinition PlaneDefinition2
		{
			get { EnsurePlaneDefinitions(); return planeDefinition2; }
			set { planeDefinition2 = value; }
		}

		/// <summary>
		/// Expects exactly one match; zero rows and several rows both raise
		/// DataInconsistentException.
		/// </summary>
		private static PlaneDefinition GetPlaneDefinition(int planeDefinitionId)
		{
			Constraint c = new Constraint(new Expression("PlaneDefinitionId", "=", planeDefinitionId));
			List<PlaneDefinition> results = ServiceFactory.Instance.SystemServiceCached.Find<PlaneDefinition>(typeof(PlaneDefinition), c);
			if(results.Count != 1)
			{
				throw new DataInconsistentException("Inconsistent data in plane definitions");
			}
			return results[0];
		}
		#endregion

		/// <summary>
		/// Name and description are joined by a comma with no space.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0},{1}", name, description);
		}

		#region IPersistentChild Members

		/// <summary>
		/// <see cref="IPersistentChild.ParentId"/>
		/// </summary>
		public int ParentId
		{
			get { return AnalysisDefinitionId; }
			set { AnalysisDefinitionId = value; }
		}

		/// <summary>
		/// <see cref="IPersistentChild.ParentField"/>
		/// </summary>
		public string ParentField
		{
			get { return "AnalysisDefinitionId"; }
		}

		/// <summary>
		/// <see cref="IPersistentChild.Identity"/>
		/// </summary>
		public int Identity
		{
			get { return RelationDefinitionId; }
			set { RelationDefinitionId = value; }
		}

		/// <summary>
		/// <see cref="IPersistentChild.IdentityField"/>
		/// </summary>
		public string IdentityField
		{
			get { return "RelationDefinitionId"; }
		}

		/// <summary>
		/// <see cref="IPersistentChild.ValidateForSave"/>
		/// </summary>
		public void ValidateForSave()
		{
			if(planeDefinition1 != null)
			{
				planeDefinitionId1 = planeDefinition1.PlaneDefinitionId;
			}
			if(planeDefinition2 != null)
			{
				planeDefinitionId2 = planeDefinition2.PlaneDefinitionId;
			}
			if(planeDefinitionId1 <= 0 || planeDefinitionId2 <= 0)
			{
				throw new InvalidOperationException("Plane definitions must be saved to the Database before saving angle definition");
			}
		}

		/// <summary>
		/// <see cref="IPersistentChild.SaveCompleted"/>
		/// </summary>
		public void SaveCompleted()
		{
			//No need to do anything.
		}

		/// <summary>
		/// <see cref="IPersistentChild.Save"/>
		/// </summary>
		public void Save(ISystemService service)
		{
			// Identity 0 or less means not yet stored: Add inserts the row and its return value
			// becomes the key. Otherwise the row with this key is updated.
			if(Identity <= 0)
			{
				Identity = service.Add(this);
			}
			else
			{
				service.Update(this, new Constraint(new Expression(IdentityField, "=", Identity)));
			}
		}

		/// <summary>
		/// <see cref="IPersistentChild.Delete"/>
		/// </summary>
		public void Delete(ISystemService service)
		{
			// Unsaved relations are skipped; only this row is deleted.
			if(Identity <= 0) return;
			Constraint c = new Constraint(new Expression(IdentityField, "=", Identity));
			service.Delete(this, c);
		}

		#endregion

		#region IComparable<RelationDefinition> Members

		/// <summary>
		/// Orders by Rank only; equal ranks compare as 0.
		/// </summary>
		public int CompareTo(RelationDefinition other)
		{
			if(other == null) throw new ArgumentNullException("other");
			return this.rank.CompareTo(other.rank);
		}

		#endregion
	}
}
