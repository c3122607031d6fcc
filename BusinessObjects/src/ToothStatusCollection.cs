/*
 * Holds one patient's tooth statuses, loaded once in the constructor. Each add, remove and update
 * changes both the in-memory list and the database. Lookups search only the loaded list and return
 * the first match or null. Updating a status with blank text deletes it instead of saving it.
 */
using System;
using System.Collections.Generic;
using Common;
using SystemService;
using System.Collections;

namespace BusinessObjects
{
    public class ToothStatusCollection : IEnumerable<ToothStatus>
    {
        private ArrayList teethStatuses;
        /// <summary>
        /// The service is resolved when the object is built and reused for every database call of
        /// this instance.
        /// </summary>
        private ISystemService service = ServiceFactory.Instance.SystemService;
        private int patientId;

        public ToothStatusCollection(int patientId)
        {
            this.patientId = patientId;
            LoadStatus();
        }

        private void LoadStatus()
        {
            teethStatuses = service.Find(typeof(ToothStatus), new Constraint(new Expression("PatientId", "=",  patientId)));
        }

        public ToothStatus Add(ToothStatus status)
        {
            // The id returned by the service is written onto the passed object before it is
            // listed, so the caller gets the same reference back with its key set.
            status.StatusId = service.Add(status);
            teethStatuses.Add(status);
            return status;
        }

        public void Remove(ToothStatus status)
        {
            // ArrayList.Remove matches by Equals. A different object with the same StatusId
            // therefore stays listed, while its row is still deleted.
            teethStatuses.Remove(status);
            service.Delete(status, new Constraint(new Expression("StatusId", "=", status.StatusId)));
        }

        public ToothStatus FindByTooth(int toothNumber)
        {
            foreach (ToothStatus tooth in teethStatuses)
            {
                if (tooth.ToothId == toothNumber)
                    return tooth;
            }
            return null;
        }

        public ToothStatus FindById(int statusId)
        {
            foreach (ToothStatus tooth in teethStatuses)
            {
                if (tooth.StatusId == statusId)
                    return tooth;
            }
            return null;
        }

        public ToothStatus Update(ToothStatus status)
        {
            // The first match by StatusId gets only the new text, while the passed object is the
            // one written to the database. An unknown StatusId throws ArgumentOutOfRangeException.
            for (int i = teethStatuses.Count - 1; i >= 0; i--)
            {
                ToothStatus ts = (ToothStatus)teethStatuses[i];
                if (ts.StatusId == status.StatusId)
                {
                    if (status.StatusText.Trim().Length > 0)
                    {
                        ts.StatusText = status.StatusText;
                        service.Update(status, new Constraint(new Expression("StatusId", "=", status.StatusId)));
                        return ts;
                    }
                    else
                    {
                        service.Delete(status, new Constraint(new Expression("StatusId", "=", status.StatusId)));
                        teethStatuses.RemoveAt(i);
                        return null;
                    }
                }
            }
            throw new ArgumentOutOfRangeException("status");
        }
        #region IEnumerable<ToothStatus> Members

        /// <summary>
        /// Items are yielded from the live list, so changing the collection during enumeration
        /// makes the ArrayList enumerator throw.
        /// </summary>
        public IEnumerator<ToothStatus> GetEnumerator()
        {
            foreach (ToothStatus status in teethStatuses)
                yield return status;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
