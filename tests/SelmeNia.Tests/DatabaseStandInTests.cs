using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using BusinessObjects;
using Common;
using SystemService;
using Xunit;

namespace SelmeNia.Tests
{
    /// <summary>
    /// A row with one property of each column type TableManager knows.
    /// </summary>
    [DBDescriptor(TableName = "ColumnTypes")]
    public class ColumnTypesRow : BusinessObject
    {
        [DBDescriptor(IsIdentity = true)]
        public int RowId { get; set; }

        [DBDescriptor]
        public double Number { get; set; }

        [DBDescriptor(Length = 20)]
        public string Text { get; set; }

        [DBDescriptor]
        public bool YesNo { get; set; }

        [DBDescriptor]
        public decimal Currency { get; set; }

        [DBDescriptor]
        public DateTime WhenDone { get; set; }
    }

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
                    new OleDbDataAdapter(new OleDbCommand("select * from " + table, connection)).FillSchema(new DataTable(), SchemaType.Source);
                }
                var analyses = new DataTable();
                new OleDbDataAdapter(new OleDbCommand("select * from Analysis", connection)).FillSchema(analyses, SchemaType.Source);
                Assert.Contains("AnalysisDefinitionId", analyses.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }

        [Fact]
        public void EachColumnTypeComesBackAsAccessReturnsIt()
        {
            new TableManager(ConnectionString).EnsureDBSchema(typeof(ColumnTypesRow).Assembly);
            var row = new ColumnTypesRow { Number = 2.5, Text = "a \"b\" 'c'", YesNo = true, Currency = 12.34m, WhenDone = new DateTime(2026, 12, 13, 9, 30, 0) };
            row.RowId = ServiceFactory.Instance.SystemService.Add(row);

            var constraint = new Common.Constraint(new Expression("Number", "=", 2.5));
            constraint.AddExpression(new Expression("YesNo", "=", true));
            var back = Assert.Single(ServiceFactory.Instance.SystemService.Find<ColumnTypesRow>(constraint));
            Assert.Equal(1, back.RowId);
            Assert.Equal(2.5, back.Number);
            Assert.Equal("a \"b\" 'c'", back.Text);
            Assert.True(back.YesNo);
            Assert.Equal(12.34m, back.Currency);
            Assert.Equal(row.WhenDone, back.WhenDone);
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

            var shown = new Schedule(day, dentist.DentistId).GetDisplayList(8, 18, 30).Where(i => i.Assignment != null).ToList();

            Assert.Equal(10, shown.First().Hour);
            Assert.Equal(30, shown.First().Minute);
            Assert.All(shown, i => Assert.Equal(day, i.Assignment.Date));
        }
    }
}
