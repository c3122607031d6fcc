/*
 * Drives the editing of one analysis. On construction it builds one FacialStructure per structure
 * definition, reusing saved ones, and creates an analysis point supplier. When structures exist,
 * it also creates a structure point supplier for the current structure. Point reads and edits go
 * to whichever supplier the Mode setter selected, so Mode must be assigned before any of those
 * calls. Planes, angles and relations are derived on demand from the set analysis points, while a
 * command list with a pointer gives undo and redo. Save flushes both suppliers, writes the
 * analysis and records the pointer, which IsModified compares against.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using OrthoAnalysisBusinessObjects;
using OrthoAnalysisBusinessObjects.ActionCommands;
using HelperPlane = OrthoAnalysisBusinessObjects.HelperPlane.HelperPlane;

using Point = OrthoAnalysisBusinessObjects.Point;

namespace AnalysisProcessor
{
    public class AnalysisProcessor
    {
        private Analysis analysis;
        /// <summary>
        /// One entry per structure definition, in definition order, built by the constructor;
        /// CurrentStructure only accepts members of this list.
        /// </summary>
        private List<FacialStructure> allStructuresList = null;
        private FacialStructure currentStructure;

        private IPointSupplier analysisPointSupplier;
        private IPointSupplier structurePointSupplier;
        /// <summary>
        /// Null until Mode is first assigned; every point call below delegates to it.
        /// </summary>
        private IPointSupplier currentSupplier;
        
        private AnalysisProcessorMode mode;


        /// <summary>
        /// Undo history: actionCommandPointer is the index of the last applied command, -1 when
        /// none is applied, and entries after it can be redone.
        /// </summary>
        private List<IActionCommand> actionCommands = new List<IActionCommand>();
        private List<HelperPlane> helperPlanes = new List<HelperPlane>();
        private int actionCommandPointer = -1;
        /// <summary>
        /// History position at the last Save; -1 matches an empty history, and -2 marks a save
        /// point that no reachable position can match.
        /// </summary>
        private int lastSavedActionPointer = -1;

        public AnalysisProcessor(Analysis analysis)
        {
            if(analysis == null)
                throw new ArgumentNullException("analysis");
            this.analysis = analysis;

            allStructuresList = GetFacialStructuresList();

            // With no structure definitions, structurePointSupplier stays null and structure mode
            // cannot be selected.
            if(allStructuresList.Count > 0)
            {
                currentStructure = allStructuresList[0];
                structurePointSupplier = new StructurePointSupplier(allStructuresList, currentStructure);
            }
            
            analysisPointSupplier = new AnalysisPointSupplier(analysis);
        }

        private List<FacialStructure> GetFacialStructuresList()
        {
            List<FacialStructure> list = new List<FacialStructure>();
            if(analysis.Definition.StructureDefinitions == null)
                return list;
            // Each definition yields exactly one structure, saved or new, so the list length
            // equals the definition count.
            foreach (StructureDefinition definition in analysis.Definition.StructureDefinitions)
            {
                list.Add(GetStructureByDefinitionId(definition.StructureDefinitionId));                
            }
            return list;
        }

        /// <summary>
        /// Returns the saved structure whose DefinitionId matches, or a new unsaved one that only
        /// reaches analysis.Structures when Save runs.
        /// </summary>
        private FacialStructure GetStructureByDefinitionId(int structureDefinitionId)
        {
            if(analysis.Structures != null)
            {
                foreach (FacialStructure structure in analysis.Structures)
                {
                    if (structure.DefinitionId == structureDefinitionId)
                        return structure;
                }
                return CreateNewStructure(structureDefinitionId);
            }
            return CreateNewStructure(structureDefinitionId);
        }

        private FacialStructure CreateNewStructure(int structureDefinitionId)
        {
            FacialStructure structure = new FacialStructure();
            structure.DefinitionId = structureDefinitionId;
            return structure;
        }        

        public IPoint GetNextPoint()
        {
            return currentSupplier.GetNextPoint();
        }

        public void SavePoint(IPoint point)
        {
            currentSupplier.SavePoint(point);
        }

        public IPoint GetPointAt(int index)
        {
            return currentSupplier.GetPointAt(index);
        }

        public List<FacialStructure> GetAllStructures()
        {
            return allStructuresList;
        }

        public AnalysisProcessorMode Mode
        {
            get { return mode; }
            set
            {
                // Any mode other than Analysis is treated as structure mode and throws when no
                // structure supplier exists.
                if (value == AnalysisProcessorMode.Analysis)
                    currentSupplier = analysisPointSupplier;
                else
                {
                    if (structurePointSupplier == null)
                        throw new ArgumentException("mode");
                    currentSupplier = structurePointSupplier;
                }
                mode = value;
            }
        }

        /// <summary>
        /// Saves the old supplier's changes before building a supplier for currentStructure. The
        /// new supplier becomes current only if structure mode was active, so analysis mode is left
        /// untouched.
        /// </summary>
        public void RefreshStructureSuplier()
        {
            bool newCurrentSet = (currentSupplier == structurePointSupplier);
            structurePointSupplier.SaveChanges();
            structurePointSupplier = new StructurePointSupplier(allStructuresList, currentStructure);
            if(newCurrentSet)
                currentSupplier = structurePointSupplier;
        }


        public FacialStructure CurrentStructure
        {
            get { return currentStructure; }
            set
            {
                if (!allStructuresList.Contains(value))
                    throw new ArgumentException("value");
                if(currentStructure != value)
                {
                    currentStructure = value;
                    RefreshStructureSuplier();                    
                }
            }
        }

        public List<IPoint> GetAllAnalysisPoints()
        {
            return analysisPointSupplier.GetAllPoints();
        }

        public List<IPoint> GetAllPoints()
        {
            return currentSupplier.GetAllPoints();
        }

        
        /// <summary>
        /// Rebuilt on each call from the analysis supplier's points, each cast to the concrete
        /// Point, so a supplier returning another IPoint type makes this throw. A plane needing
        /// point definitions 1 and 2 is produced only when both points are set; with only 1 set it
        /// is left out.
        /// </summary>
        public List<Plane> CreateAvailablePlanes()
        {
            List<Plane> planes = new List<Plane>();
            List<IPoint> allAnalysisPoints = analysisPointSupplier.GetAllPoints();
            List<Point> allAnalysisPointsConverted = new List<Point>(allAnalysisPoints.Count);
            foreach (IPoint basePoint in allAnalysisPoints)
            {
                allAnalysisPointsConverted.Add((Point)basePoint);
            }

            foreach (PlaneDefinition planeDefinition in analysis.Definition.PlaneDefinitions)
            {
                Point point1, point2;
                if (IsPlaneReady(planeDefinition, allAnalysisPointsConverted, out point1, out point2))
                {
                    Plane plane = new Plane();
                    plane.Definition = planeDefinition;
                    plane.Point1 = point1;
                    plane.Point2 = point2;
                    planes.Add(plane);
                }
            }
            return planes;
        }

        /// <summary>
        /// Unset points are skipped, and the scan stops as soon as both definition ids have a
        /// match.
        /// </summary>
        private bool IsPlaneReady(PlaneDefinition planeDefinition, 
            List<Point> points, out Point point1, out Point point2)
        {
            bool p1Found = false, p2Found = false;
            point1 = null;
            point2 = null;
            foreach (Point point in points)
            {
                if (!point.IsSet)
                    continue;
                if (point.Definition.PointDefinitionId == planeDefinition.PointDefinitionId1)
                {
                    p1Found = true;
                    point1 = point;
                }
                if (point.Definition.PointDefinitionId == planeDefinition.PointDefinitionId2)
                {
                    p2Found = true;
                    point2 = point;
                }
                if (p1Found && p2Found)
                    break;
            }
            return p1Found && p2Found;
        }
        /// <summary>
        /// Recomputes planes on each call, so angles reflect the current points; an angle is kept
        /// only when both of its planes exist.
        /// </summary>
        public List<Angle> CreateAvailableAngles()
        {
            List<Angle> angles = new List<Angle>();
            List<Plane> planes = CreateAvailablePlanes();
            foreach(AngleDefinition definition in analysis.Definition.AngleDefinitions)
            {
                Plane plane1, plane2;
                if (IsAngleReady(definition, planes, out plane1, out plane2))
                {
                    Angle angle = new Angle(definition, plane1, plane2);
                    angles.Add(angle);
                }
            }
            return angles;
        }
        public List<Relation> CreateAvailableRelations()
        {
            List<Relation> relations = new List<Relation>();
            List<Plane> planes = CreateAvailablePlanes();
            foreach (RelationDefinition definition in analysis.Definition.RelationDefinitions)
            {
                Plane plane1, plane2;
                if (IsRelationReady(definition, planes, out plane1, out plane2))
                {
                    Relation relation = new Relation(definition, plane1, plane2);
                    relations.Add(relation);
                }
            }
            return relations;
        }

        /// <summary>
        /// There is no early exit, so if several planes match one id, the last one in the list is
        /// returned.
        /// </summary>
        private bool IsRelationReady(RelationDefinition relationDefinition,
            List<Plane> planes, out Plane plane1, out Plane plane2)
        {
            bool p1Found = false, p2Found = false;
            plane1 = null;
            plane2 = null;
            foreach (Plane plane in planes)
            {

                if (plane.Definition.PlaneDefinitionId == relationDefinition.PlaneDefinitionId1)
                {
                    p1Found = true;
                    plane1 = plane;
                }
                if (plane.Definition.PlaneDefinitionId == relationDefinition.PlaneDefinitionId2)
                {
                    p2Found = true;
                    plane2 = plane;
                }
            }
            return p1Found && p2Found;
        }
       
        /// <summary>
        /// Same matching as IsRelationReady, against the angle definition's two plane ids.
        /// </summary>
        private bool IsAngleReady(AngleDefinition angleDefinition, 
            List<Plane> planes, out Plane plane1, out Plane plane2)
        {
            bool p1Found = false, p2Found = false;
            plane1 = null;
            plane2 = null;
            foreach (Plane plane in planes)
            {
                
                if (plane.Definition.PlaneDefinitionId == angleDefinition.PlaneDefinitionId1)
                {
                    p1Found = true;
                    plane1 = plane;
                }
                if (plane.Definition.PlaneDefinitionId == angleDefinition.PlaneDefinitionId2)
                {
                    p2Found = true;
                    plane2 = plane;
                }
            }
            return p1Found && p2Found;
        }

        public Analysis Analysis
        {
            get { return analysis; }
        }

        public void Accept(IOrthoAnalysisVisitor visitor)
        {
            visitor.VisitProcessor(this);
        }

        public void RemovePointAt(int index)
        {
            currentSupplier.RemovePointAt(index);
        }

        public void RemovePoint(IPoint point)
        {
            currentSupplier.RemovePoint(point);            
        }

        public bool SupportsPointRemove
        {
            get { return currentSupplier.SupportsPointRemove; }
        }

        /// <summary>
        /// Flushes supplier edits first, so the structures and points written below carry them.
        /// </summary>
        public void Save()
        {
            if (structurePointSupplier != null)
                structurePointSupplier.SaveChanges();
            analysisPointSupplier.SaveChanges();
            // Replaces the structures collection with every structure in the list, so new
            // structures created in the constructor are saved too.
            analysis.Structures = new PersistentCollection<FacialStructure>(analysis.AnalysisId);
            foreach(FacialStructure structure in allStructuresList)
            {
                analysis.Structures.Add(structure);
            }

            List<IPoint> analysisPoints = analysisPointSupplier.GetAllPoints();
            if(analysis.Points == null)
                analysis.Points = new PersistentCollection<Point>(analysis.AnalysisId);
            else
                analysis.Points.Clear();
            // Only set points are written; unset ones are left out of the saved collection.
            foreach(IPoint point in analysisPoints)
            {
                if(point.IsSet)                
                    analysis.Points.Add((Point)point);
            }
            analysis.Save();
            // Marks the current history position as saved, so IsModified is false until the
            // pointer moves.
            lastSavedActionPointer = actionCommandPointer; 
        }

        /// <summary>
        /// Appending always moves the pointer to the newest command; commands that were undone are
        /// discarded first.
        /// </summary>
        public void AddActionCommand(IActionCommand actionCommand)
        {
            // The saved position lies in the redo tail about to be discarded, so -2 keeps
            // IsModified true until the next Save.
            if (lastSavedActionPointer > actionCommandPointer)
                lastSavedActionPointer = -2;
            // Example: with 5 commands and the pointer at 2, indices 3 and 4 are removed (count
            // 5-2-1), the new command lands at 3 and the pointer becomes 3.
            actionCommands.RemoveRange(actionCommandPointer + 1, actionCommands.Count - actionCommandPointer - 1);
            actionCommands.Add(actionCommand);
            actionCommandPointer = actionCommands.Count - 1;
        }

        public void UndoLastAction()
        {
            if(!CanUndo)
                throw new InvalidOperationException("There is no action to undo");
            // Undoes the command at the pointer and then steps back, so the pointer always names
            // the last applied command.
            IActionCommand actionCommand = actionCommands[actionCommandPointer];
            actionCommand.Undo();
            actionCommandPointer--;
        }

        public void RedoLastAction()
        {
            if(!CanRedo)
                throw new InvalidOperationException("There is no action to redo");
            // Steps forward first, then redoes the command now at the pointer.
            actionCommandPointer++;
            IActionCommand actionCommand = actionCommands[actionCommandPointer];
            actionCommand.Redo();
        }

        public bool CanUndo
        {
            get { return actionCommandPointer >= 0; }
        }

        public bool CanRedo
        {
            get { return actionCommandPointer < (actionCommands.Count - 1); }
        }

        public bool UpdateIndexAtPointSave
        {
            get { return currentSupplier.UpdateIndexAtPointSave; }
            set{ currentSupplier.UpdateIndexAtPointSave = value; }
        }

        public bool SupportsPointInsert
        {
            get { return currentSupplier.SupportsPointInsert; }
        }

        public IPoint InsertPointAt(int index)
        {
            return currentSupplier.InsertPointAt(index);
        }

        /// <summary>
        /// Helper planes live only in this list; Save does not write them.
        /// </summary>
        public void CreateHelperPlane(Point basePoint, Plane basePlane, int angle)
        {
            HelperPlane helperPlane = HelperPlane.BuildHelperPlane(basePoint, basePlane, angle);
            helperPlanes.Add(helperPlane);
        }

        public List<HelperPlane> HelperPlanes
        {
            get { return helperPlanes; }
        }

        public bool IsModified
        {
            // Any history position other than the save point counts as modified.
            get { return lastSavedActionPointer != actionCommandPointer; }
        }
    }
}
