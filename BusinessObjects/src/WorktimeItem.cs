/*
 * Holds one day's hours of a schedule, keyed by the day number in DBDay: start and end, an
 * optional lunch break and whether the day is worked. It saves itself through the service given to
 * it. It also exposes display strings and fractional-hour values that Worktime uses for its time
 * checks.
 */
using System;
using System.Data;
using Common;
using Constraint = Common.Constraint;
using SystemService;

namespace BusinessObjects
{
    [DBDescriptor(TableName = "WorktimeItem")]
    public class WorktimeItem : BusinessObject
    {
        #region public constants for Db Day that are not present in the Day enumeration

        /// <summary>
        /// DBDay values beyond the weekday numbers 1 to 7, used for items that cover odd or even
        /// dates.
        /// </summary>
        public const int ODD_DAYS = 8;
        public const int EVEN_DAYS = 9;

        #endregion

        [DBDescriptor(IsIdentity = true)]
        public int WorktimeItemId
        {
            get;
            set;
        }
        [DBDescriptor]
        public int WorktimeId
        {
            get;
            set;
        }
        [DBDescriptor]
        public int StartHour
        {
            get;
            set;
        }
        [DBDescriptor]
        public int StartMinute
        {
            get;
            set;
        }
        [DBDescriptor]
        public int EndHour
        {
            get;
            set;
        }
        [DBDescriptor]
        public int EndMinute
        {
            get;
            set;
        }
        [DBDescriptor]
        public bool HasLunchBreak
        {
            get;
            set;
        }
        [DBDescriptor]
        public int LunchBreakStartHour
        {
            get;
            set;
        }
        [DBDescriptor]
        public int LunchBreakStartMinute
        {
            get;
            set;
        }

        [DBDescriptor]
        public int LunchBreakEndHour
        {
            get;
            set;
        }

        [DBDescriptor]
        public int LunchBreakEndMinute
        {
            get;
            set;
        }

        [DBDescriptor]
        public int DBDay
        {
            get;
            set;
        }
        [DBDescriptor]
        public bool IsWorkingDay
        {
            get;
            set;
        }

        /// <summary>
        /// Back-reference set by Worktime when it loads or generates its items. It carries no
        /// DBDescriptor, so InitializeFromDataRow never fills it.
        /// </summary>
        internal Worktime Worktime
        {
            get;
            set;
        }

        public void Save(ISystemService service)
        {
            // Worktime.Save resets the id to 0 before calling, so within that flow this always
            // inserts.
            if (WorktimeItemId <= 0)
            {
                this.WorktimeItemId = service.Add(this);
            }
            else
            {
                service.Update(this, new Common.Constraint(new Expression("WorktimeItemId", "=", WorktimeItemId)));
            }
        }

        public string DayName
        {
            get
            {
                // Any DBDay outside 1 to 9 makes this throw, since GetDayNameByIndex has no
                // fallback name.
                return GetDayNameByIndex(DBDay);
            }
        }
        
        public string FormattedStart
        {
            get
            {
                if (!IsWorkingDay)
                {
                    return "-";
                }
                return FormatTime(StartHour, StartMinute);
            }
        }

        public string FormattedEnd
        {
            get
            {
                if (!IsWorkingDay)
                {
                    return "-";
                }
                return FormatTime(EndHour, EndMinute);
            }
        }

        public string FormattedLunchStart
        {
            get
            {
                // Returns "-" unless the day is worked and has a break, so break hours are not
                // shown for other days.
                if (!IsWorkingDay || !HasLunchBreak)
                {
                    return "-";
                }
                return FormatTime(LunchBreakStartHour, LunchBreakStartMinute);
            }
        }

        public string FormattedLunchEnd
        {
            get
            {
                if (!IsWorkingDay || !HasLunchBreak)
                {
                    return "-";
                }
                return FormatTime(LunchBreakEndHour, LunchBreakEndMinute);
            }
        }

        public static string FormatTime(int hour, int minute)
        {
            // Pads each part to at least two digits: 9 and 5 give "09:05"; a three-digit value is
            // not cut.
            return string.Format("{0}:{1}", hour.ToString().PadLeft(2, '0'), minute.ToString().PadLeft(2, '0'));
        }

        public static string GetDayNameByIndex(int dayIndex)
        {
            // Returns a day name for 1 to 7 and a label for ODD_DAYS and EVEN_DAYS; any other
            // index throws ArgumentOutOfRangeException.
            switch (dayIndex)
            {
                case 1:
                    return "Понеделник";
                case 2:
                    return "Вторник";
                case 3:
                    return "Сряда";
                case 4:
                    return "Четвъртък";
                case 5:
                    return "Петък";
                case 6:
                    return "Събота";
                case 7:
                    return "Неделя";
                case WorktimeItem.ODD_DAYS:
                    return "Нечетни дати";
                case WorktimeItem.EVEN_DAYS:
                    return "Четни дати";
                default:
                    throw new ArgumentOutOfRangeException("dayIndex");
            }
        }

        public double LunchBreakStart
        {
            get
            {
                // Fractional hours: 12 hours 45 minutes give 12.75, on the same scale that
                // Worktime.IsInLunchBreak builds from its hour and minute.
                return this.LunchBreakStartHour.ToDouble() + this.LunchBreakStartMinute.ToDouble() / 60.0;
            }
        }

        public double LunchBreakEnd
        {
            get
            {
                return LunchBreakEndHour.ToDouble() + LunchBreakEndMinute.ToDouble() / 60.0;
            }
        }

        internal WorktimeItem CreateClone()
        {
            // A shallow copy: value fields are duplicated, and the Worktime reference is shared
            // with the source item.
            WorktimeItem instance = (WorktimeItem)this.MemberwiseClone();
            return instance;
        }
    }
}
