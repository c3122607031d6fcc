// Stand-in for an outside day-view calendar control (namespace Calendar), extended to carry a
// Dentist: the control itself, with only the members ScheduleFormEx uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;

namespace Calendar
{
    /// <summary>
    /// Shows DaysToShow days from StartDate side by side, each as rows of 60 / RowsPerHour
    /// minutes, HalfHourHeight pixels high, from StartHour down (the scroll bar moves StartHour).
    /// Every paint asks for the appointments through ResolveAppointments. The mouse is handled by
    /// ActiveTool.
    /// </summary>
    public class DayView : Control
    {
        private const int TimeWidth = 45;
        private DateTime startDate;
        private int daysToShow = 1, rowsPerHour = 2, halfHourHeight = 25;
        private int workingHourStart, workingMinuteStart, workingHourEnd, workingMinuteEnd;
        private DateTime selectionStart, selectionEnd;
        private VScrollBar scrollBar = new VScrollBar();
        private List<Appointment> appointments = new List<Appointment>();
        private Dictionary<Appointment, Rectangle> appointmentRectangles = new Dictionary<Appointment, Rectangle>();

        public DayView()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
            scrollBar.Dock = DockStyle.Right;
            scrollBar.Minimum = 0;
            scrollBar.Maximum = 23;
            scrollBar.LargeChange = 1;
            scrollBar.ValueChanged += delegate { Invalidate(); };
            Controls.Add(scrollBar);
        }

        public event EventHandler<ResolveAppointmentsEventArgs> ResolveAppointments;
        public event EventHandler SelectionChanged;
        public event EventHandler<AppointmentEventArgs> AppoinmentMove;

        public Dentist Dentist { get; set; }
        public DrawTool ActiveTool { get; set; }
        public bool AllowNew { get; set; }
        public bool AllowInplaceEditing { get; set; }
        public Appointment SelectedAppointment { get; internal set; }

        public DateTime StartDate { get { return startDate; } set { startDate = value.Date; Invalidate(); } }
        public int DaysToShow { get { return daysToShow; } set { daysToShow = value; Invalidate(); } }
        public int RowsPerHour { get { return rowsPerHour; } set { rowsPerHour = value; Invalidate(); } }
        public int HalfHourHeight { get { return halfHourHeight; } set { halfHourHeight = value; Invalidate(); } }
        public int StartHour { get { return scrollBar.Value; } set { scrollBar.Value = Math.Max(0, Math.Min(23, value)); } }
        public int WorkingHourStart { get { return workingHourStart; } set { workingHourStart = value; Invalidate(); } }
        public int WorkingMinuteStart { get { return workingMinuteStart; } set { workingMinuteStart = value; Invalidate(); } }
        public int WorkingHourEnd { get { return workingHourEnd; } set { workingHourEnd = value; Invalidate(); } }
        public int WorkingMinuteEnd { get { return workingMinuteEnd; } set { workingMinuteEnd = value; Invalidate(); } }
        public DateTime SelectionStart { get { return selectionStart; } set { selectionStart = value; Invalidate(); } }
        public DateTime SelectionEnd { get { return selectionEnd; } set { selectionEnd = value; Invalidate(); } }

        public void Redraw()
        {
            Invalidate();
        }

        internal int SlotMinutes { get { return 60 / rowsPerHour; } }
        private int HeaderHeight { get { return Font.Height + 6; } }
        private int ColumnWidth { get { return (ClientSize.Width - TimeWidth - scrollBar.Width) / daysToShow; } }

        private int YOf(double minuteOfDay)
        {
            return HeaderHeight + (int)((minuteOfDay - StartHour * 60) * halfHourHeight / SlotMinutes);
        }

        /// <summary>The start of the row under the point, in the day column under it.</summary>
        internal DateTime TimeAt(Point point)
        {
            int day = Math.Max(0, Math.Min(daysToShow - 1, (point.X - TimeWidth) / ColumnWidth));
            int row = (int)Math.Floor((point.Y - HeaderHeight) / (double)halfHourHeight);
            int minute = Math.Max(0, Math.Min(24 * 60 - SlotMinutes, StartHour * 60 + row * SlotMinutes));
            return startDate.AddDays(day).AddMinutes(minute);
        }

        internal Appointment AppointmentAt(Point point)
        {
            foreach (KeyValuePair<Appointment, Rectangle> pair in appointmentRectangles)
                if (pair.Value.Contains(point))
                    return pair.Key;
            return null;
        }

        internal void RaiseSelectionChanged()
        {
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }

        internal void RaiseAppointmentMove(Appointment appointment)
        {
            if (AppoinmentMove != null)
                AppoinmentMove(this, new AppointmentEventArgs(appointment));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ResolveAppointmentsEventArgs args = new ResolveAppointmentsEventArgs();
            if (ResolveAppointments != null)
                ResolveAppointments(this, args);
            appointments = args.Appointments;
            if (SelectedAppointment != null && !appointments.Contains(SelectedAppointment))
                SelectedAppointment = null;

            Graphics g = e.Graphics;
            int columnWidth = ColumnWidth, headerHeight = HeaderHeight;
            int workStart = workingHourStart * 60 + workingMinuteStart, workEnd = workingHourEnd * 60 + workingMinuteEnd;
            StringFormat centered = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            g.Clear(SystemColors.Control);

            // The rows: working time light, the rest darker, the selected range highlighted.
            for (int day = 0; day < daysToShow; day++)
            {
                int x = TimeWidth + day * columnWidth;
                DateTime date = startDate.AddDays(day);
                for (int minute = StartHour * 60; minute < 24 * 60 && YOf(minute) < ClientSize.Height; minute += SlotMinutes)
                {
                    DateTime time = date.AddMinutes(minute);
                    Brush back = minute >= workStart && minute < workEnd ? Brushes.LightYellow : Brushes.Wheat;
                    if (SelectedAppointment == null && time >= selectionStart && time < selectionEnd)
                        back = SystemBrushes.Highlight;
                    g.FillRectangle(back, x, YOf(minute), columnWidth, halfHourHeight);
                    g.DrawLine(minute % 60 == 0 ? Pens.DarkGoldenrod : Pens.BurlyWood, x, YOf(minute), x + columnWidth, YOf(minute));
                }
                g.DrawLine(Pens.DarkGoldenrod, x, headerHeight, x, ClientSize.Height);
            }

            // The appointments of each day; overlapping ones share the column side by side.
            appointmentRectangles.Clear();
            for (int day = 0; day < daysToShow; day++)
            {
                DateTime date = startDate.AddDays(day);
                List<Appointment> list = appointments.Where(a => a.StartDate.Date == date).OrderBy(a => a.StartDate).ToList();
                int[] lanes = new int[list.Count];
                for (int i = 0; i < list.Count; i++)
                    while (Enumerable.Range(0, i).Any(j => lanes[j] == lanes[i] && list[j].EndDate > list[i].StartDate))
                        lanes[i]++;
                for (int i = 0; i < list.Count; i++)
                {
                    Appointment a = list[i];
                    int laneCount = 1 + Enumerable.Range(0, list.Count)
                        .Where(j => list[j].StartDate < a.EndDate && list[j].EndDate > a.StartDate).Max(j => lanes[j]);
                    int width = (columnWidth - 10) / laneCount;
                    int top = YOf((a.StartDate - date).TotalMinutes), bottom = YOf((a.EndDate - date).TotalMinutes);
                    Rectangle r = new Rectangle(TimeWidth + day * columnWidth + 5 + lanes[i] * width, top, width - 2, Math.Max(bottom - top, 4));
                    appointmentRectangles[a] = r;
                    using (Brush back = new SolidBrush(a.Color))
                        g.FillRectangle(back, r);
                    using (Brush text = new SolidBrush(a.TextColor))
                        g.DrawString(a.Title, Font, text, r);
                    using (Pen border = new Pen(a == SelectedAppointment ? Color.Black : Color.DimGray, a == SelectedAppointment ? 3 : 1))
                        g.DrawRectangle(border, r);
                }
            }

            // The day headers and the time column, drawn last so nothing scrolled up covers them.
            g.FillRectangle(SystemBrushes.Control, 0, 0, ClientSize.Width, headerHeight);
            g.FillRectangle(SystemBrushes.Control, 0, 0, TimeWidth, ClientSize.Height);
            for (int day = 0; day < daysToShow; day++)
            {
                Rectangle header = new Rectangle(TimeWidth + day * columnWidth, 0, columnWidth, headerHeight);
                g.DrawString(startDate.AddDays(day).ToString("ddd dd.MM.yyyy"), Font, SystemBrushes.ControlText, header, centered);
                g.DrawRectangle(SystemPens.ControlDark, header);
            }
            for (int minute = StartHour * 60; minute < 24 * 60 && YOf(minute) < ClientSize.Height; minute += SlotMinutes)
            {
                if (minute % 60 == 0 || halfHourHeight >= Font.Height)
                    g.DrawString(string.Format("{0}:{1:00}", minute / 60, minute % 60), Font, SystemBrushes.ControlText, 4, YOf(minute) + 1);
                g.DrawLine(SystemPens.ControlDark, minute % 60 == 0 ? 0 : TimeWidth - 8, YOf(minute), TimeWidth, YOf(minute));
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
            if (ActiveTool != null)
                ActiveTool.MouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (ActiveTool != null)
                ActiveTool.MouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (ActiveTool != null)
                ActiveTool.MouseUp(e);
        }
    }
}
