using System;
using Common;

namespace BusinessObjects
{
    /// <summary>
    /// Two worktime slots, 8 and 9. Odd days of the month use item 0 (slot 8, ODD_DAYS), even
    /// days item 1 (slot 9, EVEN_DAYS). Example: the 31st maps to 0, and the 1st of the next
    /// month also maps to 0.
    /// </summary>
    [DBDescriptorAttribute(TableName="Worktime")]
    public class WorktimeOddEven : Worktime {
        protected override int ItemCounterStart {
            get {
                return WorktimeItem.ODD_DAYS;
            }
        }

        protected override int ItemCounterEnd {
            get {
                return WorktimeItem.EVEN_DAYS;
            }
        }

        public override WorktimeType WorkTimeType {
            get { return WorktimeType.OddEven; }
        }

        protected override int GetItemIndexByDate(DateTime date) {
            if(date.Day % 2 != 0)
                return 0;

           return 1;
        }
    }
}
