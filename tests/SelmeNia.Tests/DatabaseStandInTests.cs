/*
 * Checks the schema built for the test database and one read through the scheduling code. The
 * first test asks the OLE DB adapter for each table's schema, which throws when a table is
 * missing, and looks for one named column in Analysis. The second stores appointments on two days
 * in a row and expects a day's display list to hold only that day's.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using BusinessObjects;
using SystemService;
using Xunit;

namespace SelmeNia.Tests
{
    public class DatabaseStandInTests : TestDatabase
    {
        [Fact]
        public void EnsureDBSchemaMakesEveryTableOfTheBusinessObjectsAndTheOrthodonticOnes()
        {
            using (var connection = new OleDbConnection(ConnectionString))
            {
                connection.Open();
                foreach (var table in new[] { "Dentist", "Patient", "Assignment", "AppointmentManipulations", "Manipulations", "Worktime" })
                {
                    // FillSchema only reads the table's layout; the test needs no rows, only that
                    // the select succeeds.
                    new OleDbDataAdapter(new OleDbCommand("select * from " + table, connection)).FillSchema(new DataTable(), SchemaType.Source);
                }
                var analyses = new DataTable();
                new OleDbDataAdapter(new OleDbCommand("select * from Analysis", connection)).FillSchema(analyses, SchemaType.Source);
                Assert.Contains("AnalysisDefinitionId", analyses.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }

        [Fact]
        public void TheScheduleOfADayShowsTheAppointmentStoredOnThatDay()
        {
            var service = ServiceFactory.Instance.SystemService;
            var dentist = new Dentist { FirstName = "Иван", Active = true };
            dentist.Save(service);
            var patient = new Patient { FirstName = "Мария", LastName = "Иванова" };
            patient.PatientId = service.Add(patient);
            var day = new DateTime(2026, 12, 14);
            service.Add(new Assignment { DentistId = dentist.DentistId, PatientId = patient.PatientId, Date = day, Hour = 10, Minute = 30, AssignmentLength = 30, Remarks = string.Empty });
            service.Add(new Assignment { DentistId = dentist.DentistId, PatientId = patient.PatientId, Date = day.AddDays(1), Hour = 11, AssignmentLength = 30, Remarks = string.Empty });

            // Display items with no Assignment are dropped, so only stored appointments remain.
            // The one on the next day at 11 must not be among them, and the first one left is the
            // one at 10:30.
            var shown = new Schedule(day, dentist.DentistId).GetDisplayList(8, 18, 30).Where(i => i.Assignment != null).ToList();

            Assert.Equal(10, shown.First().Hour);
            Assert.Equal(30, shown.First().Minute);
            Assert.All(shown, i => Assert.Equal(day, i.Assignment.Date));
        }
    }
}
