/*
 * Checks the text of the reports the program prints: a period report and three printouts opened by
 * a form's print button. The constructor stores one dentist and one patient, and xUnit builds a
 * new instance for each test, so each test adds its visits today for that pair. The printouts open
 * a modal ReportsForm whose text OpenForms reads before closing it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using SystemService;
using Xunit;

namespace SelmeNia.Tests
{
    public class ReportTests : TestDatabase
    {
        private readonly Dentist dentist = new Dentist { FirstName = "Иван", LastName = "Петров", Active = true };
        private readonly Patient patient = new Patient { FirstName = "Мария", LastName = "Иванова", EGN = "8001011234" };

        public ReportTests()
        {
            ApplicationConfiguration.SystemSettings["defaultDiscretion"] = "30";
            dentist.Save(ServiceFactory.Instance.SystemService);
            patient.PatientId = ServiceFactory.Instance.SystemService.Add(patient);
        }

        private void AddVisit(int hour, AppointmentStatus status, decimal price)
        {
            // Every visit is today, 30 minutes long, for the same dentist and patient, so only the
            // hour, status and price differ between tests.
            ServiceFactory.Instance.SystemService.Add(new Assignment { DentistId = dentist.DentistId, PatientId = patient.PatientId, Date = DateTime.Today, Hour = hour, AssignmentLength = 30, Remarks = string.Empty, Status = status, Price = price });
        }

        [Fact]
        public void ThePeriodReportShowsTheTotalsOfTheVisitsOfTheChosenStatus()
        {
            AddVisit(9, AppointmentStatus.Completed, 100);
            AddVisit(10, AppointmentStatus.Completed, 50);
            AddVisit(11, AppointmentStatus.New, 70);

            using (var controller = new DentistPeriodByTimeController())
            {
                controller.Show();
                OpenForms.Click(controller, "okButton");
                // The period report is not modal here: it is found among the open forms after the
                // click, and the using closes it.
                using (var report = Application.OpenForms.OfType<ReportsForm>().Single(f => f.Visible))
                {
                    string text = OpenForms.ReportText(report);
                    Assert.Contains("AppointmentNumber: 2", text);
                    Assert.Contains("UniquePatients: 1", text);
                    // Only the two completed visits count: 100 + 50 = 150, with the new visit's 70
                    // left out. The \b keeps a total such as 1500 from matching.
                    Assert.Matches(@"Price: 150\b", text);
                }
            }
        }

        [Fact]
        public void TheDaySchedulePrintoutShowsTheAppointmentAtItsHour()
        {
            AddVisit(10, AppointmentStatus.New, 0);

            using (var schedule = new ScheduleForm(dentist, false))
            {
                schedule.Show();
                string text = OpenForms.ReadModal<ReportsForm>(() => OpenForms.Click(schedule, "printButton"), OpenForms.ReportText);

                Assert.Matches(@"Hour: 10:00\r?\nDetails: [^\n]*Мария Иванова", text);
            }
        }

        [Fact]
        public void TheWeekSchedulePrintoutShowsTheAppointmentOnItsDay()
        {
            AddVisit(10, AppointmentStatus.New, 0);

            using (var schedule = new WeekScheduleFormEx(dentist, DateTime.Today))
            {
                schedule.Show();
                string text = OpenForms.ReadModal<ReportsForm>(() => OpenForms.Click(schedule, "printButton"), OpenForms.ReportText);

                // The day's entry starts with the first three letters of the English weekday name,
                // such as Mon, followed by the patient on the same line.
                Assert.Matches(DateTime.Today.DayOfWeek.ToString().Substring(0, 3) + ": [^\n]*Мария Иванова", text);
            }
        }

        [Fact]
        public void TheLetterThreePrintoutShowsThePatientOfTheSheet()
        {
            using (var letter = new Letter3Screen(dentist, patient, new AmbSheet { AmbNumber = 42 }))
            {
                letter.Show();
                string text = OpenForms.ReadModal<ReportsForm>(() => OpenForms.Click(letter, "printButton"), OpenForms.ReportText);

                Assert.Contains("EGN: 8001011234", text);
                Assert.Contains("AmbListtNumber: 42", text);
            }
        }
    }
}
