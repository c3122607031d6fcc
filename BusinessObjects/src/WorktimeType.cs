/*
 * Two work-time modes, DaysOfWeek and OddEven, numbered 0 and 1.
 */
namespace BusinessObjects
{
    public enum WorktimeType
    {
        DaysOfWeek,
        OddEven
    }
}
