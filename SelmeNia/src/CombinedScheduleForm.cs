/*
 * Shows one day's appointments for several dentists in a single ListView, with a time column
 * followed by one column per dentist in array order. Each rebuild first finds the earliest start
 * and latest end hour among dentists working on the chosen date. It then asks each dentist's
 * Schedule for display items in that range and merges them into rows keyed by time, padding the
 * cells that have no item. Each row's Tag maps dentists to their items. Selecting a row rebuilds
 * the context menu and mirrors its actions into per-dentist toolbar drop-downs, and actions that
 * change data rebuild the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using Common;//Extensions

namespace SelmeNia
{
    public class CombinedScheduleForm : Form
    {
        public readonly static Color outOfWorkTimeColor = ScheduleForm.outOfWorkingTimeColor;
        /// <summary>
        /// Base shade for working-time cells; GetInWorkingTimeColor darkens it by column index.
        /// </summary>
        public readonly static Color inWorkTimeColor = Color.FromArgb(255, 220, 220, 235);
        public readonly static Color lunchBreakColor = ScheduleForm.lunchBreakColor;

        private Dentist[] dentists;
        /// <summary>
        /// Earliest StartHour among dentists working on SelectedDate, or 0 when nobody works that
        /// day.
        /// </summary>
        private int startHour;//леви граници според графика на докторите
        /// <summary>
        /// Latest EndHour among dentists working on SelectedDate, or 0 when nobody works that day.
        /// </summary>
        private int endHour;//десни граници според графика на докторите

        public CombinedScheduleForm(Dentist[] dentists)
        {
            // Controls must exist before datePicker is touched.
            InitializeComponent();
            this.dentists = dentists;
            // The value is set before ValueChanged is subscribed, so this assignment does not
            // trigger a rebuild; the explicit calls below do the first build.
            datePicker.Value = DateTime.Today;
            SetMarginHours();
            BuildUI();
            // From here on, every date change (picker, back, forward, today buttons) recomputes
            // the bounds and rebuilds through datePicker_ValueChanged.
            datePicker.ValueChanged += new EventHandler(datePicker_ValueChanged);
        }

        private DateTime SelectedDate
        {
            get { return datePicker.Value.Date; }
        }

        private int Discretion
        {
            // Fixed value passed as the last argument of every GetDisplayList call, so all columns
            // share the same row times.
            get { return 30; }
        }

        private void SetMarginHours()
        {
            // определя дясната и лявата граница на графика
            IEnumerable<int> starthours = dentists.Where(dentist => dentist.Worktime.IsWorkingDay(SelectedDate)).Select(dentist => dentist.Worktime[SelectedDate].StartHour);
            startHour = starthours.Count() > 0 ? starthours.Min() : 0;
            IEnumerable<int> endhours = dentists.Where(dentist => dentist.Worktime.IsWorkingDay(SelectedDate)).Select(dentist => dentist.Worktime[SelectedDate].EndHour);
            endHour = endhours.Count() > 0 ? endhours.Max() : 0;
        }

        private void BuildUI()
        {
            // The Today button is only enabled when another date is shown.
            todayButton.Enabled = SelectedDate != DateTime.Today;
            // Columns and rows are rebuilt from scratch, but toolbar buttons persist across
            // rebuilds, which is why CreateDentistMenuItem checks for an existing one.
            schedulesList.Columns.Clear();
            schedulesList.Items.Clear();
            List<Schedule> schedules = new List<Schedule>(dentists.Length);
            ColumnHeader timeColumn = new ColumnHeader() { Text = "Време", Width = 50 };
            schedulesList.Columns.Add(timeColumn);
            foreach (Dentist dentist in dentists)
            {
                ColumnHeader scheduleColumn = new ColumnHeader(){Text = dentist.ToString(), Width = 200};
                schedulesList.Columns.Add(scheduleColumn);
                // schedules is filled in the same order as dentists, so FillSchedules' index k
                // matches dentists[k] and ListView column k + 1.
                Schedule schedule = new Schedule(SelectedDate, dentist.DentistId);
                schedules.Add(schedule);
                CreateDentistMenuItem(dentist);
            }
            FillSchedules(schedules);
        }

        /// <summary>
        /// Adds at most one toolbar drop-down per dentist, tagged with the Dentist object that
        /// GetMainMenuDentistItem later matches by reference.
        /// </summary>
        private void CreateDentistMenuItem(Dentist dentist)
        {
            ToolStripDropDownButton mainMenuItem = GetMainMenuDentistItem(dentist);
            if (mainMenuItem == null)
            {
                mainMenuItem = new ToolStripDropDownButton(dentist.ToString());
                mainMenuItem.DropDownDirection = ToolStripDropDownDirection.BelowRight;
                mainMenu.Items.Add(mainMenuItem);
                mainMenuItem.Tag = dentist;
            }
        }

        /// <summary>
        /// Each display item finds its row by time as fractional hours, for example 9:30 becomes
        /// 9.5. A missing row is inserted in sorted position; otherwise the cell is appended to the
        /// existing row. processed records assignments already shown for this dentist. The first
        /// slot of an assignment shows the patient, and its later slots show "*", because the
        /// assignment is added to processed only after its first cell is built.
        /// </summary>
        private void FillSchedules(List<Schedule> schedules)
        {
            int index = 0;
            foreach(Schedule schedule in schedules)
            {
                List<ScheduleDisplayItem> whole = schedule.GetDisplayList(startHour, endHour, Discretion);
                List<ScheduleAppointment> processed = new List<ScheduleAppointment>();
                foreach (ScheduleDisplayItem displayItem in whole)
                {
                    int insertAt;
                    ListViewItem item = GetListItem(displayItem.Hour.ToDouble() + displayItem.Minute.ToDouble() / 60.0, out insertAt);
                    if (item == null)
                    {
                        item = CreateNewListItem(displayItem, index);
                        // insertAt equals Items.Count when every existing row is earlier, so the
                        // row is appended instead of inserted.
                        if (insertAt >= schedulesList.Items.Count)
                        {
                            schedulesList.Items.Add(item);
                        }
                        else
                        {
                            schedulesList.Items.Insert(insertAt, item);
                        }
                        if (displayItem.Assignment != null && processed.Contains(displayItem.Assignment))
                        {
                            item.SubItems[index + 1].Text = "*";
                        }
                    }
                    else
                    {
                        // Earlier dentists without a cell in this row get empty cells first, so
                        // the appended cell reaches column index + 1.
                        while (item.SubItems.Count < index + 1)
                        {
                            // The column's dentist index is SubItems.Count - 1 because subitem 0
                            // is the time. Example: a row built by dentist 0 has 2 subitems; for
                            // index 2 the loop adds one empty cell coloured for dentist 1,
                            // reaching 3.
                            item.SubItems.Add(CreateEmptySubitem(displayItem.Hour, displayItem.Minute, item.SubItems.Count - 1));
                        }
                        ListViewItem.ListViewSubItem subitem = CreateSubitem(displayItem, index);
                        if (displayItem.Assignment != null && processed.Contains(displayItem.Assignment))
                        {
                            subitem.Text = "*";
                        }
                        item.SubItems.Add(subitem);
                        ScheduleRowData data = item.Tag as ScheduleRowData;
                        // Dictionary.Add throws if the same dentist already has an item in this
                        // row, so each schedule must give at most one item per time.
                        data.ScheduleItems.Add(dentists[index], displayItem);
                    }
                    if (displayItem.Assignment != null && !processed.Contains(displayItem.Assignment))
                    {
                        processed.Add(displayItem.Assignment);
                    }
                }
                index++;
            }
            //потенциален проблем - може да некои часови редове да има елементи < броя колони
            //изглежда има случаи когато datasource-a не връща данни за всички докторим
            //обяснение: доктори с нулев график не дават резултати -> получаваме непълни редове
            EnsureSubitemsBuildCorrectly();
        }

        /// <summary>
        /// Pads rows that later dentists left short with empty, correctly coloured cells. Example:
        /// with 3 columns and a row of 2 subitems, i starts at 1 and adds one cell for dentist 1.
        /// Padded cells get no ScheduleItems entry, so the context menu omits those dentists.
        /// </summary>
        private void EnsureSubitemsBuildCorrectly()
        {
            foreach(ListViewItem item in schedulesList.Items)
            {
                if(item.SubItems.Count < schedulesList.Columns.Count)
                {
                    for(int i = item.SubItems.Count - 1; i < schedulesList.Columns.Count - 1; i++)
                    {
                        item.SubItems.Add(CreateEmptySubitem((item.Tag as ScheduleRowData).Hour, (item.Tag as ScheduleRowData).Minute, i));
                    }
                }
            }
        }

        /// <summary>
        /// Stored in each row's Tag. Time is the key GetListItem compares; Hour, Minute and
        /// TimeAsString serve padding and menu text.
        /// </summary>
        class ScheduleRowData
        {
            public double Time
            {
                get;
                set;
            }

            public string TimeAsString
            {
                get;
                set;
            }

            public int Hour
            {
                get;
                set;
            }

            public int Minute
            {
                get;
                set;
            }

            private Dictionary<Dentist, ScheduleDisplayItem> scheduleItems = new Dictionary<Dentist,ScheduleDisplayItem>();
            public Dictionary<Dentist, ScheduleDisplayItem> ScheduleItems
            {
                get { return scheduleItems; }
            }
        }

        /// <summary>
        /// Tag of every context and toolbar menu item, giving click handlers the dentist and the
        /// slot's display item.
        /// </summary>
        class MenuItemData
        {
            public Dentist Dentist
            {
                get;
                set;
            }

            public ScheduleDisplayItem DisplayItem
            {
                get;
                set;
            }
        }

        private ListViewItem CreateNewListItem(ScheduleDisplayItem displayItem, int scheduleIndex)
        {
            string time = WorktimeItem.FormatTime(displayItem.Hour, displayItem.Minute);
            ListViewItem item = new ListViewItem(time);
            // Without this, the per-cell BackColor and ForeColor would be ignored and the row
            // style used instead.
            item.UseItemStyleForSubItems = false;
            double timeDouble = displayItem.Hour.ToDouble() + displayItem.Minute.ToDouble() / 60.0;
            //In the case when  schedule 1 (with some non-zero index) is created before 
            //schedule 0, we have to fill the empty slots for schedule 0;
            for (int i = 0; i < scheduleIndex; i++)
            {
                // Earlier dentists that produced no item at this time still need cells so this one
                // lands in column scheduleIndex + 1.
                item.SubItems.Add(CreateEmptySubitem(displayItem.Hour, displayItem.Minute, i));
            }
            item.SubItems.Add(CreateSubitem(displayItem, scheduleIndex));
            ScheduleRowData data = new ScheduleRowData()
                {
                    Time = timeDouble,
                    TimeAsString = time,
                    Hour = displayItem.Hour,
                    Minute = displayItem.Minute
                };
            Dentist dentist = dentists[scheduleIndex];
            data.ScheduleItems.Add(dentist, displayItem);
            
            item.Tag = data;
            return item;
        }

        private ListViewItem.ListViewSubItem CreateSubitem(ScheduleDisplayItem displayItem, int scheduleIndex)
        {
            ListViewItem.ListViewSubItem subitem = new ListViewItem.ListViewSubItem();
            // Busy slots show the patient string and free slots show nothing; FillSchedules may
            // later replace the text with "*".
            subitem.Text = displayItem.Assignment != null ? displayItem.Assignment.PatientString : string.Empty;
            Dentist dentist = dentists[scheduleIndex];
            SetSubitemBackColor(displayItem.Hour, displayItem.Minute, subitem, scheduleIndex, dentist);
            // Text colour comes from the assignment status via Tools.GetColor; free slots are
            // black.
            subitem.ForeColor = displayItem.Assignment != null ? Tools.GetColor(displayItem.Assignment.Status) : Color.Black;
            return subitem;
        }

        private ListViewItem.ListViewSubItem CreateEmptySubitem(int hour, int minute, int scheduleIndex)
        {
            ListViewItem.ListViewSubItem subitem = new ListViewItem.ListViewSubItem();
            subitem.Text = string.Empty;
            Dentist dentist = dentists[scheduleIndex];
            SetSubitemBackColor(hour, minute, subitem, scheduleIndex, dentist);
            return subitem;
        }

        /// <summary>
        /// Picks the background from the dentist's work time on SelectedDate: flat
        /// outOfWorkTimeColor outside working hours, otherwise a lunch or working shade darkened by
        /// column.
        /// </summary>
        private void SetSubitemBackColor(int hour, int minute, ListViewItem.ListViewSubItem result, int scheduleIndex, Dentist dentist)
        {
            //Color; gradation
            if (dentist.Worktime.IsInWorkingTime(SelectedDate, hour, minute))
            {
                if(dentist.Worktime.IsInLunchBreak(SelectedDate, hour, minute))
                {
                    result.BackColor = GetLunchBreakColor(scheduleIndex);
                }
                else
                {
                    result.BackColor = GetInWorkingTimeColor(scheduleIndex);
                }
            }
            else
            {
                result.BackColor = outOfWorkTimeColor;
            }
        }

        private Color GetLunchBreakColor(int scheduleIndex)
        {
            //tricksy gradation calculation
            int difference = scheduleIndex * 10;
            difference = difference > 100 ? 100 : difference;
            Color gradiatedColor = Color.FromArgb(lunchBreakColor.R - difference, lunchBreakColor.G - difference, lunchBreakColor.B - difference);
            return gradiatedColor;
        }

        private Color GetInWorkingTimeColor(int scheduleIndex)
        {
            //tricksy gradation calculation
            int difference = scheduleIndex * 25;
            difference = difference > 200 ? 100 : difference;
            Color gradiatedColor = Color.FromArgb(inWorkTimeColor.R - difference, inWorkTimeColor.G - difference, inWorkTimeColor.B - difference);
            return gradiatedColor;
        }

        /// <summary>
        /// Returns the row whose Time equals time exactly, with insertAt -1. Exact double
        /// comparison works because every Time is computed by the same hour + minute / 60
        /// expression. Otherwise it returns null and insertAt is one past the last earlier row.
        /// Example: rows 8.0, 8.5, 9.5 and time 9.0 give last earlier index 1, so insertAt is 2;
        /// with no earlier rows it is 0.
        /// </summary>
        private ListViewItem GetListItem(double time, out int insertAt)
        {
            insertAt = -1;
            ListViewItem item = schedulesList.Items.Cast<ListViewItem>().Where(item2 => (item2.Tag as ScheduleRowData).Time == time).FirstOrDefault();
            if (item != null)
            {
                return item;
            }
            else
            {
                int result = schedulesList.Items.Cast<ListViewItem>().Where(item2 => (item2.Tag as ScheduleRowData).Time < time).Select(item2 => item2.Index).DefaultIfEmpty(-1).Last();
                insertAt = result + 1;
                return null;
            }
        }

        private void datePicker_ValueChanged(object sender, EventArgs e)
        {
            // Bounds must be recomputed before BuildUI because the display range depends on who
            // works on the new date.
            SetMarginHours();
            BuildUI();
        }

        private void schedulesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            BuildContextMenu();
        }

        /// <summary>
        /// Rebuilt on every selection change. For each dentist with an item in the selected row, it
        /// writes a yellow header, preceded by a separator after the first. It also clears that
        /// dentist's toolbar drop-down and refills it with the same actions. Free slots get a
        /// booking action and busy slots get three patient actions.
        /// </summary>
        private void BuildContextMenu()
        {
            scheduleContextMenu.Items.Clear();
            if (schedulesList.SelectedItems.Count == 0)
            {
                return;
            }
            ScheduleRowData data = schedulesList.SelectedItems[0].Tag as ScheduleRowData;
            int i = 0;
            foreach (Dentist dentist in data.ScheduleItems.Keys)
            {
                //add sepatator
                if (i++ > 0)
                {
                    scheduleContextMenu.Items.Add("-");
                }
                //print who we are viewing the menu; create the menu header
                ToolStripItem item = scheduleContextMenu.Items.Add(string.Format("Действия за {0}:", dentist.ToString()));
                item.Font = new Font("Arial", 10f);
                item.BackColor = Color.LightYellow;
                ScheduleDisplayItem displayItem = data.ScheduleItems[dentist];
                MenuItemData menuData = new MenuItemData() { Dentist = dentist, DisplayItem = displayItem };
                // The button exists because BuildUI created one for every dentist before any row
                // could be selected.
                ToolStripDropDownButton mainMenuItem = GetMainMenuDentistItem(dentist);
                mainMenuItem.DropDownItems.Clear();
                if (displayItem == null || displayItem.Assignment == null)
                {
                    AddItemsForFreeTimeSlot( data,  menuData, mainMenuItem);
                }
                else
                {
                    AddItemsForBusyTimeslot(displayItem, menuData, mainMenuItem);
                }
            }
        }

        private ToolStripDropDownButton GetMainMenuDentistItem(Dentist dentist)
        {
            // Tag == dentist compares object references, so only the Dentist instances from the
            // dentists array match. SingleOrDefault would throw on two matches, which
            // CreateDentistMenuItem prevents.
            return (ToolStripDropDownButton)mainMenu.Items.Cast<ToolStripItem>().Where(i => i is ToolStripDropDownButton).Where(i => i.Tag == dentist).SingleOrDefault();
        }

        private void AddItemsForBusyTimeslot(ScheduleDisplayItem displayItem, MenuItemData data, ToolStripDropDownButton mainMenuItem)
        {
            //Add Menu menuItems for this assignment
            ToolStripItem viewAppointmentItem = scheduleContextMenu.Items.Add(string.Format("  Преглед на посещението на {0}", displayItem.Assignment.PatientString));
            viewAppointmentItem.Tag = data;
            viewAppointmentItem.Click += new EventHandler(viewAppointmentItem_Click);
            AddContextMenuItemToMainMenu(viewAppointmentItem, mainMenuItem, viewAppointmentItem_Click);

            ToolStripItem viewPatientItem = scheduleContextMenu.Items.Add(string.Format("  Преглед на картона на {0}", displayItem.Assignment.PatientString));
            viewPatientItem.Tag = data;
            viewPatientItem.Click += new EventHandler(viewPatientItem_Click);
            AddContextMenuItemToMainMenu(viewPatientItem, mainMenuItem, viewPatientItem_Click);

            ToolStripItem newAppointmentItem = scheduleContextMenu.Items.Add(string.Format("  Ново посещение за {0}", displayItem.Assignment.PatientString));
            newAppointmentItem.Tag = data;
            newAppointmentItem.Click += new EventHandler(newAppointmentItem_Click);
            AddContextMenuItemToMainMenu(newAppointmentItem, mainMenuItem, newAppointmentItem_Click);
        }

        /// <summary>
        /// The toolbar copy shares the context item's text, Tag and handler, so both menus open the
        /// same dialog for the same MenuItemData.
        /// </summary>
        private void AddContextMenuItemToMainMenu(ToolStripItem contextItem, ToolStripDropDownButton mainMenuItem, EventHandler clickHandler)
        {
            ToolStripItem item = mainMenuItem.DropDownItems.Add(contextItem.Text);
            item.Tag = contextItem.Tag;
            if (clickHandler != null )
            {
                item.Click += clickHandler;
            }
        }

        private void AddItemsForFreeTimeSlot(ScheduleRowData rowData, MenuItemData data, ToolStripDropDownButton mainMenuItem)
        {
            //Add Menu menuItem for this assignment
            ToolStripItem newAppointmentItem = scheduleContextMenu.Items.Add(string.Format("  Запис на ново посещение за {0}", rowData.TimeAsString));
            newAppointmentItem.Tag = data;
            newAppointmentItem.Click += new EventHandler(addAppointmentItem_Click);
            AddContextMenuItemToMainMenu(newAppointmentItem, mainMenuItem, addAppointmentItem_Click);
        }

        private void viewPatientItem_Click(object sender, EventArgs e)
        {
            MenuItemData menuData = (sender as ToolStripItem).Tag as MenuItemData;
            PatientFileForm patientFile = new PatientFileForm(menuData.DisplayItem.Assignment.Appointment.Patient);
            patientFile.ShowDialog();
            // Reload only when the patient form reports a change.
            if (patientFile.PatientUpdated)
            {
                BuildUI();
            }
        }

        private void newAppointmentItem_Click(object sender, EventArgs e)
        {
            MenuItemData menuData = (sender as ToolStripItem).Tag as MenuItemData;
            // Books another appointment for the same patient with this dentist; date and time are
            // left for the dialog.
            Assignment assignment = new Assignment() { DentistId = menuData.Dentist.DentistId, PatientId = menuData.DisplayItem.Assignment.PatientId };
            AssignmentDetailsForm form = new AssignmentDetailsForm(assignment);
            if (form.ShowDialog() == DialogResult.OK)
            {
                BuildUI();
            }
        }

        private void viewAppointmentItem_Click(object sender, EventArgs e)
        {
            MenuItemData menuData = (sender as ToolStripItem).Tag as MenuItemData;
            // Opens the slot's existing appointment, not a copy, and rebuilds on OK.
            Assignment assignment = menuData.DisplayItem.Assignment.Appointment;
            AssignmentDetailsForm form = new AssignmentDetailsForm(assignment);
            if (form.ShowDialog() == DialogResult.OK)
            {
                BuildUI();
            }
        }

        private void addAppointmentItem_Click(object sender, EventArgs e)
        {
            MenuItemData menuData = (sender as ToolStripItem).Tag as MenuItemData;
            // Pre-fills the dentist, the shown date and the chosen free slot's hour and minute.
            Assignment assignment = new Assignment() { DentistId = menuData.Dentist.DentistId, Date = SelectedDate, Hour = menuData.DisplayItem.Hour, Minute = menuData.DisplayItem.Minute };
            AssignmentDetailsForm form = new AssignmentDetailsForm(assignment);
            if (form.ShowDialog() == DialogResult.OK)
            {
                BuildUI();
            }
        }


        private void dayBackButton_Click(object sender, EventArgs e)
        {
            // Changing Value fires ValueChanged, which rebuilds the grid; no explicit rebuild is
            // needed here.
            datePicker.Value = datePicker.Value.AddDays(-1.0);
        }

        private void dayForwardButton_Click(object sender, EventArgs e)
        {
            datePicker.Value = datePicker.Value.AddDays(1.0);
        }

        private void todayButton_Click(object sender, EventArgs e)
        {
            datePicker.Value = DateTime.Today;
        }

        #region Winform designer code
        protected override void Dispose( bool disposing )
		{
			// components owns scheduleContextMenu, created with it in InitializeComponent.
			if( disposing && components != null )
			{
				components.Dispose();
				}
			base.Dispose( disposing );
			}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.topPanel = new System.Windows.Forms.Panel();
            this.todayButton = new System.Windows.Forms.Button();
            this.dayForwardButton = new System.Windows.Forms.Button();
            this.dayBackButton = new System.Windows.Forms.Button();
            this.mainMenu = new System.Windows.Forms.ToolStrip();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.schedulesList = new System.Windows.Forms.ListView();
            this.scheduleContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.topPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.SystemColors.Control;
            this.topPanel.Controls.Add(this.todayButton);
            this.topPanel.Controls.Add(this.dayForwardButton);
            this.topPanel.Controls.Add(this.dayBackButton);
            this.topPanel.Controls.Add(this.mainMenu);
            this.topPanel.Controls.Add(this.datePicker);
            this.topPanel.Controls.Add(this.lblDate);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(784, 69);
            this.topPanel.TabIndex = 0;
            // 
            // todayButton
            // 
            this.todayButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.todayButton.Location = new System.Drawing.Point(646, 6);
            this.todayButton.Name = "todayButton";
            this.todayButton.Size = new System.Drawing.Size(42, 30);
            this.todayButton.TabIndex = 9;
            this.todayButton.Text = "Днес";
            this.todayButton.UseVisualStyleBackColor = true;
            this.todayButton.Click += new System.EventHandler(this.todayButton_Click);
            // 
            // dayForwardButton
            // 
            this.dayForwardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dayForwardButton.Location = new System.Drawing.Point(687, 6);
            this.dayForwardButton.Name = "dayForwardButton";
            this.dayForwardButton.Size = new System.Drawing.Size(94, 30);
            this.dayForwardButton.TabIndex = 8;
            this.dayForwardButton.Text = "Ден напред >>";
            this.dayForwardButton.UseVisualStyleBackColor = true;
            this.dayForwardButton.Click += new System.EventHandler(this.dayForwardButton_Click);
            // 
            // dayBackButton
            // 
            this.dayBackButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dayBackButton.Location = new System.Drawing.Point(553, 6);
            this.dayBackButton.Name = "dayBackButton";
            this.dayBackButton.Size = new System.Drawing.Size(94, 30);
            this.dayBackButton.TabIndex = 7;
            this.dayBackButton.Text = "<< Ден назад";
            this.dayBackButton.UseVisualStyleBackColor = true;
            this.dayBackButton.Click += new System.EventHandler(this.dayBackButton_Click);
            // 
            // mainMenu
            // 
            this.mainMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mainMenu.Location = new System.Drawing.Point(0, 44);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.mainMenu.Size = new System.Drawing.Size(784, 25);
            this.mainMenu.TabIndex = 6;
            this.mainMenu.Text = "toolStrip1";
            // 
            // datePicker
            // 
            this.datePicker.Location = new System.Drawing.Point(48, 12);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(200, 20);
            this.datePicker.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(8, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(33, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Дата";
            // 
            // bottomPanel
            // 
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 498);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(784, 16);
            this.bottomPanel.TabIndex = 2;
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.schedulesList);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 69);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(784, 429);
            this.contentPanel.TabIndex = 3;
            // 
            // schedulesList
            // 
            this.schedulesList.ContextMenuStrip = this.scheduleContextMenu;
            this.schedulesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulesList.FullRowSelect = true;
            this.schedulesList.GridLines = true;
            this.schedulesList.Location = new System.Drawing.Point(0, 0);
            this.schedulesList.MultiSelect = false;
            this.schedulesList.Name = "schedulesList";
            this.schedulesList.Size = new System.Drawing.Size(784, 429);
            this.schedulesList.TabIndex = 0;
            this.schedulesList.UseCompatibleStateImageBehavior = false;
            this.schedulesList.View = System.Windows.Forms.View.Details;
            this.schedulesList.SelectedIndexChanged += new System.EventHandler(this.schedulesList_SelectedIndexChanged);
            // 
            // scheduleContextMenu
            // 
            this.scheduleContextMenu.Name = "scheduleContextMenu";
            this.scheduleContextMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // CombinedScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 514);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "CombinedScheduleForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Комбиниран график";
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.contentPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.Panel contentPanel;
		private System.Windows.Forms.ListView schedulesList;
		private System.Windows.Forms.DateTimePicker datePicker;
		private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ContextMenuStrip scheduleContextMenu;
        private ToolStrip mainMenu;
        private Button dayForwardButton;
        private Button dayBackButton;
        private Button todayButton;
        #endregion
    }
}
