/*
 * Appointment states with fixed integer values, from New = 0 through Banned = 5.
 */
namespace BusinessObjects
{
    public enum AppointmentStatus
    {
        New = 0,
        Confirmed = 1,
        Completed = 2,
        Missed = 3,
        Cancelled = 4,
        Banned = 5
    }
}
