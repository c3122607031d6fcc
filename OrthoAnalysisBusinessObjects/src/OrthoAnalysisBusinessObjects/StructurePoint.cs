/*
 * One ordered point of a facial structure, persisted in the StructurePoint table under its parent
 * StructureId and usable wherever an IPoint is expected. IsStructurePoint is always true, which
 * sends DrawingVisitor down its structure-point branch. Notes is not supported and throws on both
 * get and set. Points sort by Rank through both the generic and non-generic CompareTo, and Save
 * and Delete follow the insert-or-update and delete-by-key pattern.
 */
using System;
using AnalysisProcessor;
using BusinessObjects;
using Common;
using SystemService;

namespace OrthoAnalysisBusinessObjects
{
	/// <summary>
	///<table name="dbo.StructurePoint">
	///  <key field="StructurePointId" auto="true"/>
	///  <field name="StructureId" type="integer" required="true"/>
	///  <field name="X" type="integer"/>
	///  <field name="Y" type="integer"/>
	///  <field name="Rank" type="integer"/>
	///</table>
	///</summary>	
	[DBDescriptor(TableName="StructurePoint")]
	public class StructurePoint : BusinessObject, IPersistentChild, IPoint, IComparable<StructurePoint>, IComparable
	{
		#region Field Variables
		private int structureId;
		private int structurePointId;
		private int x;
		private int y;
		private int rank;
		#endregion

		#region Constructors
		public StructurePoint()
		{
		}
		#endregion

		#region IPersistentChild Implementation
		/// <summary>
		/// ParentId is an alias for StructureId, which links the point to its structure.
		/// </summary>
		public int ParentId
		{
			get {return StructureId;}
			set {StructureId = value;}
		}
		[DBDescriptor]
		public int StructureId
		{
			get {return structureId;}
			set {structureId = value;}
		}
		public string ParentField
		{
			get {return "StructureId";}
		}
		[DBDescriptor(Field = "StructurePointId", MustInsert = false)]
		public int StructurePointId
		{
			get {return structurePointId;}
			set {structurePointId = value;}
		}
		public int Identity
		{
			get {return StructurePointId;}
			set {StructurePointId = value;}
		}
		[DBDescriptor]
		public int X
		{
			get {return x;}
			set {x = value;}
		}
		public string IdentityField
		{
			get {return "StructurePointId";}
		}
		[DBDescriptor]
		public int Y
		{
			get {return y;}
			set {y = value;}
		}
		[DBDescriptor]
		public int Rank
		{
			get {return rank;}
			set {rank = value;}
		}
		#endregion
		#region IOrthoAnalysisVisitable
		/// <summary>
		/// Does nothing, so visitors get no callback for individual structure points.
		/// </summary>
		public void Accept(IOrthoAnalysisVisitor visitor)
		{

		}
		#endregion
		#region IPersistentChild Members

		public void ValidateForSave()
		{
		}

		#endregion

		/// <summary>
		/// Formats as [X:Y], for example [120:-4].
		/// </summary>
		public override string ToString()
		{
			return string.Format("[{0}:{1}]", x, y);
		}
		#region IPoint Members

		public bool IsStructurePoint
		{
			get { return true; }
		}

		public string Notes
		{
			get
			{
				throw new InvalidOperationException("The method is invalid in the current context.");
			}
			set
			{
				throw new InvalidOperationException("The method is invalid in the current context.");
			}
		}

		#endregion

		/// <summary>
		/// A point is set when X is positive or Y is non-zero. Examples: (0, 5) is set, while (-3,
		/// 0) and (0, 0) are not.
		/// </summary>
		public bool IsSet
		{
			get { return X > 0 || Y != 0; }
		}

		#region IComparable<StructurePoint> Members

		public int CompareTo(StructurePoint other)
		{
			if(other == null) throw new ArgumentNullException("other");
			return this.rank.CompareTo(other.rank);
		}

		#endregion

		#region IComparable Members

		/// <summary>
		/// Casts first, so a non-StructurePoint object throws InvalidCastException, and null
		/// reaches the generic overload, which throws ArgumentNullException.
		/// </summary>
		public int CompareTo(object obj)
		{
			StructurePoint sp = (StructurePoint)obj;
			return CompareTo(sp);
		}

		#endregion

		#region IPersistent Members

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
			// Identity 0 or less inserts and stores the returned key; otherwise this row is
			// updated by key.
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
			// Unsaved points are skipped; only this row is deleted.
			if(Identity <= 0) return;
			Constraint c = new Constraint(new Expression(IdentityField, "=", Identity));
			service.Delete(this, c);
		}

		#endregion
	}
}
