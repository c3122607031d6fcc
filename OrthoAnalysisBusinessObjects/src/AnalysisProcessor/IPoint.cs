/*
 * An editable point with coordinates and notes, plus read-only flags for whether it is placed and
 * whether it is a structure point.
 */
namespace AnalysisProcessor
{
    public interface IPoint
    {
        int X { get; set; }
        int Y { get; set; }
        bool IsStructurePoint { get; }
        string Notes { get; set; }
        bool IsSet { get; }
    }
}
