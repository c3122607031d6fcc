/*
 * Hands out the points of one facial structure for placement in order, keeping a sorted working
 * copy next to the structure's own list. The constructor and UpdateIndex move the index to the
 * end, appending a fresh point when the last one is already set; GetNextPoint returns the point at
 * that index and SavePoint stores it back into both lists. Removals and inserts change both lists
 * at the same position and renumber ranks, and SaveChanges rebuilds the structure's list from the
 * working copy.
 */
using System;
using System.Collections.Generic;
using OrthoAnalysisBusinessObjects;

namespace AnalysisProcessor
{
    public class StructurePointSupplier : IPointSupplier
    {
        /// <summary>
        /// The structure being edited; SavePoint, RemovePointAt and InsertPointAt change its
        /// StructurePoints list, and SaveChanges rebuilds that list.
        /// </summary>
        private FacialStructure structure;
        private List<FacialStructure> structuresList;
        /// <summary>
        /// Working copy of the structure's points, sorted at construction; GetAllPoints hands out
        /// this same list object, so callers see and make live changes.
        /// </summary>
        private List<IPoint> currentStructurePoints;
        /// <summary>
        /// Current position: read by GetNextPoint and SavePoint, and moved by UpdateIndex,
        /// GetPointAt and InsertPointAt.
        /// </summary>
        private int index; 
        /// <summary>
        /// When true, each SavePoint moves the index on through UpdateIndex; when false the index
        /// stays on the slot just saved.
        /// </summary>
        private bool updateIndexAtPointSave = true;
        
        public StructurePointSupplier(List<FacialStructure> structuresList, FacialStructure structure)
        {
            if (structuresList == null)
            {
                throw new ArgumentNullException("structuresList");
            }
            
            if (structure == null)
            {
                throw new ArgumentNullException("structure");
            }

            this.structuresList = structuresList;
            this.structure = structure;
            currentStructurePoints = new List<IPoint>();
            foreach (IPoint p in this.structure.StructurePoints)
            {
                currentStructurePoints.Add(p);
            }
            currentStructurePoints.Sort();
            // An empty structure gets one new point with rank 0, since GetRank returns 0 for an
            // empty list.
            if (currentStructurePoints.Count == 0)
            {
                StructurePoint point = new StructurePoint();
                point.Rank = GetRank();
                currentStructurePoints.Add(point);    
            }
            // Starts on the trailing unset point, appending one if every point is already placed.
            UpdateIndex();
        }
        
        /// <summary>
        /// Next rank is the last point's rank plus one, e.g. ranks 0, 1, 2 give 3; only the last
        /// element is read, so the result exceeds every rank only while the list is in rank order.
        /// </summary>
        private int GetRank()
        {
            if (currentStructurePoints.Count == 0)
            {
                return 0;
            }
                        
            return ((StructurePoint)currentStructurePoints[currentStructurePoints.Count - 1]).Rank + 1;
        }
        
        /// <summary>
        /// Does not advance; the index moves only through SavePoint (via UpdateIndex), GetPointAt
        /// or InsertPointAt.
        /// </summary>
        public IPoint GetNextPoint()
        {
            return currentStructurePoints[index];
        }
        
        public void SavePoint(IPoint point)
        {
            // A point not yet in the structure's list is appended; a point already there is
            // written to the slot at the current index.
            int i = structure.StructurePoints.IndexOf((StructurePoint)point);
            if (i < 0)
            {
                structure.StructurePoints.Add((StructurePoint)point);
            }
            else
            {
                structure.StructurePoints[index] = (StructurePoint)point;
            }

            // The working copy always takes the point at the current index, so GetPointAt or
            // InsertPointAt must set that index first when an earlier point is being edited.
            currentStructurePoints[index] = point;

            if (updateIndexAtPointSave)
            {
                UpdateIndex();
            }
            
        }

        /// <summary>
        /// Moves the index to the last point if it is still unset; otherwise appends a new point
        /// with the next rank and moves there. Example: three set points ranked 0 to 2 gain a
        /// fourth ranked 3, and the index becomes 3.
        /// </summary>
        private void UpdateIndex()
        {
            int i;
            i = currentStructurePoints.Count - 1;
            if (i <= -1)
            {
                IPoint p = new StructurePoint();
                ((StructurePoint)p).Rank = GetRank();
                currentStructurePoints.Add(p);
                index = currentStructurePoints.Count - 1;
            }
            else
            {
                if (currentStructurePoints[i].IsSet)
                {
                    IPoint p = new StructurePoint();
                    ((StructurePoint)p).Rank = GetRank();
                    currentStructurePoints.Add(p);
                    index = currentStructurePoints.Count - 1;
                }
                else
                {
                    index = i;
                }
            }
        }

        /// <summary>
        /// Besides returning the point, this makes it current so that the next SavePoint writes to
        /// this slot; an index outside 0..Count-1 throws.
        /// </summary>
        public IPoint GetPointAt(int index)
        {
            if (index >= 0 && index < currentStructurePoints.Count)
            {
                this.index = index;
                return currentStructurePoints[index];
            }
            
            throw new ArgumentOutOfRangeException("index");
        }
        
        /// <summary>
        /// Returns the internal list itself, not a copy.
        /// </summary>
        public List<IPoint> GetAllPoints()
        {
            return currentStructurePoints;
        }
        
        public void RemovePointAt(int index)
        {
            // Negative indexes (such as -1 from RemovePoint when the point is absent) and the last
            // position are ignored, so the trailing point cannot be removed here.
            if (index < 0 || index >= currentStructurePoints.Count - 1)
            {
                return;
            }

            currentStructurePoints.RemoveAt(index);
            // Removes by the same position in the structure's list, so both lists must be in the
            // same order.
            structure.StructurePoints.RemoveAt(index);
            // Renumbers ranks to match positions, e.g. ranks 0, 1, 2, 3 with index 1 removed
            // become 0, 1, 2.
            for (int i = 0; i < currentStructurePoints.Count; i++)
            {
                ((StructurePoint)currentStructurePoints[i]).Rank = i;
            }

            UpdateIndex();
        }

        public void RemovePoint(IPoint point)
        {
            int index = currentStructurePoints.IndexOf(point);
            
            RemovePointAt(index);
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
        

        /// <summary>
        /// The rank from GetRank is temporary; the loop below renumbers every point by position.
        /// List.Insert throws for an index below 0 or above Count.
        /// </summary>
        public IPoint InsertPointAt(int index)
        {
            IPoint point = new StructurePoint();
            ((StructurePoint)point).Rank = GetRank();
            currentStructurePoints.Insert(index, point);
            structure.StructurePoints.InsertAt(index, (StructurePoint)point);
            // The inserted point becomes current, so the next SavePoint fills it.
            this.index = index;
            
            for (int i = 0; i < currentStructurePoints.Count; i++)
            {
                ((StructurePoint)currentStructurePoints[i]).Rank = i;
            }
            return point;
        }

        public bool SupportsPointInsert
        {
            get { return true; }
        }
        
        /// <summary>
        /// The working copy becomes authoritative: the structure's list is cleared and refilled in
        /// working order, with ranks set to 0, 1, 2 and so on.
        /// </summary>
        public void SaveChanges()
        {
            structure.StructurePoints.Clear();
            int index = 0;
            foreach (IPoint point in currentStructurePoints)
            {
                StructurePoint structurePoint = (StructurePoint)point;
                structurePoint.Rank = index;
                structure.StructurePoints.Add(structurePoint);
                index++;
            }
        }
    }
}
