/*
 * Stores one analysis definition row and lazily loads five child collections (points, planes,
 * angles, relations, structures) whose parent is this definition's id. Each collection is built on
 * first use and is loaded from the database only when the id is positive, so a new definition
 * starts with empty collections. Points, angles and relations are ordered by Rank: the move
 * methods swap a rank with the sorted neighbour and sort again, and the add methods give a new
 * item the next rank. Save writes the row first, obtaining an id on insert, then sets that id as
 * ParentId on every collection and saves it. Delete removes dependent analyses, then the row, then
 * the children.
 */
using System;
using Common;

namespace OrthoAnalysisBusinessObjects
{
	/// <summary>
	/// Summary description for AnalysisDefinition.
	/// </summary>
	[DBDescriptor(TableName="AnalysisDefinition")]
	public class AnalysisDefinition: BusinessObjects.BusinessObject
	{
		/// <summary>
		/// Zero or less marks a definition that is not yet stored: the Ensure methods skip loading,
		/// Save inserts instead of updating, and Delete does nothing.
		/// </summary>
		private int analysisDefinitionId;
		private string name;
		private string description;
		/// <summary>
		/// Each collection field stays null until its Ensure method runs. After that it is reused,
		/// except that RefreshPointDefinitions can discard the point collection.
		/// </summary>
		private BusinessObjects.PersistentCollection<PointDefinition> pointDefinitions;
		private BusinessObjects.PersistentCollection<PlaneDefinition> planeDefinitions;
		private BusinessObjects.PersistentCollection<AngleDefinition> angleDefinitions;
		private BusinessObjects.PersistentCollection<RelationDefinition> relationDefinitions;
		private BusinessObjects.PersistentCollection<StructureDefinition> structuresDefinitions;

		/// <summary>
		/// Save overwrites this with the id returned by the service's Add when the definition is
		/// first stored.
		/// </summary>
		[DBDescriptor(Field="AnalysisDefinitionId", MustInsert=false)]
		public int AnalysisDefinitionId { get { return analysisDefinitionId; } set { analysisDefinitionId = value; } }
		
		[DBDescriptor(Field="Name")]
		public string Name { get { return name; } set { name = value; } }
		
		[DBDescriptor(Field="Description")]
		public string Description { get { return description; } set { description = value; } }

		/// <summary>
		/// Builds the collection with the current id as its parent. It is filled and sorted from
		/// the database only for a stored definition, and the loaded ranks are kept as stored.
		/// </summary>
		private void EnsurePointDefinitions()
		{
			if (pointDefinitions == null)
			{
				pointDefinitions = new BusinessObjects.PersistentCollection<PointDefinition>(analysisDefinitionId);

				if (analysisDefinitionId > 0)
				{
					pointDefinitions.FillFromDatabase();
					pointDefinitions.Sort();
				}
			}
		}

		/// <summary>
		/// Planes and structures are loaded without sorting or ranking.
		/// </summary>
		private void EnsurePlaneDefinitions()
		{
			if (planeDefinitions == null)
			{
				planeDefinitions = new BusinessObjects.PersistentCollection<PlaneDefinition>(analysisDefinitionId);

				if (analysisDefinitionId > 0)
					planeDefinitions.FillFromDatabase();
			}
		}

		/// <summary>
		/// After loading and sorting, ranks are renumbered by position, so stored ranks 2, 5, 9
		/// become 0, 1, 2 in memory. Relations get the same treatment, but points keep their stored
		/// ranks.
		/// </summary>
		private void EnsureAngleDefinitions()
		{
			if (angleDefinitions == null)
			{
				angleDefinitions = new BusinessObjects.PersistentCollection<AngleDefinition>(analysisDefinitionId);

				if (analysisDefinitionId > 0)
				{
					angleDefinitions.FillFromDatabase();
					angleDefinitions.Sort();
					int rank = 0;

					foreach (AngleDefinition angleDefinition in angleDefinitions)
						angleDefinition.Rank = rank++;
				}
			}
		}

		private void EnsureRelationDefinitions()
		{
			if (relationDefinitions == null)
			{
				relationDefinitions = new BusinessObjects.PersistentCollection<RelationDefinition>(analysisDefinitionId);

				if (analysisDefinitionId > 0)
				{
					relationDefinitions.FillFromDatabase();
					relationDefinitions.Sort();
					int rank = 0;

					foreach (RelationDefinition relationDefinition in relationDefinitions)
						relationDefinition.Rank = rank++;
				}
			}
		}

		private void EnsureStructuresDefinitions()
		{
			if (structuresDefinitions == null)
			{
				structuresDefinitions = new BusinessObjects.PersistentCollection<StructureDefinition>(analysisDefinitionId);

				if (analysisDefinitionId > 0)
					structuresDefinitions.FillFromDatabase();
			}
		}

		public BusinessObjects.PersistentCollection<PointDefinition> PointDefinitions 
		{ 
			get 
			{ 
				EnsurePointDefinitions();
				return pointDefinitions;
			} 
		}

		public BusinessObjects.PersistentCollection<PlaneDefinition> PlaneDefinitions 
		{ 
			get 
			{ 
				EnsurePlaneDefinitions();
				return planeDefinitions;
			} 
		}

		public BusinessObjects.PersistentCollection<AngleDefinition> AngleDefinitions 
		{ 
			get 
			{ 
				EnsureAngleDefinitions();
				return angleDefinitions;
			} 
		}

		public BusinessObjects.PersistentCollection<RelationDefinition> RelationDefinitions 
		{ 
			get 
			{ 
				EnsureRelationDefinitions();
				return relationDefinitions;
			} 
		}

		public BusinessObjects.PersistentCollection<StructureDefinition> StructureDefinitions 
		{ 
			get 
			{ 
				EnsureStructuresDefinitions();
				return structuresDefinitions;
			} 
		}

		/// <summary>
		/// Discards the cached point collection and reloads it, which drops any unsaved additions
		/// or rank changes it held.
		/// </summary>
		public void RefreshPointDefinitions()
		{
			pointDefinitions = null;
			EnsurePointDefinitions();
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException for a point that is not in the collection. Otherwise
		/// it sorts, and unless the point is first, swaps its Rank with the previous item and sorts
		/// again. With A at rank 0 and B at rank 1, moving B up leaves B at 0 and A at 1. The angle
		/// and relation move methods follow the same pattern on their own collections.
		/// </summary>
		public void MoveUpPointDefinition(PointDefinition pointDefinition)
		{
			EnsurePointDefinitions();

			if (pointDefinitions.Contains(pointDefinition))
			{
				pointDefinitions.Sort();
				int index = pointDefinitions.IndexOf(pointDefinition);

				// Already first?
				if (index == 0)
					return;
				
				PointDefinition exchangePointDefinition = pointDefinitions[index - 1];
				int rank = exchangePointDefinition.Rank;

				// Exchange ranks
				exchangePointDefinition.Rank = pointDefinition.Rank;
				pointDefinition.Rank = rank;

				// Sort again
				pointDefinitions.Sort();
			}
			else
				throw new ArgumentOutOfRangeException("pointDefinition");
		}

		/// <summary>
		/// Mirrors MoveUpPointDefinition: the last item stays where it is, and any other item swaps
		/// ranks with the next item.
		/// </summary>
		public void MoveDownPointDefinition(PointDefinition pointDefinition)
		{
			EnsurePointDefinitions();
			
			if (pointDefinitions.Contains(pointDefinition))
			{
				pointDefinitions.Sort();
				int index = pointDefinitions.IndexOf(pointDefinition);

				// Already last?
				if (index == pointDefinitions.Count - 1)
					return;

				PointDefinition exchangePointDefinition = pointDefinitions[index + 1];
				int rank = exchangePointDefinition.Rank;

				// Exchange ranks
				exchangePointDefinition.Rank = pointDefinition.Rank;
				pointDefinition.Rank = rank;

				// Sort again
				pointDefinitions.Sort();
			}
			else
				throw new ArgumentOutOfRangeException("pointDefinition");
		}

		public void MoveUpAngleDefinition(AngleDefinition angleDefinition)
		{
			EnsureAngleDefinitions();

			if (angleDefinitions.Contains(angleDefinition))
			{
				angleDefinitions.Sort();
				int index = angleDefinitions.IndexOf(angleDefinition);

				// Already first?
				if (index == 0)
					return;
				
				AngleDefinition exchangeAngleDefinition = angleDefinitions[index - 1];
				int rank = exchangeAngleDefinition.Rank;

				// Exchange ranks
				exchangeAngleDefinition.Rank = angleDefinition.Rank;
				angleDefinition.Rank = rank;

				// Sort again
				angleDefinitions.Sort();
			}
			else
				throw new ArgumentOutOfRangeException("angleDefinition");
		}

		public void MoveDownAngleDefinition(AngleDefinition angleDefinition)
		{
			EnsureAngleDefinitions();
			
			if (angleDefinitions.Contains(angleDefinition))
			{
				angleDefinitions.Sort();
				int index = angleDefinitions.IndexOf(angleDefinition);

				// Already last?
				if (index == angleDefinitions.Count - 1)
					return;

				AngleDefinition exchangeAngleDefinition = angleDefinitions[index + 1];
				int rank = exchangeAngleDefinition.Rank;

				// Exchange ranks
				exchangeAngleDefinition.Rank = angleDefinition.Rank;
				angleDefinition.Rank = rank;

				// Sort again
				angleDefinitions.Sort();
			}
			else
				throw new ArgumentOutOfRangeException("angleDefinition");
		}

		public void MoveUpRelationDefinition(RelationDefinition relationDefinition)
		{
			EnsureRelationDefinitions();

			if (relationDefinitions.Contains(relationDefinition))
			{
				relationDefinitions.Sort();
				int index = relationDefinitions.IndexOf(relationDefinition);

				// Already first?
				if (index == 0)
					return;
				
				RelationDefinition exchangeRelationDefinition = relationDefinitions[index - 1];
				int rank = exchangeRelationDefinition.Rank;

				// Exchange ranks
				exchangeRelationDefinition.Rank = relationDefinition.Rank;
				relationDefinition.Rank = rank;

				// Sort again
				relationDefinitions.Sort();
			}
			else
				throw new ArgumentOutOfRangeException("relationDefinition");
		}

		public void MoveDownRelationDefinition(RelationDefinition relationDefinition)
		{
			EnsureRelationDefinitions();
			
			if (relationDefinitions.Contains(relationDefinition))
			{
				relationDefinitions.Sort();
				int index = relationDefinitions.IndexOf(relationDefinition);

				// Already last?
				if (index == relationDefinitions.Count - 1)
					return;

				RelationDefinition exchangeRelationDefinition = relationDefinitions[index + 1];
				int rank = exchangeRelationDefinition.Rank;

				// Exchange ranks
				exchangeRelationDefinition.Rank = relationDefinition.Rank;
				relationDefinition.Rank = rank;

				// Sort again
				relationDefinitions.Sort();
			}
			else
				throw new ArgumentOutOfRangeException("relationDefinition");
		}

		public void AddPointDefinition(string name, string description)
		{
			PointDefinition pointDefinition = new PointDefinition();
			pointDefinition.Name = name;
			pointDefinition.Description = description;

			// The points are loaded first, so the rank follows the stored ranks.
			EnsurePointDefinitions();
			// With loaded ranks 0 to 4 the new point gets rank 5; in an empty collection it gets
			// 0.
			pointDefinition.Rank = NextRankNumber;
			pointDefinitions.Add(pointDefinition);
		}

		public void AddAngleDefinition(AngleDefinition angleDefinition)
		{
			EnsureAngleDefinitions();

			// Any Rank the caller set is replaced by the next free one, and the collection is
			// loaded first so that value accounts for stored angles.
			angleDefinition.Rank = NextAngleRankNumber;
			angleDefinitions.Add(angleDefinition);
		}

		public void AddRelationDefinition(RelationDefinition relationDefinition)
		{
			EnsureRelationDefinitions();

			relationDefinition.Rank = NextRelationRankNumber;
			relationDefinitions.Add(relationDefinition);
		}

		/// <summary>
		/// Returns the last element's Rank plus one. It does not load the collection itself, so it
		/// reads 0 until the points have been loaded.
		/// </summary>
		public int NextRankNumber
		{
			get
			{
				if (pointDefinitions == null || pointDefinitions.Count == 0)
					return 0;

				return ((PointDefinition)pointDefinitions[pointDefinitions.Count - 1]).Rank + 1;
			}
		}

		public int NextAngleRankNumber
		{
			get
			{
				if (angleDefinitions == null || angleDefinitions.Count == 0)
					return 0;

				return angleDefinitions[angleDefinitions.Count - 1].Rank + 1;
			}
		}

		public int NextRelationRankNumber
		{
			get
			{
				if (relationDefinitions == null || relationDefinitions.Count == 0)
					return 0;

				return relationDefinitions[relationDefinitions.Count - 1].Rank + 1;
			}
		}

		/// <summary>
		/// Makes sure point definitions has different rank for each definition
		/// </summary>
		private void AdjustRank()
		{
			// Renumbers by position, so ranks 3, 3, 7 become 0, 1, 2. The collection must already
			// be loaded, because it is used here without an Ensure call.
			for (int i = 0; i < pointDefinitions.Count; i ++)
			{
				pointDefinitions[i].Rank = i;
			}
		}

		public void Save()
		{
			// Fill from database all collections
			EnsurePointDefinitions();
			// All five collections are created here so that each one exists when its ParentId is
			// assigned below.
			EnsurePlaneDefinitions();
			EnsureAngleDefinitions();
			EnsureRelationDefinitions();
			EnsureStructuresDefinitions();

			// A new row is inserted and the id returned by Add becomes this definition's id. A
			// stored row is updated by matching its AnalysisDefinitionId.
			if (analysisDefinitionId <= 0)
				AnalysisDefinitionId = SystemService.ServiceFactory.Instance.SystemService.Add(this);
			else
			{
				Constraint constraint = new Constraint(new Common.Expression("AnalysisDefinitionId", "=", analysisDefinitionId));
				SystemService.ServiceFactory.Instance.SystemService.Update(this, constraint);
			}

			// Add all collections
			pointDefinitions.ParentId = AnalysisDefinitionId;
			// ParentId is set again before each save because a collection built while the
			// definition was new still carries parent 0.
			pointDefinitions.SaveAllToDatabase();

			planeDefinitions.ParentId = AnalysisDefinitionId;
			planeDefinitions.SaveAllToDatabase();

			angleDefinitions.ParentId = AnalysisDefinitionId;
			angleDefinitions.SaveAllToDatabase();

			relationDefinitions.ParentId = AnalysisDefinitionId;
			relationDefinitions.SaveAllToDatabase();

			structuresDefinitions.ParentId = AnalysisDefinitionId;
			structuresDefinitions.SaveAllToDatabase();
		}

		public void Delete()
		{
			// Does nothing for an unsaved definition. The children are loaded while the row still
			// exists, so they can be removed after it.
			if (AnalysisDefinitionId <= 0)
				return;

			// Fill from database all collections
			EnsurePointDefinitions();
			EnsurePlaneDefinitions();
			EnsureAngleDefinitions();
			EnsureRelationDefinitions();
			EnsureStructuresDefinitions();

			Common.ISystemService systemService = SystemService.ServiceFactory.Instance.SystemServiceCached;
			Constraint constraint = new Constraint(new Common.Expression("AnalysisDefinitionId", "=", AnalysisDefinitionId));

			// Delete all anlyses for this definition
			System.Collections.Generic.List<Analysis> analyses = SystemService.ServiceFactory.Instance.SystemServiceCached.Find<Analysis>(typeof(Analysis), constraint);
			// Every analysis stored under this definition is removed through its own Delete before
			// the definition row goes.
			foreach (Analysis analysis in analyses)
				analysis.Delete();

			// Delete all collections
			systemService.Delete(this, constraint);

			// Children are removed last, from the collections loaded above.
			pointDefinitions.DeleteAllFromDatabase();
			planeDefinitions.DeleteAllFromDatabase();
			angleDefinitions.DeleteAllFromDatabase();
			relationDefinitions.DeleteAllFromDatabase();
			structuresDefinitions.DeleteAllFromDatabase();
		}

		public static System.Collections.Generic.ICollection<AnalysisDefinition> AllAnalysisDefinitions
		{
			get
			{
				// Runs an unconstrained Find on the cached service on every read and returns all
				// stored definitions.
				return SystemService.ServiceFactory.Instance.SystemServiceCached.Find<AnalysisDefinition>(typeof(AnalysisDefinition));
			}
		}

		/// <summary>
		/// Returns false with PresentInPlanes when any plane uses the point as either end, compared
		/// with ==. This check also loads the planes. A stored point definition is then refused
		/// with PresentInPoints if any Point row with its id has both X and Y above 0. An unsaved
		/// point definition that no plane uses can always be deleted.
		/// </summary>
		public bool CanDeletePointDefinition(PointDefinition pointDefinition, out CannotDeleteDefinitionReason reason)
		{
			reason = CannotDeleteDefinitionReason.None;

			// Check planes
			foreach (PlaneDefinition planeDefinition in PlaneDefinitions)
				if (planeDefinition.PointDefinition1 == pointDefinition || 
					planeDefinition.PointDefinition2 == pointDefinition)
				{
					reason = CannotDeleteDefinitionReason.PresentInPlanes;
					return false;
				}

			// Check point
			if (pointDefinition.PointDefinitionId > 0)
			{
				// Find points
				Constraint c = new Constraint(new Common.Expression("PointDefinitionId", "=", pointDefinition.PointDefinitionId));
				c.AddExpression(new Common.Expression("X", ">", 0));
				c.AddExpression(new Common.Expression("Y", ">", 0));
				System.Collections.Generic.IList<Point> points = SystemService.ServiceFactory.Instance.SystemServiceCached.Find<Point>(typeof(Point), c);

				bool value = points.Count == 0;

				reason = value ? CannotDeleteDefinitionReason.None : CannotDeleteDefinitionReason.PresentInPoints;
				return value;
			}
			else
				return true;
		}

		/// <summary>
		/// Refuses a plane that any angle or relation uses as either of its planes. Unlike
		/// CanDeletePointDefinition, it reports no reason.
		/// </summary>
		public bool CanDeletePlaneDefinition(PlaneDefinition planeDefinition)
		{
			// Check angles
			foreach (AngleDefinition angleDefinition in AngleDefinitions)
				if (angleDefinition.PlaneDefinition1 == planeDefinition || 
					angleDefinition.PlaneDefinition2 == planeDefinition)
					return false;

			// Check relations
			foreach (RelationDefinition relationDefinition in RelationDefinitions)
				if (relationDefinition.PlaneDefinition1 == planeDefinition || 
					relationDefinition.PlaneDefinition2 == planeDefinition)
					return false;

			return true;
		}

		public override string ToString()
		{
			return string.Format("{0}, {1}", name, description);
		}
	}
}
