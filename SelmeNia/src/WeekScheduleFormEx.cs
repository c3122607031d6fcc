/*
 * Shows one dentist's appointments for a Monday-to-Sunday week as a grid with one row per time
 * slot and one column per day, and offers actions on each cell. Each BuildUI call runs at
 * construction and whenever the date picker changes: it recomputes the week's dates, rebuilds the
 * columns and one toolbar drop-down per day, and then FillSchedules merges seven per-day display
 * lists into shared time rows kept in time order. Each row's Tag holds a ScheduleRowData, which
 * BuildContextMenu reads when a row is selected to fill both the context menu and the day
 * drop-downs with the same handlers. Dialogs opened from those actions trigger a full rebuild when
 * they report a change, and the grid rows also feed the printed report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using System.Data;
using System.Drawing;
using Microsoft.Reporting.WinForms;
using Common;
using System.Globalization;
using SystemService;

namespace SelmeNia
{
    public partial class WeekScheduleFormEx : Form
    {
        /// <summary>
        /// Source of the dentist id, the worktime rules used for cell colors, and the name shown in
        /// the label and the printout.
        /// </summary>
        private Dentist dentist;

        /// <summary>
        /// Bounds passed to every day's GetDisplayList, set once in the constructor by
        /// SetMarginHours and not recomputed when the week changes.
        /// </summary>
        private int startHour;
        private int endHour;

        /// <summary>
        /// Rewritten together by AdjustDates on each BuildUI call. Monday is the anchor that
        /// GetDateByScheduleIndex offsets from.
        /// </summary>
        private DateTime monday;
        private DateTime tuesday;
        private DateTime wednesday;
        private DateTime thursday;
        private DateTime friday;
        private DateTime saturday;
        private DateTime sunday;

        public WeekScheduleFormEx(Dentist dentist, DateTime initialDate)
        {
            InitializeComponent();

            this.dentist = dentist;

            // Only the date part is kept, so the selected week does not depend on a time of day.
            this.datePicker.Value = initialDate.Date;
            // Must run before BuildUI, because FillSchedules reads startHour and endHour.
            this.SetMarginHours();
            this.dentistLabel.Text = string.Format("Седмичен график на {0}", dentist);
            this.BuildUI();

            // The handler is attached only after the first BuildUI, so setting the picker value
            // above does not build the grid a second time.
            this.datePicker.ValueChanged += new EventHandler(datePicker_ValueChanged);
        }

        void datePicker_ValueChanged(object sender, EventArgs e)
        {
            this.BuildUI();
        }

        /// <summary>
        /// Rebuilds the grid from scratch: dates first, then columns, then rows. Columns must exist
        /// before FillSchedules, because EnsureSubitemsBuildCorrectly pads every row up to the
        /// column count.
        /// </summary>
        private void BuildUI()
        {
            this.AdjustDates();

            // The button is useful only when today lies outside the shown week. Inside it, jumping
            // to today would not change the week.
            this.todaysWeekButton.Enabled = DateTime.Today < this.monday || DateTime.Today > this.sunday;
            this.schedulesList.Columns.Clear();
            this.schedulesList.Items.Clear();

            // Column 0 holds the time, so day i of the week is column i + 1 and SubItems[i + 1] in
            // every row.
            ColumnHeader timeHeader = new ColumnHeader { Text = "Време", Width = 50 };
            this.schedulesList.Columns.Add(timeHeader);


            List<Schedule> schedules = new List<Schedule>(7);
            // The day drop-downs are recreated for each week, so their Tags always match the
            // current dates that GetMainMenuDateItem searches for.
            this.mainMenu.Items.Clear();
            foreach(var date in this.Dates)
            {
                string header = string.Format("{0}, {1}", date.DayOfWeek.ToDisplayString(), date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                ColumnHeader col = new ColumnHeader { Text = header, Width = 150 };
                // DateTime.Today has no time part, and the dates come from SelectedDate, which
                // also has none, so this equality can match.
                if (date == DateTime.Today)
                {
                    col.Width = 200;
                    col.Text = string.Format("Днес: {0}", col.Text);
                }

                this.schedulesList.Columns.Add(col);

                Schedule schedule = new Schedule(date, this.dentist.DentistId);
                schedules.Add(schedule);
                this.CreateDateMenuItem(date);
            }

            this.FillSchedules(schedules);
        }

        /// <summary>
        /// Tagging each drop-down with its date lets GetMainMenuDateItem find it later. The seven
        /// dates are distinct, so at most one item matches.
        /// </summary>
        private void CreateDateMenuItem(DateTime date)
        {
            ToolStripDropDownButton item = new ToolStripDropDownButton(date.DayOfWeek.ToDisplayString());
            item.DropDownDirection = ToolStripDropDownDirection.BelowRight;
            this.mainMenu.Items.Add(item);
            item.Tag = date;
        }

        /// <summary>
        /// Runs on every selection change. It lists, per day that has an entry in the selected row,
        /// the actions for that slot, and mirrors the same actions into that day's toolbar
        /// drop-down.
        /// </summary>
        private void BuildContextMenu()
        {
            this.scheduleContextMenu.Items.Clear();
            if (this.schedulesList.SelectedItems.Count == 0)
            {
                return;
            }

            // The Tag was set in CreateNewListItem, and the dictionary holds only the days that
            // produced an item at this row's time. Days filled in later as padding get no entry
            // and no actions.
            ScheduleRowData rowData = (ScheduleRowData)this.schedulesList.SelectedItems[0].Tag;
            int dayCount = 0;
            foreach (DateTime date in rowData.ScheduleItems.Keys)
            {
                // Every day group after the first is preceded by a "-" entry, which a drop-down
                // menu shows as a separator.
                if (dayCount++ > 0)
                {
                    this.scheduleContextMenu.Items.Add("-");
                }

                string todayMark = date == DateTime.Today ? " (Днес)" : string.Empty;
                ToolStripItem dayItem = this.scheduleContextMenu.Items.Add(string.Format("Действия за {0}{1}:", date.DayOfWeek.ToDisplayString(), todayMark));
                dayItem.Font = new Font("Arial", 10f);
                dayItem.BackColor = date == DateTime.Today ? Color.LightGreen : Color.LightYellow;
                ScheduleDisplayItem displayItem = rowData.ScheduleItems[date];
                MenuItemData itemData = new MenuItemData { Date = date, DisplayItem = displayItem };
                ToolStripDropDownButton mainMenuItem = this.GetMainMenuDateItem(date);
                // The day's drop-down is cleared so it shows only the actions for the row just
                // selected.
                mainMenuItem.DropDownItems.Clear();

                // An entry without an assignment counts as a free slot and offers booking.
                // Otherwise the slot is busy and offers actions on its patient.
                if (displayItem == null || displayItem.Assignment == null)
                {
                    this.AddItemsForFreeTimeSlot(rowData, itemData, mainMenuItem);
                }
                else
                {
                    this.AddItemsForBusyTimeslot(displayItem, itemData, mainMenuItem);
                }
            }
        }

        /// <summary>
        /// Adds the single booking action for an empty slot, using the row's formatted time in its
        /// text. The toolbar copy shares the Tag and the handler.
        /// </summary>
        private void AddItemsForFreeTimeSlot(ScheduleRowData rowData, MenuItemData data, ToolStripDropDownButton mainMenuItem)
        {
            ToolStripItem item = this.scheduleContextMenu.Items.Add(string.Format("  Запис на ново посещение за {0}", rowData.TimeAsString));
            item.Tag = data;
            item.Click += new EventHandler(this.addAppointmentItem_Click);
            this.AddContextMenuItemToMainMenu(item, mainMenuItem, this.addAppointmentItem_Click);
        }

        /// <summary>
        /// Adds three actions for a booked slot: view the visit, view the patient's file, and book
        /// another visit for the same patient. Each action is mirrored into the day's drop-down.
        /// </summary>
        private void AddItemsForBusyTimeslot(ScheduleDisplayItem displayItem, MenuItemData data, ToolStripDropDownButton mainMenuItem)
        {
            ToolStripItem item4 = this.scheduleContextMenu.Items.Add(string.Format("  Преглед на посещението на {0}", displayItem.Assignment.PatientString.ToString()));
            item4.Tag = data;
            item4.Click += new EventHandler(this.viewAppointmentItem_Click);
            this.AddContextMenuItemToMainMenu(item4, mainMenuItem, this.viewAppointmentItem_Click);

            ToolStripItem item = this.scheduleContextMenu.Items.Add(string.Format("  Преглед на картона на {0}", displayItem.Assignment.PatientString.ToString()));
            item.Tag = data;
            item.Click += new EventHandler(this.viewPatientItem_Click);
            this.AddContextMenuItemToMainMenu(item, mainMenuItem, this.viewPatientItem_Click);

            ToolStripItem item2 = this.scheduleContextMenu.Items.Add(string.Format("  Ново посещение за {0}", displayItem.Assignment.PatientString.ToString()));
            item2.Tag = data;
            item2.Click += new EventHandler(this.newAppointmentItem_Click);
            this.AddContextMenuItemToMainMenu(item2, mainMenuItem, this.newAppointmentItem_Click);
        }

        private void addAppointmentItem_Click(object sender, EventArgs e)
        {
            // Both the context item and its toolbar copy carry the same MenuItemData, so this
            // works from either menu.
            MenuItemData data = (MenuItemData)((ToolStripItem)sender).Tag;
            // The new assignment is prefilled with the dentist and the clicked slot's date, hour
            // and minute. The grid is rebuilt only when the dialog returns OK.
            AssignmentDetailsForm assDetails = new AssignmentDetailsForm(new Assignment
            {
                DentistId = this.dentist.DentistId,

                Date = data.Date,
                Hour = data.DisplayItem.Hour,
                Minute = data.DisplayItem.Minute
            });
            if (assDetails.ShowDialog() == DialogResult.OK)
            {
                this.BuildUI();
            }
        }

        private void viewAppointmentItem_Click(object sender, EventArgs e)
        {
            MenuItemData data = (MenuItemData)((ToolStripItem)sender).Tag;
            // Opens the stored appointment itself, not a new record, so the dialog edits the
            // existing visit.
            Assignment assignment = data.DisplayItem.Assignment.Appointment;
            AssignmentDetailsForm assDetails = new AssignmentDetailsForm(assignment);
            if (assDetails.ShowDialog() == DialogResult.OK)
            {
                this.BuildUI();
            }
        }

        private void newAppointmentItem_Click(object sender, EventArgs e)
        {
            MenuItemData data = (MenuItemData)((ToolStripItem)sender).Tag;
            // Only the dentist and the patient are prefilled. Date and time are left for the
            // dialog.
            AssignmentDetailsForm assDetails = new AssignmentDetailsForm(new Assignment
            {
                DentistId = this.dentist.DentistId,
                PatientId = data.DisplayItem.Assignment.PatientId
            });
            if (assDetails.ShowDialog() == DialogResult.OK)
            {
                this.BuildUI();
            }
        }

        private void viewPatientItem_Click(object sender, EventArgs e)
        {
            MenuItemData data = (MenuItemData)((ToolStripItem)sender).Tag;
            PatientFileForm patientFile = new PatientFileForm(data.DisplayItem.Assignment.Appointment.Patient);
            patientFile.ShowDialog();
            // The patient file reports whether anything changed. The grid is rebuilt only then,
            // since names shown in cells may differ afterwards.
            if (patientFile.PatientUpdated)
            {
                this.BuildUI();
            }
        }

        /// <summary>
        /// Copies the text and Tag rather than the item, because a ToolStripItem can sit in only
        /// one collection at a time.
        /// </summary>
        private void AddContextMenuItemToMainMenu(ToolStripItem contextItem, ToolStripDropDownButton mainMenuItem, EventHandler clickHandler)
        {
            ToolStripItem item = mainMenuItem.DropDownItems.Add(contextItem.Text);
            item.Tag = contextItem.Tag;
            if (clickHandler != null)
            {
                item.Click += clickHandler;
            }
        }

        private ToolStripDropDownButton GetMainMenuDateItem(DateTime date)
        {
            // Match on the DateTime Tag. The type test comes first, so the cast is reached only
            // for drop-down buttons.
            return (ToolStripDropDownButton)this.mainMenu.Items.Cast<ToolStripItem>().SingleOrDefault<ToolStripItem>(delegate(ToolStripItem i)
            {
                return (i is ToolStripDropDownButton) && (((DateTime)i.Tag) == date);
            });
        }

        /// <summary>
        /// Constant 30 handed to GetDisplayList as its third argument, together with the hour
        /// bounds.
        /// </summary>
        private int Discretion
        {
            get
            {
                return 30;
            }
        }

        /// <summary>
        /// Merges the seven day lists into one table. Rows are keyed by time, so days with
        /// different slot times share or create rows as needed, and each row grows one cell per day
        /// in Monday-to-Sunday order.
        /// </summary>
        private void FillSchedules(List<Schedule> schedules)
        {
            // Position in the list equals the day offset from Monday, because Dates yields the
            // days in that order. It is the column index minus one.
            int scheduleIndex = 0;
            foreach (var sched in schedules)
            {
                List<ScheduleDisplayItem> source = sched.GetDisplayList(this.startHour, this.endHour, this.Discretion);
                // Reset per day. It records which assignments already have a cell in this day's
                // column.
                List<ScheduleAppointment> displayedAppointments = new List<ScheduleAppointment>();
                foreach (var item in source)
                {
                    int insertIndex;
                    // Row key as fractional hours. For example, 9:30 gives 9 + 30 / 60 = 9.5.
                    // Every row is computed the same way, so equal hour and minute give equal
                    // keys.
                    double time = Common.Extensions.ToDouble(item.Hour) + (item.Minute.ToDouble() / 60.0);
                    ListViewItem existing = this.GetListItem(time, out insertIndex);
                    if (existing == null)
                    {
                        existing = this.CreateNewListItem(item, scheduleIndex);
                        // insertAt is one past the last earlier row. When that is the end of the
                        // list, for example with no rows yet and insertAt 0, the row is appended.
                        if (insertIndex >= this.schedulesList.Items.Count)
                        {
                            this.schedulesList.Items.Add(existing);
                        }
                        else
                        {
                            this.schedulesList.Items.Insert(insertIndex, existing);
                        }

                        // An assignment met again on a later slot of the same day is shown as "*"
                        // instead of the patient again, so only its first slot carries the name.
                        if ((item.Assignment != null) && displayedAppointments.Contains(item.Assignment))
                        {
                            existing.SubItems[scheduleIndex + 1].Text = "*";
                        }
                    }
                    else
                    {
                        // The row is first padded to one cell per earlier day, because the new
                        // cell's column is its position in SubItems.
                        for (int index = existing.SubItems.Count - 1; index < scheduleIndex; index++)
                        {
                            // Example: a row holding time and Monday has 2 cells. With
                            // scheduleIndex 3 (Thursday) the loop runs for 1 and 2, adding empty
                            // Tuesday and Wednesday cells, so the Thursday cell lands at position
                            // 4.
                            existing.SubItems.Add(this.CreateEmptySubitem(item.Hour, item.Minute, index));
                        }

                        ListViewItem.ListViewSubItem subItem = this.CreateSubitem(item, scheduleIndex);
                        if ((item.Assignment != null) && displayedAppointments.Contains(item.Assignment))
                        {
                            subItem.Text = "*";
                        }

                        existing.SubItems.Add(subItem);
                        ScheduleRowData rowData = (ScheduleRowData)existing.Tag;
                        // Dictionary.Add throws on a repeated key, so a day's display list must
                        // give each time at most once.
                        rowData.ScheduleItems.Add(this.GetDateByScheduleIndex(scheduleIndex), item);
                    }

                    // Recorded after the cell is built, so the first cell of an assignment still
                    // shows the name and only later cells get the "*".
                    if ((item.Assignment != null) && !displayedAppointments.Contains(item.Assignment))
                    {
                        displayedAppointments.Add(item.Assignment);
                    }
                }

                scheduleIndex++;
            }

            // Rows whose times appear only early in the week end short. They are padded here so
            // every row has a cell in each column, which printButton_Click depends on.
            this.EnsureSubitemsBuildCorrectly();
        }

        private ListViewItem.ListViewSubItem CreateSubitem(ScheduleDisplayItem displayItem, int scheduleIndex)
        {
            ListViewItem.ListViewSubItem resultCell = new ListViewItem.ListViewSubItem();
            // Busy cells show the patient text in the status color. Free cells stay empty with
            // black text.
            resultCell.Text = (displayItem.Assignment != null) ? displayItem.Assignment.PatientString : string.Empty;
            this.SetSubitemBackColor(displayItem.Hour, displayItem.Minute, resultCell, scheduleIndex);
            resultCell.ForeColor = (displayItem.Assignment != null) ? displayItem.Assignment.Status.GetColor() : Color.Black;
            return resultCell;
        }

        private ListViewItem.ListViewSubItem CreateEmptySubitem(int hour, int minute, int scheduleIndex)
        {
            ListViewItem.ListViewSubItem resultCell = new ListViewItem.ListViewSubItem();
            resultCell.Text = string.Empty;
            this.SetSubitemBackColor(hour, minute, resultCell, scheduleIndex);
            return resultCell;
        }

        /// <summary>
        /// Three bands based on the dentist's worktime for that day and time: outside working time,
        /// lunch break, or plain working time. Lunch is checked only inside working time.
        /// </summary>
        private void SetSubitemBackColor(int hour, int minute, ListViewItem.ListViewSubItem result, int scheduleIndex)
        {
            if (this.dentist.Worktime.IsInWorkingTime(this.GetDateByScheduleIndex(scheduleIndex), hour, minute))
            {
                if (this.dentist.Worktime.IsInLunchBreak(this.GetDateByScheduleIndex(scheduleIndex), hour, minute))
                {
                    result.BackColor = this.GetLunchBreakColor(scheduleIndex);
                }
                else
                {
                    result.BackColor = this.GetInWorkingTimeColor(scheduleIndex);
                }
            }
            else
            {
                result.BackColor = CombinedScheduleForm.outOfWorkTimeColor;
            }
        }

        private Color GetLunchBreakColor(int scheduleIndex)
        {
            // Each day is darker by 10 per channel than the previous one. For example, Sunday
            // (index 6) subtracts 60. For the seven day indexes the cap of 100 is not reached.
            int decreaseByAmount = scheduleIndex * 10;
            decreaseByAmount = (decreaseByAmount > 100) ? 100 : decreaseByAmount;
            // Color.FromArgb throws if a channel is below 0, so each channel of the base color
            // needs to be at least the amount subtracted.
            return Color.FromArgb(CombinedScheduleForm.lunchBreakColor.R - decreaseByAmount, CombinedScheduleForm.lunchBreakColor.G - decreaseByAmount, CombinedScheduleForm.lunchBreakColor.B - decreaseByAmount);
        }

        private Color GetInWorkingTimeColor(int scheduleIndex)
        {
            // Working-time cells darken by 15 per day, so Sunday (index 6) subtracts 90 from each
            // channel of the base color.
            int decreaseByAmount = scheduleIndex * 15;
            decreaseByAmount = (decreaseByAmount > 200) ? 100 : decreaseByAmount;
            return Color.FromArgb(CombinedScheduleForm.inWorkTimeColor.R - decreaseByAmount, CombinedScheduleForm.inWorkTimeColor.G - decreaseByAmount, CombinedScheduleForm.inWorkTimeColor.B - decreaseByAmount);
        }

        /// <summary>
        /// Returns the row whose Time equals time. If there is none, it returns null and sets
        /// insertAt to one past the last earlier row. With no earlier row afterIndex is -1 and
        /// insertAt is 0, which on an empty list the caller turns into an Add.
        /// </summary>
        private ListViewItem GetListItem(double time, out int insertAt)
        {
            // Left at -1 when a row is found. Callers read it only when null is returned.
            insertAt = -1;
            ListViewItem existing = (from ListViewItem item in this.schedulesList.Items
                                     where ((ScheduleRowData)item.Tag).Time == time
                                     select item).FirstOrDefault<ListViewItem>();
            if (existing != null)
            {
                return existing;
            }

            // Rows are kept sorted by Time, so the index of the last earlier row gives the sorted
            // position. For example, with times 9.0, 9.5 and 10.5, a time of 10.0 gives afterIndex
            // 1 and insertAt 2.
            int afterIndex = (from ListViewItem item in this.schedulesList.Items
                              where ((ScheduleRowData)item.Tag).Time < time
                              select item).Select<ListViewItem, int>(delegate(ListViewItem item)
                              {
                                  return item.Index;
                              }).DefaultIfEmpty(-1).Last<int>();
            insertAt = afterIndex + 1;
            return null;
        }

        private ListViewItem CreateNewListItem(ScheduleDisplayItem displayItem, int scheduleIndex)
        {
            string time = WorktimeItem.FormatTime(displayItem.Hour, displayItem.Minute);
            ListViewItem item = new ListViewItem(time);
            // Without this setting the ListView draws every cell in the row's style, and the
            // per-cell back and fore colors would be lost.
            item.UseItemStyleForSubItems = false;

            double timeAsDouble = Common.Extensions.ToDouble(displayItem.Hour) + (displayItem.Minute.ToDouble() / 60.0);
            // A row first created on a later day gets empty cells for the earlier days. For
            // example, scheduleIndex 2 adds Monday and Tuesday cells before the Wednesday cell.
            for (int index = 0; index < scheduleIndex; index++)
            {
                item.SubItems.Add(this.CreateEmptySubitem(displayItem.Hour, displayItem.Minute, index));
            }

            item.SubItems.Add(this.CreateSubitem(displayItem, scheduleIndex));
            // Hour and Minute are kept so padding cells can be colored later, and TimeAsString is
            // kept for menu text.
            ScheduleRowData data = new ScheduleRowData { Time = timeAsDouble, TimeAsString = time, Hour = displayItem.Hour, Minute = displayItem.Minute };
            DateTime date = this.GetDateByScheduleIndex(scheduleIndex);
            data.ScheduleItems.Add(date, displayItem);
            item.Tag = data;

            return item;
        }

        private DateTime GetDateByScheduleIndex(int scheduleIndex)
        {
            // Index 0 is Monday and index 6 is Sunday. It matches the column order built in
            // BuildUI.
            return this.monday.AddDays((double)scheduleIndex);
        }

        private void EnsureSubitemsBuildCorrectly()
        {
            foreach (ListViewItem item in this.schedulesList.Items)
            {
                if (item.SubItems.Count < this.schedulesList.Columns.Count)
                {
                    // i is the day index of the missing cell. For example, a row with 3 cells
                    // (time, Monday, Tuesday) and 8 columns gets cells for i = 2 to 6, Wednesday
                    // to Sunday.
                    for (int i = item.SubItems.Count - 1; i < (this.schedulesList.Columns.Count - 1); i++)
                    {
                        item.SubItems.Add(this.CreateEmptySubitem(((ScheduleRowData)item.Tag).Hour, ((ScheduleRowData)item.Tag).Minute, i));
                    }
                }
            }
        }

        private void BuildColumns()
        {
        }

        private void SetMarginHours()
        {
            // Takes the earliest start and latest end over working days only. Min and Max throw on
            // an empty sequence, so the dentist needs at least one working day.
            this.startHour = dentist.Worktime.Items.Where(w => w.IsWorkingDay).Min(w => w.StartHour);
            this.endHour = dentist.Worktime.Items.Where(w => w.IsWorkingDay).Max(w => w.EndHour);
        }

        /// <summary>
        /// Order matters: FillSchedules turns each position into a day offset and a column.
        /// </summary>
        private IEnumerable<DateTime> Dates
        {
            get
            {
                yield return this.monday;
                yield return this.tuesday;
                yield return this.wednesday;
                yield return this.thursday;
                yield return this.friday;
                yield return this.saturday;
                yield return this.sunday;
            }
        }

        private void AdjustDates()
        {
            int days = 0;
            // Offsets count back to Monday, so weeks run Monday to Sunday. A Sunday therefore maps
            // back six days, not forward to the next week.
            switch (this.SelectedDate.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    days = 0;
                    break;
                case DayOfWeek.Tuesday:
                    days = 1;
                    break;
                case DayOfWeek.Wednesday:
                    days = 2;
                    break;
                case DayOfWeek.Thursday:
                    days = 3;
                    break;
                case DayOfWeek.Friday:
                    days = 4;
                    break;
                case DayOfWeek.Saturday:
                    days = 5;
                    break;
                case DayOfWeek.Sunday:
                    days = 6;
                    break;
            }

            this.monday = this.SelectedDate.AddDays(days * -1);
            this.tuesday = this.monday.AddDays(1d);
            this.wednesday = this.monday.AddDays(2d);
            this.thursday = this.monday.AddDays(3d);
            this.friday = this.monday.AddDays(4d);
            this.saturday = this.monday.AddDays(5d);
            this.sunday = this.monday.AddDays(6d);
        }

        /// <summary>
        /// Time is stripped so week bounds, the today check and dictionary keys all compare whole
        /// dates.
        /// </summary>
        private DateTime SelectedDate
        {
            get { return this.datePicker.Value.Date; }
        }

        private void weekBackButton_Click(object sender, EventArgs e)
        {
            // Changing the picker raises ValueChanged, which rebuilds the grid. No direct BuildUI
            // call is needed.
            this.datePicker.Value = this.datePicker.Value.AddDays(-7d);
        }

        private void weekForwardButton_Click(object sender, EventArgs e)
        {
            this.datePicker.Value = this.datePicker.Value.AddDays(7d);
        }

        private void todaysWeekButton_Click(object sender, EventArgs e)
        {
            // If the picker already holds today, no change event fires and the grid stays as it
            // is.
            this.datePicker.Value = DateTime.Today;
        }

        private void schedulesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BuildContextMenu();
        }

        private void outLookStyleButton_Click(object sender, EventArgs e)
        {
            // Stores the choice as the string "False" so the calendar-style view is used next time.
            // This form stays hidden while the other is modal and closes once it returns.
            SystemService.ApplicationConfiguration.SystemSettings["useStandardSchedule"] = false.ToString();
            ScheduleFormEx schedule = new ScheduleFormEx(this.dentist);
            schedule.SelectedDate = this.SelectedDate;
            schedule.DisplayWeekSchedule();
            this.Hide();
            schedule.ShowDialog();
            this.Close();
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            // A flat table for the report, one row per grid row. The dentist name, date range and
            // day headers are repeated in every row, and the named columns must match the report's
            // dataset.
            DataTable headersTable = new DataTable();
            headersTable.Columns.Add("DentistName", typeof(string));
            headersTable.Columns.Add("DateRange", typeof(string));
            headersTable.Columns.Add("Hour", typeof(string));
            headersTable.Columns.Add("Mon", typeof(string));
            headersTable.Columns.Add("Tue", typeof(string));
            headersTable.Columns.Add("Wed", typeof(string));
            headersTable.Columns.Add("Thu", typeof(string));
            headersTable.Columns.Add("Fri", typeof(string));
            headersTable.Columns.Add("Sat", typeof(string));
            headersTable.Columns.Add("Sun", typeof(string));
            headersTable.Columns.Add("MonHeader", typeof(string));
            headersTable.Columns.Add("TueHeader", typeof(string));
            headersTable.Columns.Add("WedHeader", typeof(string));
            headersTable.Columns.Add("ThuHeader", typeof(string));
            headersTable.Columns.Add("FriHeader", typeof(string));
            headersTable.Columns.Add("SatHeader", typeof(string));
            headersTable.Columns.Add("SunHeader", typeof(string));

            foreach (ListViewItem item in this.schedulesList.Items)
            {
                DataRow row = headersTable.NewRow();
                row["DentistName"] = this.dentist.ToString();
                row["DateRange"] = string.Format("{0} - {1}", this.monday.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), this.sunday.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));

                row["Hour"] = item.Text;
                // Indexes 1 to 7 are the Monday to Sunday cells, which exist in every row only
                // because of EnsureSubitemsBuildCorrectly.
                row["Mon"] = item.SubItems[1].Text;
                row["Tue"] = item.SubItems[2].Text;
                row["Wed"] = item.SubItems[3].Text;
                row["Thu"] = item.SubItems[4].Text;
                row["Fri"] = item.SubItems[5].Text;
                row["Sat"] = item.SubItems[6].Text;
                row["Sun"] = item.SubItems[7].Text;

                row["MonHeader"] = string.Format("{0}  {1}", this.monday.Day, this.monday.DayOfWeek.ToDisplayString());
                row["TueHeader"] = string.Format("{0}  {1}", this.tuesday.Day, this.tuesday.DayOfWeek.ToDisplayString());
                row["WedHeader"] = string.Format("{0}  {1}", this.wednesday.Day, this.wednesday.DayOfWeek.ToDisplayString());
                row["ThuHeader"] = string.Format("{0}  {1}", this.thursday.Day, this.thursday.DayOfWeek.ToDisplayString());
                row["FriHeader"] = string.Format("{0}  {1}", this.friday.Day, this.friday.DayOfWeek.ToDisplayString());
                row["SatHeader"] = string.Format("{0}  {1}", this.saturday.Day, this.saturday.DayOfWeek.ToDisplayString());
                row["SunHeader"] = string.Format("{0}  {1}", this.sunday.Day, this.sunday.DayOfWeek.ToDisplayString());

                headersTable.Rows.Add(row);
            }

            ReportsForm printDetails = new ReportsForm(headersTable, "SelmeNia.Reports.WeekSchedulePrintout.rdlc", "ScheduleWeeklyPrintoutDS_PARAMETERS");
            printDetails.ShowDialog();
        }

        /// <summary>
        /// Tag of each grid row. Time is the sort and match key, and ScheduleItems maps each day
        /// that produced an item at this time to that item.
        /// </summary>
        private class ScheduleRowData
        {
            public double Time { get; set; }
            public string TimeAsString { get; set; }
            public int Hour { get; set; }
            public int Minute { get; set; }
            public Dictionary<DateTime, ScheduleDisplayItem> ScheduleItems
            {
                get
                {
                    return this.scheduleItems;
                }
            }

            private Dictionary<DateTime, ScheduleDisplayItem> scheduleItems = new Dictionary<DateTime, ScheduleDisplayItem>();
        }

        /// <summary>
        /// Tag of each action item, shared by the context menu and toolbar copies. DisplayItem can
        /// be null for a free slot whose day entry was null.
        /// </summary>
        private class MenuItemData
        {
            public DateTime Date { get; set; }
            public ScheduleDisplayItem DisplayItem { get; set; }
        }
    }
}
