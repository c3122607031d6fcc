using System;
using System.Collections.Generic;

using AnalysisProcessor;

namespace OrthoAnalysisBusinessObjects
{
	/// <summary>
	/// MementoVisitor is used to store and restore points coordinates
	/// </summary>
	public class MementoVisitor: IOrthoAnalysisVisitor
	{
		private MementoMode mode;
		/// <summary>
		/// Saved coordinates are keyed by point object identity, so restoring only works on the
		/// same instances that were remembered.
		/// </summary>
		private Dictionary<IPoint, HelperPlane.HelperPoint> mementoData;

		public MementoVisitor()
		{
			mode = MementoMode.RememberState;
		}

		public MementoMode Mode 
		{ 
			get 
			{ 
				return mode; 
			} 
			set 
			{
				// RestoreState is refused until a memento exists, which means at least one
				// analysis has been visited in RememberState mode.
				if (value == MementoMode.RestoreState && mementoData == null)
					throw new InvalidOperationException("Cannot accept this mode");

				mode = value; 
			}
		}

		private void EnsureMementoData()
		{
			if (mementoData == null)
			{
				mementoData = new Dictionary<IPoint, HelperPlane.HelperPoint>();
			}
		}

		private void CreateAnalysisMemento(Analysis analysis)
		{
			// First stage, just save all points
			// Take a look at all the analysis and storing all the points
			foreach (IPoint point in analysis.Points)
			{
				// The indexer overwrites earlier entries, so remembering again replaces the
				// previous snapshot for each point.
				mementoData[point] = new HelperPlane.HelperPoint(point.X, point.Y);
			}
			
			// Store all points in structures
			foreach (FacialStructure structure in analysis.Structures)
			{
				foreach (IPoint structurePoint in structure.StructurePoints)
				{
					mementoData[structurePoint] = new HelperPlane.HelperPoint(structurePoint.X, structurePoint.Y);
				}
			}
		}

		private void RestoreAnalysisMemento(Analysis analysis)
		{
			// First stage, just restore all points
			foreach (IPoint point in analysis.Points)
			{
				// Analysis points that were not remembered keep their current position.
				if (mementoData.ContainsKey(point))
				{
					point.X = mementoData[point].X;
					point.Y = mementoData[point].Y;
				}
			}
			
			// Restore all points in structures
			foreach (FacialStructure structure in analysis.Structures)
			{
				foreach (IPoint structurePoint in structure.StructurePoints)
				{
					// Structure points that were not remembered keep their current position.
					if (mementoData.ContainsKey(structurePoint))
					{
						structurePoint.X = mementoData[structurePoint].X;
						structurePoint.Y = mementoData[structurePoint].Y;
					}
				}
			}
		}

		#region IOrthoAnalysisVisitor Members

		public void VisitAnalysis(global::OrthoAnalysisBusinessObjects.Analysis analysis)
		{
			EnsureMementoData();

			// Which mode should we work in
			if (mode == MementoMode.RememberState)
				CreateAnalysisMemento(analysis);
			else
				RestoreAnalysisMemento(analysis);
		}

		public void VisitPoint(global::OrthoAnalysisBusinessObjects.Point point)
		{
		}
		
		public void VisitPlane(global::OrthoAnalysisBusinessObjects.Plane plane)
		{
		}
		
		public void VisitAngle(global::OrthoAnalysisBusinessObjects.Angle angle)
		{
		}

		public void VisitRelation(global::OrthoAnalysisBusinessObjects.Relation relation)
		{
		}

		public void VisitStructure(global::OrthoAnalysisBusinessObjects.FacialStructure structure)
		{
		}

		public void VisitProcessor(global::AnalysisProcessor.AnalysisProcessor processor)
		{
		}

		#endregion
	}
}
