/*
 * Stores two visits for one patient and opens the patient's file form, expecting its visits list
 * to show both.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using SystemService;
using Xunit;

namespace SelmeNia.Tests
{
    public class PatientFileTests : TestDatabase
    {
        [Fact]
        public void APatientsFileOpensWithTheVisitsStoredForThem()
        {
            var service = ServiceFactory.Instance.SystemService;
            var dentist = new Dentist { FirstName = "Иван", Active = true };
            dentist.Save(service);
            var patient = new Patient { FirstName = "Мария", LastName = "Иванова" };
            patient.PatientId = service.Add(patient);
            // Two days a week apart, both for the same dentist and patient, so two list items are
            // expected.
            foreach (var day in new[] { new DateTime(2026, 12, 1), new DateTime(2026, 12, 8) })
            {
                service.Add(new Assignment { DentistId = dentist.DentistId, PatientId = patient.PatientId, Date = day, Hour = 9, Remarks = string.Empty, Manipulation = string.Empty });
            }

            using (var form = new PatientFileForm(service.Find<Patient>().Single()))
            {
                form.Show();
                var list = Private<ListView>(form, "visitsList");
                // Items is read right after Show, so the visits are expected to be loaded while
                // the form is shown.
                Assert.Equal(2, list.Items.Count);
            }
        }
    }
}
