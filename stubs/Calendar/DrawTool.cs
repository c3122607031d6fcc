// Stand-in for an outside day-view calendar control (namespace Calendar): the mouse tool of the
// control, with only the members ScheduleFormEx uses.
using System;
using System.Windows.Forms;

namespace Calendar
{
    /// <summary>
    /// A press on an appointment selects it; with the left button an unlocked one then follows the
    /// mouse row by row, raising AppoinmentMove at each step. A press elsewhere selects that row,
    /// and dragging with the left button stretches the selection within the same day. A right
    /// press inside the selected range keeps it, for the context menu.
    /// </summary>
    public class DrawTool
    {
        private Appointment dragged;
        private TimeSpan grabOffset;
        private bool selecting;
        private DateTime anchor;

        public DayView DayView { get; set; }

        internal void MouseDown(MouseEventArgs e)
        {
            Appointment hit = DayView.AppointmentAt(e.Location);
            DateTime time = DayView.TimeAt(e.Location);
            DayView.SelectedAppointment = hit;
            if (hit != null)
            {
                if (e.Button == MouseButtons.Left && !hit.Locked)
                {
                    dragged = hit;
                    grabOffset = time - hit.StartDate;
                }
            }
            else if (e.Button == MouseButtons.Left || time < DayView.SelectionStart || time >= DayView.SelectionEnd)
            {
                anchor = time;
                DayView.SelectionStart = time;
                DayView.SelectionEnd = time.AddMinutes(DayView.SlotMinutes);
                selecting = e.Button == MouseButtons.Left;
            }
            DayView.RaiseSelectionChanged();
            DayView.Invalidate();
        }

        internal void MouseMove(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            DateTime time = DayView.TimeAt(e.Location);
            if (dragged != null)
            {
                DateTime start = time - grabOffset;
                if (start != dragged.StartDate)
                {
                    TimeSpan length = dragged.EndDate - dragged.StartDate;
                    dragged.StartDate = start;
                    dragged.EndDate = start + length;
                    DayView.RaiseAppointmentMove(dragged);
                    DayView.Invalidate();
                }
            }
            else if (selecting)
            {
                time = anchor.Date + time.TimeOfDay;
                DateTime start = time < anchor ? time : anchor;
                DateTime end = (time < anchor ? anchor : time).AddMinutes(DayView.SlotMinutes);
                if (start != DayView.SelectionStart || end != DayView.SelectionEnd)
                {
                    DayView.SelectionStart = start;
                    DayView.SelectionEnd = end;
                    DayView.RaiseSelectionChanged();
                }
            }
        }

        internal void MouseUp(MouseEventArgs e)
        {
            dragged = null;
            selecting = false;
        }
    }
}
