/*
 * Pairs an hour and minute with the ScheduleAppointment shown at that time. It is a plain holder
 * with settable properties and no persistence attribute.
 */
namespace BusinessObjects
{
	public class ScheduleDisplayItem
	{
		private int hour;
		private int minute;
		private ScheduleAppointment assignment;

		public int Hour
		{
			set { hour = value; }
			get { return hour; }
		}

		public int Minute
		{
			set { minute = value; }
			get { return minute; }
		}

		public ScheduleAppointment Assignment
		{
			set { assignment = value; }
			get { return assignment; }
		}

		/// <summary>
		/// All three values can also be changed later through the properties.
		/// </summary>
		public ScheduleDisplayItem(int hour, int minute, ScheduleAppointment assignment)
		{
			this.hour = hour;
			this.minute = minute;
			this.assignment = assignment;
		}

		public ScheduleDisplayItem()
		{
		}
	}

}
