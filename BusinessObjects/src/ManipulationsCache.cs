/*
 * Keeps an in-memory list of manipulations and answers lookups and health-insurance filters from
 * it. All non-deleted rows are loaded once, when the class is first used. A lookup that misses
 * falls back to a single-row database query and adds the result to the list. Saves write to the
 * database first and then add objects not yet listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using SystemService;

namespace BusinessObjects
{
    public static class ManipulationsCache
    {
        private static List<Manipulation> manipulations;

        static ManipulationsCache()
        {
            // Get all manipulations from the database
            GetManipulationsFromDB();
        }

        private static void GetManipulationsFromDB()
        {
            ISystemService service = ServiceFactory.Instance.SystemService;
            Constraint c = new Constraint(new Expression("Deleted", "=", false));
            manipulations = service.Find<Manipulation>(c);
        }

        public static Manipulation FindById(int manipulationId)
        {
            Manipulation m = manipulations.Where(m1 => m1.ManipulationId == manipulationId).FirstOrDefault();
            if (m == null)
            {
                // the manipulation was added by another user or something like that, try to find it in the database
                m = TryToFindInDB(manipulationId);
                // TryToFindInDB throws when the id is not found, so null is never added here.
                manipulations.Add(m);
            }

            return m;
        }

        public static IEnumerable<Manipulation> GetHIManipulations()
        {
            // The query is lazy and reads the live list when enumerated. The Deleted check still
            // matters because SaveManipulation lists whatever object it is given.
            var hiManipulations = manipulations.Where(m => m.HealthInsurance && !m.Deleted);
            return hiManipulations;
        }

        public static IEnumerable<Manipulation> GetNonHIManipulations()
        {
            var nhiManipulations = manipulations.Where(m => !m.HealthInsurance && !m.Deleted);
            return nhiManipulations;
        }

        public static void SaveManipulation(Manipulation manipulation)
        {
            ISystemService service = ServiceFactory.Instance.SystemService;
            // An id of zero or less means unsaved: Add returns the new id, which is stored on the
            // object. Otherwise the row with this id is updated.
            if (manipulation.ManipulationId <= 0)
            {
                manipulation.ManipulationId = service.Add(manipulation);
            }
            else
            {
                service.Update(manipulation, new Constraint(new Expression("ManipulationId", "=", manipulation.ManipulationId)));
            }

            if (!manipulations.Contains(manipulation))
                manipulations.Add(manipulation);
        }

        /// <summary>
        /// Hack to allow new manipulations added by other users to work
        /// </summary>
        /// <param name="manipulationId"></param>
        /// <returns></returns>
        private static Manipulation TryToFindInDB(int manipulationId)
        {
            ISystemService service = ServiceFactory.Instance.SystemService;
            service.MaxRecordCount = 1;
            List<Manipulation> foundManipulations = service.Find<Manipulation>(new Constraint(new Expression("ManipulationId", "=", manipulationId)));
            if (foundManipulations.Count == 1)
                return foundManipulations[0];
            else throw new ApplicationException("Manipulation not found");
        }
    }
}
