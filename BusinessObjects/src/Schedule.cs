/*
 * Builds one day's schedule for a dentist. The constructor runs the appointment query for that
 * date and merges rows sharing an AppointmentId into one ScheduleAppointment. GetDisplayList
 * merges regular time slots with appointment start times into a sorted list of hour fractions. It
 * emits one display item per time, linked to the first shown appointment that covers it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Common;
using SystemService;
using System.Globalization;

namespace BusinessObjects
{
    public class Schedule
    {
        /// <summary>
        /// One minute as a fraction of an hour. An appointment start within this distance of an
        /// existing slot is not added again.
        /// </summary>
        private const double EPSILON = 0.016666666666666666;

        private ArrayList assignments;
        private List<ScheduleDisplayItem> displayList;
        private ArrayList mandatoryList = new ArrayList();

        public Schedule(DateTime date, int dentistId)
        {
            ISystemService service = ServiceFactory.Instance.SystemService;

            // The same date fills both bounds, which limits the query to that day. The invariant
            // culture keeps the month-first format whatever the machine's locale.
            string sql = string.Format(ScheduleAppointment.sqlTemplate,
                date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                dentistId);

            DataTable schedule = service.ExecuteSelectSQL(sql);
            assignments = new ArrayList(schedule.Rows.Count);

            ScheduleAppointment appointment;
            foreach (DataRow row in schedule.Rows)
            {
                appointment = (from sa in assignments.Cast<ScheduleAppointment>()
                              where sa.AppointmentId == Convert.ToInt32(row["AppointmentId"]) 
                              select sa).FirstOrDefault();

                if (appointment != null)
                {
                    appointment.AddManipulation(row);
                }
                else
                {
                    appointment = new ScheduleAppointment();
                    appointment.InitializeFromDataRow(row);
                    assignments.Add(appointment);
                }
            }
        }

        public List<ScheduleDisplayItem> GetDisplayList(int startHour, int endHour, int discretion)
        {
            BuildDisplayList(startHour, endHour, discretion);
            return displayList;
        }

        private void BuildDisplayList(int startHour, int endHour, int discretion)
        {
            BuildTimeList(startHour, endHour, discretion);
            displayList = new List<ScheduleDisplayItem>();
            // GetNextTimeValue removes each value as it reads it and returns -1 once empty, so the
            // time list is drained by every build.
            double time = GetNextTimeValue();
            while (time > -1)
            {
                ScheduleDisplayItem item = new ScheduleDisplayItem();
                item.Hour = (int)time;
                // Converts the fraction to minutes; for example, 9.5 gives 30. Accumulated
                // floating error can round up to 60, and the next check carries that into the
                // hour, so 9.99999 becomes 10:00.
                item.Minute = (int)Math.Round((time - (int)item.Hour) * 60);
                if (item.Minute >= 60)
                {
                    item.Hour += 1;
                    item.Minute = 0;
                }
                bool missedAssignment;
                item.Assignment = GetAssignmentAt(time, out missedAssignment);
                
                time = GetNextTimeValue();

                displayList.Add(item);
            }

        }

        private void BuildTimeList(int startTime, int endTime, int discretion)
        {
                        
            // Steps by discretion minutes as a fraction of an hour. For example, 15 gives 0.25, so
            // 8 to 9 yields 8, 8.25, 8.5, 8.75 and 9. With steps like 10/60 the sum drifts, so
            // later values cannot be matched exactly.
            for (double i = startTime; i <= endTime; i += discretion / (double)60)
            {
                if (mandatoryList.IndexOf(i) == -1)
                {
                    mandatoryList.Add(i);
                }
            }

            double appTime;
            foreach (ScheduleAppointment sa in assignments)
            {
                // An appointment at 10:20 becomes 10.333…; it is added only if no slot lies within
                // one minute of it.
                appTime = (double)sa.Hour + (double)sa.Minute / (double)60;
                if (!TimeListContainsTime(appTime))
                {
                    mandatoryList.Add(appTime);
                }
            }

            mandatoryList.Sort();
        }

        private bool TimeListContainsTime(double time)
        {
            foreach (double d in mandatoryList)
            {
                if (Math.Abs(d - time) <= EPSILON)
                    return true;
            }
            return false;
        }

        private double GetNextTimeValue()
        {
            if (mandatoryList.Count > 0)
            {
                double time = (double)mandatoryList[0];
                mandatoryList.RemoveAt(0);
                return time;
            }
            else
                return -1;
        }



        private ScheduleAppointment GetAssignmentAt(double currentTime, out bool missedAssignment)
        {
            missedAssignment = false;
            // This tolerance is a tenth of a minute in hours. The covered range includes the end
            // time, so a slot equal to an appointment's end still maps to it, and the first match
            // in query order wins.
            double epsilon = 0.0016666666666666668;

            foreach (ScheduleAppointment sa in assignments)
            {
                if (Tools.MustShowInSchedule(sa.Status))
                {
                    double beginTime = sa.Hour + ((double)sa.Minute / (double)60);
                    double endTime = beginTime + (double)sa.AssignmentLength / (double)60;

                    if (currentTime >= beginTime - epsilon && currentTime <= endTime + epsilon)
                    {
                        return sa;
                    }
                }
            }
            return null;
        }
    }
}
