/*
 * Presents an analysis's points as a navigable sequence, one point per point definition, in the
 * definition's order. For each definition it reuses the analysis's stored point when there is one
 * and creates an unattached one otherwise. A cursor (index) tracks the current point: GetNextPoint
 * and SavePoint move it to the next unset point, and GetPointAt jumps it directly. The
 * UpdateIndexAtPointSave flag turns off the automatic moves. Removing a point only zeroes its
 * coordinates, and inserting is not supported.
 */
using System;
using System.Collections.Generic;

namespace AnalysisProcessor
{
	public class AnalysisPointSupplier : IPointSupplier
	{
		#region Private Fields

		private OrthoAnalysisBusinessObjects.Analysis analysis;
		private List<OrthoAnalysisBusinessObjects.Point> points;
		private int index;
		private bool updateIndexAtPointSave = true;

		#endregion

		#region Constructors

		public AnalysisPointSupplier(OrthoAnalysisBusinessObjects.Analysis analysis)
		{
			if (analysis == null) throw new ArgumentNullException("analysis");
			this.analysis = analysis;
			BuildPointsList();
			index = 0;
		}

		#endregion

		#region Private Methods
		//Build the point list.  
		private void BuildPointsList()
		{
			points = new List<OrthoAnalysisBusinessObjects.Point>(analysis.Definition.PointDefinitions.Count);
			foreach(OrthoAnalysisBusinessObjects.PointDefinition pointDefinition in analysis.Definition.PointDefinitions)
			{
				points.Add(GetPointByDefinition(pointDefinition));
			}
		}

		/// <summary>
		/// Returns the first stored point whose PointDefinitionId matches. When Points is null or
		/// has no match, it builds a new point that is not added to analysis.Points.
		/// </summary>
		private OrthoAnalysisBusinessObjects.Point GetPointByDefinition(OrthoAnalysisBusinessObjects.PointDefinition pointDefinition)
		{
			if(analysis.Points != null)
			{
				foreach (OrthoAnalysisBusinessObjects.Point point in analysis.Points)
				{
					if (point.PointDefinitionId == pointDefinition.PointDefinitionId)
					{
						return point;
					}
				}
				return CreatePoint(pointDefinition);
			}
			else
			{
				return CreatePoint(pointDefinition);
			}
		}

		private OrthoAnalysisBusinessObjects.Point CreatePoint(OrthoAnalysisBusinessObjects.PointDefinition pointDefinition)
		{
			OrthoAnalysisBusinessObjects.Point p = new OrthoAnalysisBusinessObjects.Point();
			p.Definition = pointDefinition;
			return p;
		}

		#endregion

		#region IPointSupplier Members

		/// <summary>
		/// If the flag is off and the current point is already set, the same set point is returned
		/// again.
		/// </summary>
		public IPoint GetNextPoint()
		{
			if(!points[index].IsSet)
			{
				return points[index];
			}
			else
			{
				if (updateIndexAtPointSave)
				{
					UpdateIndex();
				}
				return points[index];
			}
		}

		/// <summary>
		/// Searches forward from the point after the cursor, then wraps to the start, and stops at
		/// the first unset point. Example: set flags [yes, no, yes, yes] with index 2 checks 3,
		/// then 0, then lands on 1. If every point is set, the cursor goes to 0.
		/// </summary>
		private void UpdateIndex()
		{
			for (int i = index + 1; i < points.Count; i++)
			{
				if (!points[i].IsSet)
				{
					index = i;
					return;
				}
			}
			for (int i = 0; i < index; i++)
			{
				if (!points[i].IsSet)
				{
					index = i;
					return;
				}
			}
			index = 0;
		}

		/// <summary>
		/// The point must be one of this supplier's own instances; the local index only checks
		/// membership and leaves the cursor field alone. A point at (0,0) is moved to X = 1, so a
		/// saved point never carries the all-zero coordinates that RemovePoint writes.
		/// </summary>
		public void SavePoint(IPoint point)
		{
			int index = points.IndexOf((OrthoAnalysisBusinessObjects.Point)point);
			if (index < 0) throw new ArgumentException("point");
			if (point.X == 0 && point.Y == 0) point.X = 1;
			if (updateIndexAtPointSave)
			{
				UpdateIndex();
			}
		}

		/// <summary>
		/// Unlike the other lookups, this also moves the cursor, so the next GetNextPoint starts
		/// from here.
		/// </summary>
		public IPoint GetPointAt(int index)
		{
			this.index = index;
			return points[index];
		}

		/// <summary>
		/// Returns a fresh list on each call. Changing the list does not affect the supplier, but
		/// the point objects are shared.
		/// </summary>
		public List<IPoint> GetAllPoints()
		{
			List<IPoint> p = new List<IPoint>();
			foreach(OrthoAnalysisBusinessObjects.Point point in points)
			{
				p.Add(point);
			}
			return p;
		}

		public void RemovePointAt(int index)
		{
			IPoint point = points[index];
			RemovePoint(point);
		}

		public void RemovePoint(IPoint point)
		{
			point.X = 0;
			point.Y = 0;
		}

		public bool SupportsPointRemove
		{
			get { return true; }
		}

		public bool UpdateIndexAtPointSave
		{
			get { return updateIndexAtPointSave; }
			set { updateIndexAtPointSave = value; }
		}

		#region IPointSupplier Members

		public IPoint InsertPointAt(int index)
		{
			throw new InvalidOperationException("InsertPointAt is not valid in this context.");
		}

		public bool SupportsPointInsert
		{
			get { return false; }
		}

		#endregion

		#region IPointSupplier Members


		public void SaveChanges()
		{
			//Do nothing
		}

		#endregion
		#endregion
	}
}
