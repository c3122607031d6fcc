/*
 * Persistent definition of a facial structure within an analysis definition, stored in the
 * StructureDefinition table, with its display colour kept as a single ARGB integer. The Color
 * property converts to and from that integer, and DrawingVisitor uses it to override the visitor
 * colour for the structure. Save inserts or updates by key, and Delete removes only this row;
 * ValidateForSave and SaveCompleted do nothing.
 */
using System.Drawing;
using BusinessObjects;
using SystemService;
using Common;

namespace OrthoAnalysisBusinessObjects
{
	/// <summary>
	///<table name="dbo.StructureDefinition">
	///  <key field="StructureDefinitionId" auto="true"/>
	///  <field name="AnalysisDefinitionId" type="integer" required="true"/>
	///  <field name="Name" type="string" required="true"/>
	///  <field name="Description" type="string"/>
	///</table>
	///</summary>	
	[DBDescriptor(TableName="StructureDefinition")]
	public class StructureDefinition : BusinessObject, IPersistentChild
	{
		#region Field Variables
		private int structureDefinitionId;
		private int analysisDefinitionId;
		private string name;
		private string description;
		private int dbColor;
		#endregion

		#region Constructors
		public StructureDefinition()
		{
		}
		#endregion
	
		#region IPersistent Implementation
		public int ParentId
		{
			get {return AnalysisDefinitionId;}
			set {AnalysisDefinitionId = value;}
		}
		public string ParentField
		{
			get {return "AnalysisDefinitionId";}
		}
		public int Identity
		{
			get {return StructureDefinitionId;}
			set {StructureDefinitionId = value;}
		}
		public string IdentityField
		{
			get {return "StructureDefinitionId";}
		}

		public void ValidateForSave()
		{
		}
		#endregion


		#region Public Attribtues
		
		[DBDescriptor(MustInsert = false)]
		public int StructureDefinitionId
		{
			get {return structureDefinitionId;}
			set {structureDefinitionId = value;}
		}
		
		[DBDescriptor]
		public int AnalysisDefinitionId
		{
			get {return analysisDefinitionId;}
			set {analysisDefinitionId = value;}
		}
		
		[DBDescriptor]
		public string Name
		{
			get {return name;}
			set {name = value;}
		}
		
		[DBDescriptor]
		public string Description
		{
			get {return description;}
			set {description = value;}
		}

		/// <summary>
		/// Stored in the Color column as the 32-bit ARGB value; Color.Red, for example, is stored
		/// as -65536.
		/// </summary>
		[DBDescriptor(Field = "Color")]
		public int DBColor
		{
			get { return dbColor; }
			set { dbColor = value; }
		}

		/// <summary>
		/// A stored 0 reads back as Color.FromArgb(0), whose Name is "0", which the drawing code
		/// treats as no override. The setter keeps only the ARGB value, so a named colour comes
		/// back as an unnamed one with the same components.
		/// </summary>
		public Color Color
		{
			get { return Color.FromArgb(dbColor); }
			set { dbColor = value.ToArgb(); }
		}

		#endregion

		#region IPersistentMethods
		public void SaveCompleted()
		{
		}

		public void Save(ISystemService service)
		{
			// Identity 0 or less inserts and takes the returned key; otherwise the row with this
			// key is updated.
			if(Identity <= 0)
			{
				Identity = service.Add(this);
			}
			else
			{
				service.Update(this, new Constraint(new Expression(IdentityField, "=", Identity)));
			}
		}

		public void Delete(ISystemService service)
		{
			// Unsaved definitions are skipped.
			if(Identity <= 0) return;
			Constraint c = new Constraint(new Expression(IdentityField, "=", Identity));
			service.Delete(this, c);
		}
		#endregion
	}
}
