// Stand-in for an outside day-view calendar control (namespace Calendar): the appointment
// block and the event arguments, with only the members ScheduleFormEx uses.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Calendar
{
    public class Appointment
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Title { get; set; }
        public Color Color { get; set; }
        public Color TextColor { get; set; }
        // A locked appointment cannot be dragged.
        public bool Locked { get; set; }
    }

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }
    }

    // Raised on every paint; the handler fills Appointments with what the shown days hold.
    public class ResolveAppointmentsEventArgs : EventArgs
    {
        private List<Appointment> appointments = new List<Appointment>();

        public List<Appointment> Appointments { get { return appointments; } }
    }
}
