/*
 * Persistent definition of one named landmark in an analysis definition, mapped by DBDescriptor
 * attributes to the PointDefinition table and linked to its parent through AnalysisDefinitionId.
 * Definitions sort by Rank. Save inserts when Identity is 0 or less and stores the key returned by
 * the service; otherwise it updates the row with that key. Delete removes the points recorded
 * against this definition before removing the definition row itself.
 */
using System;
using BusinessObjects;
using SystemService;
using Common;
using AnalysisProcessor;

namespace OrthoAnalysisBusinessObjects
{
	/// <summary>
	///<table name="dbo.PointDefinition">
	///  <key field="PointDefinitionId" auto="true"/>
	///  <field name="AnalysisDefinitionId" type="integer" required="true"/>
	///  <field name="Name" type="string" required="true"/>
	///  <field name="Description" type="string"/>
	///  <field name="Rank" type="integer" required="true"/>
	///</table>
	///</summary>	
	[DBDescriptor(TableName="PointDefinition")]
	public class PointDefinition : BusinessObject, IComparable<PointDefinition>, IPersistentChild
	{
		#region Field Variables
		private int pointDefinitionId;
		private int analysisDefinitionId;
		private string name;
		private string description;
		private int rank;
		#endregion

		#region Public Attribtues
		
		[DBDescriptor(Field = "PointDefinitionId", MustInsert = false)]
		public int PointDefinitionId
		{
			get {return pointDefinitionId;}
			set {pointDefinitionId = value;}
		}
		
		[DBDescriptor(Field = "AnalysisDefinitionId")]
		public int AnalysisDefinitionId
		{
			get {return analysisDefinitionId;}
			set {analysisDefinitionId = value;}
		}
		
		[DBDescriptor(Field = "Name")]
		public string Name
		{
			get {return name;}
			set {name = value;}
		}
		
		[DBDescriptor(Field = "Description")]
		public string Description
		{
			get {return description;}
			set {description = value;}
		}
		
		[DBDescriptor(Field = "Rank")]
		public int Rank
		{
			get {return rank;}
			set {rank = value;}
		}
		#endregion

		public override string ToString()
		{
			return string.Format("{0}, {1}", name, description);
		}

		#region IPersistentChild Implementation
		#region IComparable<PointDefinition> Members

		/// <summary>
		/// Orders by Rank only, ascending. Equal ranks compare as 0, and null throws.
		/// </summary>
		public int CompareTo(PointDefinition other)
		{
			if(other == null) throw new ArgumentNullException("other");
			return this.rank.CompareTo(other.rank);
		}

		#endregion
		/// <summary>
		/// ParentId and Identity are aliases the persistence layer uses for AnalysisDefinitionId
		/// and PointDefinitionId; IdentityField and ParentField name the matching columns.
		/// </summary>
		public int ParentId
		{
			get { return AnalysisDefinitionId; }
			set { AnalysisDefinitionId = value; }
		}

		public int Identity
		{
			get {return PointDefinitionId;}
			set {PointDefinitionId = value;}
		}
		public string IdentityField
		{
			get {return "PointDefinitionId";}
		}
		public string ParentField
		{
			get { return "AnalysisDefinitionId"; }
		}

		public void ValidateForSave()
		{
		}

		public void SaveCompleted()
		{
		}

		public void Save(ISystemService service)
		{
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
		/// An unsaved definition (Identity 0 or less) returns with no service calls. Points go
		/// first, so no point row is left referring to a deleted definition.
		/// </summary>
		public void Delete(ISystemService service)
		{
			if(Identity <= 0) return;
			Constraint c = new Constraint(new Expression("PointDefinitionId", "=", PointDefinitionId));
			//Clear all points.
			service.Delete(new Point(), c);
			//Delete this definition.
			c = new Constraint(new Expression(IdentityField, "=", Identity));
			service.Delete(this, c);
		}
		#endregion
	}
}
