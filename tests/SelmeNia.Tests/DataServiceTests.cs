/*
 * Stores dentists and patients through the system service and reads them back. It checks that
 * Find, Update and Delete take a Constraint as their filter, that a row comes back as the class it
 * was saved as, and that a record limit set on one service instance does not reach another. The
 * last test allocates the shared Cache for Patient and shows that the cached service keeps its
 * first answer until the cache is cleared. It then frees every cache in a finally, so the next
 * test starts with none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using Common;
using SystemService;
using Xunit;

namespace SelmeNia.Tests
{
    public class DataServiceTests : TestDatabase
    {
        [Fact]
        public void AddedDentistAndPatientComeBackFromAFreshService()
        {
            var dentist = new Dentist { FirstName = "Иван", LastName = "Петров", Active = true };
            dentist.Save(ServiceFactory.Instance.SystemService);
            // The double quotes inside the last name must come back unchanged, as the last
            // assertion checks.
            var patient = new Patient { FirstName = "Мария", LastName = "Иванова \"Мими\"", EGN = "8001011234" };
            patient.PatientId = ServiceFactory.Instance.SystemService.Add(patient);

            Assert.True(dentist.DentistId > 0);
            var dentists = ServiceFactory.Instance.SystemService.Find<Dentist>(new Constraint(new Expression("DentistId", "=", dentist.DentistId)));
            Assert.Equal("Петров", Assert.Single(dentists).LastName);
            // Only the first six digits of the stored EGN are given; the test expects the search
            // to match on them and return this patient.
            var found = Patient.FindByEGN("800101");
            Assert.Equal(patient.PatientId, found.PatientId);
            Assert.Equal("Иванова \"Мими\"", found.LastName);
        }

        [Fact]
        public void TheBuilderNamedByTheClassMakesEachRow()
        {
            var service = ServiceFactory.Instance.SystemService;
            new Dentist { FirstName = "Д", Active = true }.Save(service);
            new SharedResource { FirstName = "Рентген", Active = true }.Save(service);

            // The resource is saved like a dentist and read back through Find<Dentist>. IsType
            // checks the exact type, so each row must be built as the class it was saved from.
            var all = service.Find<Dentist>(typeof(Dentist), null, "FirstName ASC");

            Assert.IsType<SharedResource>(all.Single(d => d.FirstName == "Рентген"));
            Assert.IsType<Dentist>(all.Single(d => d.FirstName == "Д"));
        }

        [Fact]
        public void MaxRecordCountOfOneCallerCutsNoOtherCallersQueries()
        {
            for (int i = 0; i < 3; i++)
            {
                ServiceFactory.Instance.SystemService.Add(new Patient { FirstName = "P" + i, EGN = "900101000" + i });
            }
            var limited = ServiceFactory.Instance.SystemService;
            // The test expects each read of SystemService to hand out its own instance. The limit
            // of 2 set here cuts this instance's Find to two of the three patients, while the next
            // read still finds all three.
            limited.MaxRecordCount = 2;

            Assert.Equal(2, limited.Find<Patient>().Count);
            Assert.Equal(3, ServiceFactory.Instance.SystemService.Find<Patient>().Count);
        }

        [Fact]
        public void UpdateAndDeleteTakeTheConstraintAsTheirWhere()
        {
            var service = ServiceFactory.Instance.SystemService;
            var first = new Patient { FirstName = "A" };
            first.PatientId = service.Add(first);
            var second = new Patient { FirstName = "B" };
            second.PatientId = service.Add(second);

            first.FirstName = "A2";
            service.Update(first, new Constraint(new Expression("PatientId", "=", first.PatientId)));
            service.Delete(second, new Constraint(new Expression("PatientId", "=", second.PatientId)));

            Assert.Equal(new[] { "A2" }, service.Find<Patient>().Select(p => p.FirstName));
        }

        [Fact]
        public void TheCachedServiceAnswersFromTheCacheUntilItIsCleared()
        {
            var service = ServiceFactory.Instance.SystemService;
            service.Add(new Patient { FirstName = "A" });
            Cache.Instance.AllocateCache("PatientId", typeof(Patient));
            try
            {
                Assert.Single(ServiceFactory.Instance.SystemServiceCached.Find<Patient>());
                service.Add(new Patient { FirstName = "B" });
                // B was added through the uncached service after the first cached read, so the
                // cached Find still answers with A alone.
                Assert.Single(ServiceFactory.Instance.SystemServiceCached.Find<Patient>());

                Cache.Instance.ClearCache(typeof(Patient));
                Assert.Equal(2, ServiceFactory.Instance.SystemServiceCached.Find<Patient>().Count);
            }
            finally
            {
                Cache.Instance.DeallocateAll();
            }
        }
    }
}
