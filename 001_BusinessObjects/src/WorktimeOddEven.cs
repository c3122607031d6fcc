using System;
using Common;

namespace BusinessObjects
{
    /// <summary>
    /// Two worktime slots, 8 and 9. Odd days of the month use slot 1, even days slot 0. Example:
    /// the 31st maps to 1, and the 1st of the next month also maps to 1.
    /// </summary>
    [DBDescriptorAttribute(TableName="Worktime")]
    public class WorktimeOddEven : Worktime {
        protected override int ItemCounterStart {
            get {
                return 8;
            }
        }

        protected override int ItemCounterEnd {
            get {
                return 9;
            }
        }

        public override WorktimeType WorkTimeType {
            get { return WorktimeType.OddEven; }
        }

        protected override int GetItemIndexByDate(DateTime date) {
            if(date.Day % 2 != 0)
                return 1;

           return 0;
        }
    }
}
