using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using Calendar;
using SystemService;
using Xunit;

namespace SelmeNia.Tests
{
    public class ScheduleFormExTests : TestDatabase
    {
        [Fact]
        public void TheDayScheduleHandsTheAppointmentStoredTodayToTheDayView()
        {
            var service = ServiceFactory.Instance.SystemService;
            var dentist = new Dentist { FirstName = "Иван", LastName = "Петров", Active = true };
            dentist.Save(service);
            var patient = new Patient { FirstName = "Мария", LastName = "Иванова" };
            patient.PatientId = service.Add(patient);
            service.Add(new Assignment { DentistId = dentist.DentistId, PatientId = patient.PatientId, Date = DateTime.Today, Hour = 10, Minute = 30, AssignmentLength = 30, Remarks = string.Empty });

            using (var form = new ScheduleFormEx(dentist))
            {
                form.Show();
                var dayView = (DayView)form.Controls.Find("scheduleList", true).Single();
                List<Appointment> handedIn = null;
                dayView.ResolveAppointments += (sender, e) => handedIn = e.Appointments.ToList();
                dayView.Refresh();

                var appointment = Assert.Single(handedIn);
                Assert.Equal("Мария Иванова", appointment.Title);
                Assert.Equal(DateTime.Today.AddHours(10).AddMinutes(30), appointment.StartDate);
                Assert.Equal(DateTime.Today.AddHours(11), appointment.EndDate);
            }
        }
    }
}
