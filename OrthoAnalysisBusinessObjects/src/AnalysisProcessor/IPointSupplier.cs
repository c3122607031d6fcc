/*
 * Source of points for placement: GetNextPoint gives the current target and SavePoint stores it
 * back. Index methods read, insert or remove points, the Supports flags report which edits the
 * source allows, and SaveChanges writes the working list back.
 */
using System.Collections.Generic;

namespace AnalysisProcessor
{
    public interface IPointSupplier
    {
        IPoint GetNextPoint();
        void SavePoint (IPoint point);
        IPoint GetPointAt(int index);
        List<IPoint> GetAllPoints();
        void RemovePointAt(int index);
        void RemovePoint(IPoint point);
        IPoint InsertPointAt(int index);
        bool SupportsPointRemove { get; }
        bool SupportsPointInsert { get; }
        
        bool UpdateIndexAtPointSave { get; set; }
        
        void SaveChanges();
        
    }
}
