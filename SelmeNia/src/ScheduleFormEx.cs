/*
 * Shows one dentist's appointments in a day or week calendar, with three month calendars for
 * picking the date and a box for remarks on that date. Calendar date picks and the week toggle set
 * SelectedDate, then AdjustDates syncs the month calendars, remarks and working hours, and
 * clearing the appointments cache makes the next ResolveAppointments reload from the database.
 * appointmentMap links each drawn calendar Appointment back to its ScheduleAppointment, and the
 * double-click, drag and popup-menu handlers go through it to the stored Assignment. A mouse press
 * starts a list of moved assignments, AppoinmentMove fills it during the drag, and mouse release
 * saves every entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calendar;
using System.Data;
using BusinessObjects;
using Common;
using Constraint = Common.Constraint;
using System.Drawing;
using SystemService;
using System.Linq;
using System.Drawing.Drawing2D;

namespace SelmeNia
{
    public partial class ScheduleFormEx : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by remark loading and saving; GetAppointments and the delete handler fetch their
        /// own service instance instead.
        /// </summary>
        private ISystemService service = ServiceFactory.Instance.SystemService;

        /// <summary>
        /// InitializeComponent must run first so the controls exist, and the dentist field must be
        /// set before AdjustDates, which reads its worktime and id. The fixed 9 to 20 working hours
        /// hold only until AdjustDates replaces them with the dentist's worktime for today. The
        /// minutes handler is attached after FillMinutesCombo, so the first selection made there
        /// does not write back to the settings.
        /// </summary>
        public ScheduleFormEx(Dentist dentist)
        {
            InitializeComponent();
            FillMinutesCombo();
            scheduleList.Dentist = dentist;
            this.dentist = dentist;
            dentistLabel.Text = dentist.ToString();
            SelectedDate = DateTime.Today;
            scheduleList.StartDate = DateTime.Today;
            scheduleList.WorkingHourStart = 9;
            scheduleList.WorkingHourEnd = 20;
            scheduleList.ResolveAppointments += scheduleList_ResolveAppointments;
            scheduleList.SelectionChanged += scheduleList_SelectionChanged;
            scheduleList.AppoinmentMove += scheduleList_AppoinmentMove;
            scheduleList.MouseMove += scheduleList_MouseMove;
            minutesList.SelectedIndexChanged += minutesList_SelectedIndexChanged;
            AdjustDates();
        }

        private void minutesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rows per hour come from the minute step: 15 gives 4 rows, 10 gives 6, 60 gives 1.
            // The chosen step is also stored as the default for the next time the form opens.
            scheduleList.RowsPerHour = 60 / minutesList.GetSelectedValue<int>();
            ApplicationConfiguration.SystemSettings["defaultDiscretion"] = minutesList.GetSelectedValue<int>().ToString();
        }

        /// <summary>
        /// Offers the five minute steps and selects the stored default. A stored number outside the
        /// list, such as 20, becomes 30, and a missing or non-numeric setting also gives 30, so a
        /// valid item is always selected before the division below.
        /// </summary>
        private void FillMinutesCombo() {
            minutesList.Items.Clear();
            minutesList.Items.Add(new ListBoxItem<int>("5", 5));
            minutesList.Items.Add(new ListBoxItem<int>("10", 10));
            minutesList.Items.Add(new ListBoxItem<int>("15", 15));
            minutesList.Items.Add(new ListBoxItem<int>("30", 30));
            minutesList.Items.Add(new ListBoxItem<int>("60", 60));
            int defaultDiscretion;
            if (int.TryParse(ApplicationConfiguration.SystemSettings["defaultDiscretion"], out defaultDiscretion)) {
                switch (defaultDiscretion) {
                    case 5:
                    case 10:
                    case 15:
                    case 30:
                    case 60:
                        break;
                    default:
                        defaultDiscretion = 30;
                        break;
                }
                minutesList.SetSelectedValue(defaultDiscretion);
            }
            else {
                minutesList.SetSelectedValue(30);
            }
            scheduleList.RowsPerHour = 60 / minutesList.GetSelectedValue<int>();
        }

        void scheduleList_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Cache state: appointments is null whenever the view must be reloaded; appointmentMap and
        /// calendarAppointments are rebuilt together with it in GetAppointments.
        /// </summary>
        private Dentist dentist;
        private List<ScheduleAppointment> appointments;
        private Dictionary<Appointment, ScheduleAppointment> appointmentMap;
        private List<Appointment> calendarAppointments;
        /// <summary>
        /// The remark record for the current dentist and SelectedDate, either loaded or new with
        /// RemarkId not above zero until first saved.
        /// </summary>
        private DailyRemarks remarks = null;

        private void LoadRemarks()
        {
            // Remarks typed for the date shown before are offered for saving first.
            if (saveRemarksButton.Enabled &&
                MessageBox.Show("Променили сте забележките за тази дата. Искате ли те да се запишат?", "Запис на бележките",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                saveRemarksButton_Click(saveRemarksButton, EventArgs.Empty);
            }
            saveRemarksButton.Enabled = false;
            // Looks up the remark by both dentist and date; when several rows match, only the
            // first is used.
            Constraint constraint = new Constraint(new Expression("DentistId", "=", dentist.DentistId));
            constraint.AddExpression(new Expression("RemarkDate", "=", SelectedDate));
            System.Collections.ArrayList dailyRemarks = service.Find(typeof(DailyRemarks), constraint);
            remarks = null;
            if (dailyRemarks.Count > 0)
            {
                remarks = dailyRemarks[0] as DailyRemarks;
            }
            // With no stored row a fresh object is prepared, so saveRemarksButton_Click always has
            // a record to fill.
            if (remarks == null)
            {
                remarks = new DailyRemarks();
                remarks.DentistId = dentist.DentistId;
                remarks.Date = SelectedDate;
            }
            commonRemarksText.Text = remarks.RemarkText;
        }

        /// <summary>
        /// False shows one day; true shows seven days starting on the Monday held in the fields
        /// below.
        /// </summary>
        private bool isWeekSchedule = false;
        private DateTime monday,tuesday,wednesday,thursday,friday,saturday,sunday;

        /// <summary>
        /// Finds the Monday of the week holding SelectedDate by counting back from its weekday: a
        /// Thursday gives 3, so monday is three days earlier. Monday falls to the default case and
        /// stays at 0.
        /// </summary>
        private void AdjustWeekDates()
        {
            int dayDifference = 0;
            switch (SelectedDate.DayOfWeek)
            {
                case DayOfWeek.Tuesday:
                    dayDifference = 1;
                    break;
                case DayOfWeek.Wednesday:
                    dayDifference = 2;
                    break;
                case DayOfWeek.Thursday:
                    dayDifference = 3;
                    break;
                case DayOfWeek.Friday:
                    dayDifference = 4;
                    break;
                case DayOfWeek.Saturday:
                    dayDifference = 5;
                    break;
                case DayOfWeek.Sunday:
                    dayDifference = 6;
                    break;
                default:
                    break;
            }
            monday = SelectedDate.AddDays(-dayDifference);
            tuesday = monday.AddDays(1);
            wednesday = monday.AddDays(2);
            thursday = monday.AddDays(3);
            friday = monday.AddDays(4);
            saturday = monday.AddDays(5);
            sunday = monday.AddDays(6);
        }

        /// <summary>
        /// Null until the first mouse press on the calendar, then a fresh list per press holding
        /// the assignments moved or resized in that drag.
        /// </summary>
        private List<Assignment> dirtyAppointments;

        /// <summary>
        /// Copies the dragged calendar item's new start into its Assignment and recomputes the
        /// length from the shown span.
        /// </summary>
        void scheduleList_AppoinmentMove(object sender, AppointmentEventArgs e)
        {
            Assignment a = appointmentMap[e.Appointment].Appointment;
            a.Date = e.Appointment.StartDate.Date;
            a.Hour = e.Appointment.StartDate.Hour;
            a.Minute = e.Appointment.StartDate.Minute;
            int oldLen = a.AssignmentLength;
            // Stored lengths are one minute shorter than the drawn span, matching the minus one
            // used for new assignments. A 29-minute visit is drawn 29 minutes long, so a plain
            // move gives 29 again and stays; a resize to 45 minutes changes it, and the
            // subtraction stores 44.
            a.AssignmentLength = Convert.ToInt32((e.Appointment.EndDate - e.Appointment.StartDate).TotalMinutes);
            if (oldLen != a.AssignmentLength) {
                a.AssignmentLength -= 1;
            }
            // Each assignment enters the list once even if the drag fires several moves; it is
            // saved on mouse release.
            if(dirtyAppointments != null && !dirtyAppointments.Contains(a))
                dirtyAppointments.Add(a);
        }

        /// <summary>
        /// All three month calendars share one handler; this pair is used to detach it while the
        /// code itself changes their selection, so those changes do not re-enter the handler.
        /// </summary>
        private void SubscribeCalendarHandlers()
        {
            pastMonthCalendar.DateSelected += thisMonthCalendar_DateChanged;
            thisMonthCalendar.DateSelected += thisMonthCalendar_DateChanged;
            nextMonthCalendar.DateSelected += thisMonthCalendar_DateChanged;
        }
        private void RemoveCalendarHandlers()
        {
            pastMonthCalendar.DateSelected -= thisMonthCalendar_DateChanged;
            thisMonthCalendar.DateSelected -= thisMonthCalendar_DateChanged;
            nextMonthCalendar.DateSelected -= thisMonthCalendar_DateChanged;
        }

        void scheduleList_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the cache is empty, the rows are reloaded and a calendar item is built for each
        /// appointment whose status is shown, recording it in the map and in calendarAppointments.
        /// Later calls while the cache holds reuse the same item objects, so map lookups by the
        /// selected item keep working.
        /// </summary>
        void scheduleList_ResolveAppointments(object sender, ResolveAppointmentsEventArgs args)
        {
            if (appointments == null)
            {
                GetAppointments();
                foreach (ScheduleAppointment appointment in appointments)
                {
                    // Appointments with hidden statuses get no calendar item and no map entry.
                    if (BusinessObjects.Tools.MustShowInSchedule(appointment.Status))
                    {
                        Appointment calendarAppointment = new Appointment();
                        calendarAppointment.StartDate = GetAssignmentStartDate(appointment);
                        calendarAppointment.EndDate = GetAssignmentEndDate(appointment);
                        calendarAppointment.Title = appointment.PatientString;
                        calendarAppointment.TextColor = BusinessObjects.Tools.GetColor(appointment.Status);
                        calendarAppointment.Color = BusinessObjects.Tools.GetBackColor(appointment.Status);
                        calendarAppointment.Locked = false;
                        args.Appointments.Add(calendarAppointment);
                        appointmentMap.Add(calendarAppointment, appointment);
                        calendarAppointments.Add(calendarAppointment);
                    }
                }
            }
            else
            {
                args.Appointments.AddRange(calendarAppointments);
            }
        }

        private DateTime GetAssignmentStartDate(ScheduleAppointment appointment)
        {
            DateTime date = appointment.Date;

            // Combines the stored date with the stored hour and minute, with seconds at zero.
            return new DateTime(date.Year, appointment.Date.Month, appointment.Date.Day, appointment.Hour, appointment.Minute, 0);
        }

        private DateTime GetAssignmentEndDate(ScheduleAppointment appointment)
        {
            int assignmentLength = appointment.AssignmentLength;
            // Any length under 10, including zero or a negative value, is drawn as 9 minutes, so a
            // visit at 10:00 with length 0 ends at 10:09.
            if (assignmentLength < 10) assignmentLength = 9;
            return GetAssignmentStartDate(appointment).AddMinutes(assignmentLength);
        }

        public DateTime SelectedDate { get; set; }

        /// <summary>
        /// Loads one date in day mode and monday to sunday in week mode. Dates are written as
        /// month/day/year with the invariant culture so the SQL text does not depend on the user's
        /// locale.
        /// </summary>
        private void GetAppointments()
        {
                DateTime startDate, endDate;
                if (!isWeekSchedule) {
                    startDate = SelectedDate;
                    endDate = SelectedDate;
                }
                else {
                    startDate = monday;
                    endDate = sunday;
                }
                ISystemService service = ServiceFactory.Instance.SystemService;
                string sql = String.Format(ScheduleAppointment.sqlTemplate,
                    startDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                    endDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), dentist.DentistId);
                DataTable table = service.ExecuteSelectSQL(sql);
                // The map and item list are started fresh here, so they always match the freshly
                // loaded appointments.
                appointments = new List<ScheduleAppointment>(table.Rows.Count);
                appointmentMap = new Dictionary<Appointment, ScheduleAppointment>(appointments.Count);
                calendarAppointments = new List<Appointment>(appointments.Count);
                ScheduleAppointment exising;
                foreach (DataRow row in table.Rows)
                {
                    // Several rows can share one AppointmentId; the first builds the
                    // ScheduleAppointment and later ones are merged into it through
                    // AddManipulation instead of becoming extra appointments.
                    exising = appointments.Cast<ScheduleAppointment>()
                                .Where(sa => sa.AppointmentId == Convert.ToInt32(row["AppointmentId"]))
                                .FirstOrDefault();
                    if (exising != null)
                    {
                        exising.AddManipulation(row);
                        continue;
                    }
                    ScheduleAppointment scheduleAppointment = new ScheduleAppointment();

                    scheduleAppointment.InitializeFromDataRow(row);
                    appointments.Add(scheduleAppointment);
                }
        }

        private void DrawAppointments()
        {
        }

        /// <summary>
        /// Clears the cache so the view reloads for the new date. In week mode the picked date is
        /// moved back to its Monday, so the seven-day view always starts on a Monday.
        /// </summary>
        void thisMonthCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            appointments = null;
            if (!isWeekSchedule) {
                SelectedDate = e.Start;
                AdjustDates();
                scheduleList.StartDate = SelectedDate;
            }
            else {
                SelectedDate = e.Start;
                AdjustWeekDates();
                SelectedDate = monday;
                scheduleList.StartDate = SelectedDate;
            }

        }

        /// <summary>
        /// Detaching the shared handler before setting the month calendars keeps these programmatic
        /// selections from acting as user date picks. The side calendars show the first day of the
        /// previous and the next month around SelectedDate.
        /// </summary>
        public void AdjustDates()
        {
            RemoveCalendarHandlers();
            pastMonthCalendar.SelectionStart = new DateTime(SelectedDate.Year, SelectedDate.Month, 1).AddMonths(-1);
            pastMonthCalendar.SelectionEnd = pastMonthCalendar.SelectionStart;
            thisMonthCalendar.SelectionStart = SelectedDate;
            thisMonthCalendar.SelectionEnd = SelectedDate;
            nextMonthCalendar.SelectionStart = new DateTime(SelectedDate.Year, SelectedDate.Month, 1).AddMonths(1);
            nextMonthCalendar.SelectionEnd = nextMonthCalendar.SelectionStart;
            SubscribeCalendarHandlers();
            scheduleList.StartDate = SelectedDate;
            // May first ask to save edits typed for the previous date, then loads the remarks for
            // the new one.
            LoadRemarks();
            bool workingDay = dentist.Worktime.IsWorkingDay(SelectedDate);
            if (workingDay)
            {
                scheduleList.WorkingHourStart = dentist.Worktime[SelectedDate].StartHour;
                scheduleList.WorkingMinuteStart = dentist.Worktime[SelectedDate].StartMinute;
                scheduleList.WorkingHourEnd = dentist.Worktime[SelectedDate].EndHour;
                scheduleList.WorkingMinuteEnd = dentist.Worktime[SelectedDate].EndMinute;
            }
            else
            {
                // A non-working day gets zero working hours, so no span is marked as working time.
                scheduleList.WorkingHourStart = 0;
                scheduleList.WorkingMinuteStart = 0;
                scheduleList.WorkingHourEnd = 0;
                scheduleList.WorkingMinuteEnd = 0;
            }
            SetMarginHours();
        }

        /// <summary>
        /// Day mode starts the view at the working start hour. Week mode starts at the earliest
        /// start hour among the dentist's working days, so every day's hours fit; this needs at
        /// least one working day, because Min over an empty sequence throws.
        /// </summary>
        private void SetMarginHours() {
            if (!isWeekSchedule)
            {
                scheduleList.StartHour = scheduleList.WorkingHourStart;
            }
            else {
                scheduleList.StartHour = dentist.Worktime.Items.Where(w => w.IsWorkingDay).Select(w => w.StartHour).Min();
            }
        }


        /// <summary>
        /// With an appointment selected its assignment is opened for editing; otherwise a new
        /// assignment is built from the selected time range. After the dialog the cache is cleared
        /// and the view repainted, so edits made in the dialog show.
        /// </summary>
        private void scheduleList_DoubleClick(object sender, EventArgs e)
        {
            Calendar.Appointment selectedAppointment = scheduleList.SelectedAppointment;
            Assignment assignment;
            if (selectedAppointment != null)
            {
                assignment = appointmentMap[selectedAppointment].Appointment;
            }
            else
            {
                DateTime start = scheduleList.SelectionStart;
                DateTime end = scheduleList.SelectionEnd;
                // One minute is taken off the selection: 10:00 to 10:30 gives 29, which
                // GetAssignmentEndDate turns back into an end of 10:29.
                int assignmentLength = Convert.ToInt32((end - start).TotalMinutes) - 1;
                assignment = new Assignment();
                assignment.DentistId = dentist.DentistId;
                assignment.Date = start.Date;
                assignment.Hour = start.Hour;
                assignment.Minute = start.Minute;
                assignment.AssignmentLength = assignmentLength;
                assignment.Manipulation = ApplicationConfiguration.SystemSettings["defaultManipulation"] == null ? String.Empty : ApplicationConfiguration.SystemSettings["defaultManipulation"].ToString();
            }

                AssignmentDetailsForm detailsForm = new AssignmentDetailsForm(assignment);
                detailsForm.ShowDialog();
            
            appointments = null;
            scheduleList.Invalidate();
        }

        /// <summary>
        /// Pending remark edits can be saved, dropped, or the close can be stopped: Cancel keeps
        /// the form open.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (saveRemarksButton.Enabled)
            {
                DialogResult dr =
                    MessageBox.Show("Променили сте забележките за тази дата. Искате ли те да се запишат?", "Запис на бележките",
                        MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Cancel)
                    e.Cancel = true;
                else if (dr == DialogResult.Yes)
                    saveRemarksButton_Click(saveRemarksButton, EventArgs.Empty);
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Any key typed marks the remarks as changed; the enabled save button is the flag that
        /// LoadRemarks and OnClosing check.
        /// </summary>
        private void commonRemarksText_KeyPress(object sender, KeyPressEventArgs e)
        {
            saveRemarksButton.Enabled = true;
        }

        private void saveRemarksButton_Click(object sender, EventArgs e)
        {
            remarks.RemarkText = commonRemarksText.Text;
            // A positive RemarkId means the row already exists and is updated; otherwise it is
            // added and the returned id is kept, so the next save updates the same row.
            if (remarks.RemarkId > 0)
            {
                service.Update(remarks, new Constraint(new Expression("RemarkId", "=", remarks.RemarkId)));
            }
            else
            {
                remarks.RemarkId = service.Add(remarks);
            }
            saveRemarksButton.Enabled = false;
        }

        /// <summary>
        /// Records the choice of the standard view, then opens the matching standard form for the
        /// current date as a modal dialog while this form is hidden, and closes this form when that
        /// dialog returns.
        /// </summary>
        private void standardScheduleButton_Click(object sender, EventArgs e)
        {
            ApplicationConfiguration.SystemSettings["useStandardSchedule"] = "True";
            if (isWeekSchedule) {
                WeekScheduleFormEx ws = new WeekScheduleFormEx(dentist, SelectedDate);
                this.Hide();
                ws.ShowDialog();
                this.Close();
            }
            else {
                ScheduleForm s = new ScheduleForm(dentist, false);
                s.ShowDate = SelectedDate;
                this.Hide();
                s.ShowDialog();
                this.Close();
            }
        }

        /// <summary>
        /// Forcing the flag to false before the toggle makes this always end in week mode, whatever
        /// mode was showing.
        /// </summary>
        public void DisplayWeekSchedule() {
            isWeekSchedule = false;
            weekScheduleButton_Click(null, null);
        }

        /// <summary>
        /// Toggles between day and week mode. Both directions land on the Monday of the current
        /// week, since SelectedDate is moved there before AdjustDates runs. Handlers are detached
        /// first because thisMonthCalendar's selection is changed here, and AdjustDates reattaches
        /// them.
        /// </summary>
        private void weekScheduleButton_Click(object sender, EventArgs e) {
            RemoveCalendarHandlers();
            isWeekSchedule = !isWeekSchedule;
            appointments = null;
            scheduleList.DaysToShow = isWeekSchedule ? 7 : 1;
            AdjustWeekDates();
            SelectedDate = monday;
            thisMonthCalendar.SelectionStart = monday;
            scheduleList.StartDate = monday;
            AdjustDates();
            scheduleList.Invalidate();
            if (isWeekSchedule)
            {
                weekScheduleButton.Text = "График за ден";
            }
            else
            {
                weekScheduleButton.Text = "Седмичен график";
            }
            // Remarks belong to a single date, so their controls are hidden in week mode.
            commonRemarksLabel.Visible = !isWeekSchedule;
            commonRemarksText.Visible = !isWeekSchedule;
            saveRemarksButton.Visible = !isWeekSchedule;
        }

        /// <summary>
        /// Items acting on a visit are enabled only when a shown appointment is selected, and a new
        /// visit only when none is. The click handlers below rely on this to find a selection in
        /// the map.
        /// </summary>
        private void schedulePopupMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool appointmentSelected = scheduleList.SelectedAppointment != null;
            ScheduleAppointment selectedScheduleAppointment = null;
            if (appointmentSelected)
            {
                selectedScheduleAppointment = appointmentMap[scheduleList.SelectedAppointment];
            }
            assignmentDetailsItem.Enabled = selectedScheduleAppointment != null;
            newPatientAssignmentItem.Enabled = selectedScheduleAppointment != null;
            newAssignmentItem.Enabled = selectedScheduleAppointment == null;
            showPatientFileItem.Enabled = selectedScheduleAppointment != null;
            deleteAssignmentItem.Enabled = selectedScheduleAppointment != null;
        }

        private void newPatientAssignmentItem_Click(object sender, EventArgs e)
        {
            Assignment newA = new Assignment();
            newA.DentistId = dentist.DentistId;
            newA.Manipulation = ApplicationConfiguration.SystemSettings["defaultManipulation"] == null ? String.Empty : ApplicationConfiguration.SystemSettings["defaultManipulation"].ToString();
            // Only the patient is taken from the selected visit; date and time are left for the
            // dialog.
            newA.PatientId = appointmentMap[scheduleList.SelectedAppointment].PatientId;
            AssignmentDetailsForm detailsForm = new AssignmentDetailsForm(newA);
            detailsForm.ShowDialog();
            appointments = null;
            scheduleList.Invalidate();
        }

        private void showPatientFileItem_Click(object sender, EventArgs e)
        {
            PatientFileForm pf = new PatientFileForm(appointmentMap[scheduleList.SelectedAppointment].Appointment.Patient);
            pf.ShowDialog();
            appointments = null;
            scheduleList.Invalidate();
        }

        private void assignmentDetailsItem_Click(object sender, EventArgs e)
        {
            scheduleList_DoubleClick(scheduleList, EventArgs.Empty);
        }

        private void deleteAssignmentItem_Click(object sender, EventArgs e)
        {
            string message = "Внимание, изтриването на посещение е необратима операция. Детайлите за това посещение няма да могат да бъдат възстановени. Сигурни ли сте че искате да изтриете посещението?";
            DialogResult dr = MessageBox.Show(message, "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dr == DialogResult.Yes)
            {
                ISystemService service = ServiceFactory.Instance.SystemService;
                // Deletes by the selected visit's id and clears the cache so the removed item
                // disappears on repaint.
                service.Delete(appointmentMap[scheduleList.SelectedAppointment].Appointment,
                    new Constraint(new Expression("AssignmentId", "=", appointmentMap[scheduleList.SelectedAppointment].AppointmentId)));
                appointments = null;
                scheduleList.Invalidate();
            }
        }

        private void newAssignmentItem_Click(object sender, EventArgs e)
        {
            scheduleList_DoubleClick(scheduleList, EventArgs.Empty);
        }

        /// <summary>
        /// Each press starts an empty list, so only moves from the current drag are saved on
        /// release.
        /// </summary>
        private void scheduleList_MouseDown(object sender, MouseEventArgs e) {
            dirtyAppointments = new List<Assignment>();
        }

        /// <summary>
        /// The null check covers a release with no earlier press on the calendar.
        /// </summary>
        void scheduleList_MouseUp(object sender, MouseEventArgs e) {
            if (dirtyAppointments != null)
            {
                foreach (Assignment assignment in dirtyAppointments) {
                    assignment.Save();
                }
                scheduleList.Redraw();
            }
        }

        /// <summary>
        /// Stores position, size, left panel width and maximized state so ScheduleFormEx_Load can
        /// restore the layout.
        /// </summary>
        private void ScheduleFormEx_FormClosing(object sender, FormClosingEventArgs e)
        {
            ApplicationConfiguration.SystemSettings["scheduleExTop"] = this.Top.ToString();
            ApplicationConfiguration.SystemSettings["scheduleExLeft"] = this.Left.ToString();
            ApplicationConfiguration.SystemSettings["scheduleExSplitter"] = this.leftPanel.Width.ToString();
            ApplicationConfiguration.SystemSettings["scheduleExWidth"] = this.Width.ToString();
            ApplicationConfiguration.SystemSettings["scheduleExHeight"] = this.Height.ToString();
            ApplicationConfiguration.SystemSettings["scheduleFormMaximized"] = (this.WindowState == FormWindowState.Maximized).ToString();
        }

        /// <summary>
        /// Each setting is applied only if it parses. Width and height are restored only when the
        /// maximized flag parses and is false.
        /// </summary>
        private void ScheduleFormEx_Load(object sender, EventArgs e)
        {
            int top;
            if (int.TryParse(ApplicationConfiguration.SystemSettings["scheduleExTop"], out top)) {
                this.Top = top;
            }
            int left;
            if (int.TryParse(ApplicationConfiguration.SystemSettings["scheduleExLeft"], out left)) {
                this.Left = left;
            }
            int splitter;
            if (int.TryParse(ApplicationConfiguration.SystemSettings["scheduleExSplitter"], out splitter)) {
                this.leftPanel.Width = splitter;
            }
            bool maximized;
            if (bool.TryParse(ApplicationConfiguration.SystemSettings["scheduleFormMaximized"], out maximized)) {
                if (maximized) {
                    WindowState = FormWindowState.Maximized;
                }
                else {
                    int width;
                    if (int.TryParse(ApplicationConfiguration.SystemSettings["scheduleExWidth"], out width)) {
                        this.Width = width;
                    }
                    int height;
                    if (int.TryParse(ApplicationConfiguration.SystemSettings["scheduleExHeight"], out height)) {
                        this.Height = height;
                    }
                }
            }
        }
    }
}
