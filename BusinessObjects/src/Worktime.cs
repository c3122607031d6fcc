/*
 * Models a dentist's working schedule as one Worktime row plus a list of WorktimeItem rows, one
 * per day, and answers whether a date and time fall in working hours or a lunch break.
 * WorktimeBuilder picks the class to create from the stored DBWorktimeType, and Save writes that
 * column from WorkTimeType so the same subclass comes back on reload. The item list is filled
 * lazily by EnsureItems, from the database for a saved schedule or with defaults for a new one,
 * and each item gets a back-reference to its Worktime. The indexer maps a date to a list position
 * through the virtual GetItemIndexByDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Common;
using Constraint = Common.Constraint;
using System.Linq;

namespace BusinessObjects
{
    public class WorktimeBuilder : IInstanceBuilder
    {
        #region IInstanceBuilder Members

        public IBusinessObject CreateInstance(DataRow dataRow)
        {
            // Only the DaysOfWeek value yields a plain Worktime; any other stored value yields
            // WorktimeOddEven.
            int dbType = Convert.ToInt32(dataRow["DBWorktimeType"]);
            if (dbType == (int)WorktimeType.DaysOfWeek)
            {
                return new Worktime();
            }
            else
            {
                return new WorktimeOddEven();
            }
        }

        #endregion
    }

    [DBDescriptor(TableName = "Worktime",
        Builder = "BusinessObjects.WorktimeBuilder, BusinessObjects")]
    public class Worktime : BusinessObject
    {
        private List<WorktimeItem> items;

        [DBDescriptor]
        public int DentistId
        {
            get;
            set;
        }

        [DBDescriptor(IsIdentity = true)]
        public int WorktimeId
        {
            get;
            set;
        }

        [DBDescriptor]
        public int DBWorktimeType
        {
            get;
            set;
        }

        [DBDescriptor]
        public string RestDayString
        {
            get;
            set;
        }

        public virtual WorktimeType WorkTimeType
        {
            get { return WorktimeType.DaysOfWeek; }
        }

        public IEnumerable<WorktimeItem> Items
        {
            get
            {
                EnsureItems();
                return items;
            }
        }

        public void Save()
        {
            Save(SystemService.ServiceFactory.Instance.SystemService);
        }

        public void Save(Common.ISystemService service)
        {
            DBWorktimeType = (int)this.WorkTimeType;
            Constraint constraint = new Constraint(new Expression("DentistId", "=", DentistId));
            // Every other schedule of the same dentist is found and deleted with its items, so a
            // dentist keeps one schedule after saving. For an unsaved schedule the filter has only
            // the dentist id.
            if (WorktimeId > 0)
            {
                constraint.AddExpression(new Expression("WorktimeId", "<>", WorktimeId));
            }

            List<Worktime> worktimes = service.Find<Worktime>(constraint);
            worktimes.Execute(w => w.Delete(service));

            if (WorktimeId <= 0)
            {
                WorktimeId = service.Add(this);
            }
            else
            {
                // Items must be loaded before their database rows are deleted below. Otherwise
                // EnsureItems would later find no rows and fill every day with defaults.
                EnsureItems();
                Constraint clauseForPK = new Constraint(new Expression("WorktimeId", "=", WorktimeId));
                service.Delete(new WorktimeItem(), clauseForPK);
                service.Update(this, clauseForPK);
            }
            foreach (WorktimeItem item in Items)
            {
                // Resetting the id makes WorktimeItem.Save insert each item as a new row, since
                // the old rows were deleted above.
                item.WorktimeItemId = 0;
                item.WorktimeId = this.WorktimeId;
                item.Save(service);
            }
        }

        public bool IsInLunchBreak(DateTime dateTime, int hour, int minute)
        {
            if (!IsWorkingDay(dateTime))
            {
                return false;
            }

            EnsureItems();
            WorktimeItem item = this[dateTime];

            if (!item.HasLunchBreak)
            {
                return false;
            }
            // Times become fractional hours: 12:30 gives 12.5, inside a 12:00 to 13:00 break.
            // 13:00 gives 13.0 and falls outside because the end is exclusive.
            double currentTime = hour.ToDouble() + minute.ToDouble() / 60.0;
            return currentTime >= item.LunchBreakStart && currentTime < item.LunchBreakEnd;
        }

        protected virtual int ItemCounterStart
        {
            get { return 1; }
        }

        protected virtual int ItemCounterEnd
        {
            get { return 7; }
        }

        public WorktimeItem this[DateTime date]
        {
            get
            {
                int index = GetItemIndexByDate(date);
                EnsureItems();
                return items[index];
            }
        }

        /// <summary>
        /// Creates the clone.
        /// </summary>
        /// <returns></returns>
        public Worktime CreateClone()
        {
            // MemberwiseClone copies the scalar properties; the item list is rebuilt with item
            // copies so changes to the clone's items leave this schedule's items alone. Each
            // copied item keeps its Worktime reference to this source object.
            Worktime clone = (Worktime)this.MemberwiseClone();
            clone.items = new List<WorktimeItem>();
            foreach (WorktimeItem worktimeItem in this.Items)
            {
                clone.items.Add(worktimeItem.CreateClone());
            }
            return clone;
        }

        public bool IsWorkingDay(DateTime date)
        {
            if (this.WorkTimeType == WorktimeType.DaysOfWeek)
            {
                return this[date].IsWorkingDay;
            }

            // Example: a Sunday has DayOfWeek 0, so dayIndex is 6 and the string is searched for
            // "7".
            int dayIndex = GetDayIndexPrivate(date);
            // The rest days are stored as day numbers 1 (Monday) to 7 (Sunday), one above dayIndex.
            if (this.RestDayString.IndexOf((dayIndex + 1).ToString()) >= 0)
            {
                return false;
            }
            return this[date].IsWorkingDay;
        }

        public bool IsInWorkingTime(DateTime date, int hour, int minute)
        {
            if (!IsWorkingDay(date.Date))
            {
                return false;
            }
            double currentTime = hour.ToDouble() + minute.ToDouble() / 60.0;

            // The whole StartHour and EndHour are compared and both ends are inclusive. With 9 to
            // 18, 18:00 gives 18.0 and counts, while 18:30 gives 18.5 and does not.
            return currentTime >= this[date.Date].StartHour && currentTime <= this[date.Date].EndHour;
        }

        public void Delete(Common.ISystemService service)
        {
            if (WorktimeId <= 0)
            {
                return;
            }

            // Items are deleted before the schedule row; an unsaved schedule has nothing in the
            // database and is skipped.
            Constraint constraintForPK = new Constraint(new Expression("WorktimeId", "=", WorktimeId));
            service.Delete(new WorktimeItem(), constraintForPK);
            service.Delete(this, constraintForPK);
        }

        #region virtual methods

        /// <summary>
        /// Gets the index of the item from the collection for by date.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        protected virtual int GetItemIndexByDate(DateTime date)
        {
            return GetDayIndexPrivate(date);
        }

        #endregion

        private int GetDayIndexPrivate(DateTime date)
        {
            // Maps DayOfWeek, where Sunday is 0, to a Monday-based index from 0 to 6: Monday,
            // which is 1, becomes 0, and Sunday becomes 6.
            int dayOfWeek = (int)date.DayOfWeek;
            if (dayOfWeek == 0)
            {
                return 6;
            }
            else
            {
                return dayOfWeek - 1;
            }
        }

        private void EnsureItems()
        {
            // Runs once per instance; later calls keep the loaded or generated list, including any
            // edits made to it.
            if (items != null)
            {
                return;
            }
            if (WorktimeId <= 0)
            {
                GenerateNewItems();
            }
            else
            {
                LoadItemsFromDB();
            }
            foreach (WorktimeItem item in items)
            {
                item.Worktime = this;
            }
        }

        private void LoadItemsFromDB()
        {
            Constraint constraint = new Constraint(new Expression("WorktimeId", "=", this.WorktimeId));
            List<WorktimeItem> dbItemsList = SystemService.ServiceFactory.Instance.SystemService.Find<WorktimeItem>(constraint);
            CheckLoadedItemsAreCorrect(dbItemsList);
            items = dbItemsList;
        }

        private void CheckLoadedItemsAreCorrect(List<WorktimeItem> dbItemsList)
        {
            // Missing days are filled with defaults so every day from ItemCounterStart to
            // ItemCounterEnd has an item; added items take their day's place in the list.
            for (int i = ItemCounterStart; i <= ItemCounterEnd; i++)
            {
                // Example: if days 1, 2 and 4 to 7 are loaded, day 3 gets a default item inserted
                // at position 2.
                WorktimeItem dbItem = dbItemsList.Where(worktimeItem => worktimeItem.DBDay == i).FirstOrDefault();
                if (dbItem == null)
                {
                    dbItem = CreateDefaultItem();
                    dbItem.DBDay = i;
                    dbItemsList.Insert(i - ItemCounterStart, dbItem);
                }
            }
        }

        private WorktimeItem CreateDefaultItem()
        {
            // Defaults: a working day from 9 to 18 with no lunch break; the minute fields stay 0.
            WorktimeItem workItem = new WorktimeItem()
            {
                StartHour = 9,
                EndHour = 18,
                HasLunchBreak = false,
                IsWorkingDay = true
            };

            return workItem;
        }

        private void GenerateNewItems()
        {
            this.items = new List<WorktimeItem>(7);
            // The day numbers come from the virtual ItemCounterStart and ItemCounterEnd, 1 to 7 in
            // this class, so a day's list position is its number minus ItemCounterStart.
            for (int i = ItemCounterStart; i <= ItemCounterEnd; i++)
            {
                WorktimeItem item = CreateDefaultItem();
                item.DBDay = i;
                items.Add(item);
            }
        }
    }
}
