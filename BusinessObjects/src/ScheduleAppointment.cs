/*
 * Holds one appointment row of the schedule query and turns its manipulation and diagnosis data
 * into display text. The query left-joins appointment manipulations, so an appointment yields one
 * row per manipulation, or one row with null manipulation columns. InitializeFromDataRow fills the
 * fields from the first row, and AddManipulation appends the text of later rows. The full
 * Assignment is loaded only when Appointment is first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Common;
using Constraint = Common.Constraint;
using SystemService;

namespace BusinessObjects
{
    public class ScheduleAppointment
    {
        /// <summary>
        /// {0} and {1} sit inside # date delimiters, so callers must pass dates formatted to match.
        /// The join with Patient drops any appointment whose patient row is missing.
        /// </summary>
        public static readonly string sqlTemplate = "select app.AssignmentDate, app.AssignmentHour, \r\n" +
            "app.AssignmentMinute, app.AppointmentId, \r\n" +
            "app.DBStatus, app.AssignmentLength, \r\n" +
            "app.Remarks, p.FirstName, p.LastName, p.PatientId,\r\n" +
            "app.ManipulationId, app.DiagnoseId, app.IsFreeText, app.ManipulationText, app.DiagnoseText\r\n" +
            "from \r\n" +
            "( SELECT a.AssignmentDate AS AssignmentDate, a.AssignmentHour AS AssignmentHour,\r\n" +
            "a.AssignmentMinute AS AssignmentMinute, \r\n" +
            "a.AssignmentId AS AppointmentId, \r\n" +
            "a.Status AS DBStatus, \r\n" +
            "a.AssignmentLength AS AssignmentLength, \r\n" +
            "a.Remark AS Remarks,\r\n" +
            "a.PatientId,\r\n" +
            "am.ManipulationId, am.DiagnoseId, am.IsFreeText, am.ManipulationText, am.DiagnoseText\r\n" +
            "FROM assignment AS a LEFT JOIN appointmentmanipulations AS am ON a.AssignmentId = am.AppointmentId\r\n" +
            "WHERE a.AssignmentDate >= #{0}#\r\n" +
            "and a.AssignmentDate <= #{1}#\r\n" +
            "and a.DentistId = {2}\r\n" +
            ") as app, Patient p\r\n" +
            "\r\nwhere\r\n" +
            " app.PatientId = p.PatientId";

        private Assignment appointment;

        public DateTime Date { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }
        public int AppointmentId { get; set; }
        public string PatientString { get; set; }
        public string ManipulationsString { get; set; }
        public int DBStatus { get; set; }
        public AppointmentStatus Status { get; set; }
        public int PatientId { get; set; }
        public int AssignmentLength { get; set; }
        public string Remark { get; set; }

        public Assignment Appointment
        {
            get
            {
                // A failed lookup leaves the field null, so every later access queries again.
                if (appointment == null)
                {
                    Constraint constraint = new Constraint(new Expression("AssignmentId", "=", AppointmentId));
                    List<Assignment> assignments = ServiceFactory.Instance.SystemService.Find<Assignment>(constraint);
                    if (assignments.Count == 1)
                        appointment = assignments[0];
                    else
                        appointment = null;
                }

                return appointment;
            }
        }
        
        public void InitializeFromDataRow(DataRow row)
        {
            Date = Convert.ToDateTime(row["AssignmentDate"]);
            Hour = Convert.ToInt32(row["AssignmentHour"]);
            Minute = Convert.ToInt32(row["AssignmentMinute"]);
            AppointmentId = Convert.ToInt32(row["AppointmentId"]);
            // A null status counts as New with DBStatus 0. Otherwise the integer is cast straight
            // to AppointmentStatus, with no range check.
            if (row["DBStatus"] == DBNull.Value)
            {
                Status = AppointmentStatus.New;
                DBStatus = 0;
            }
            else
            {
                DBStatus = Convert.ToInt32(row["DBStatus"]);
                Status = (AppointmentStatus)DBStatus;
            }
            // The names are cast directly, so a DBNull name throws InvalidCastException.
            PatientString = string.Format("{0} {1}", (string)row["FirstName"], (string)row["LastName"]);
            ManipulationsString = GetManipulationString(row);
            PatientId = Convert.ToInt32(row["PatientId"]);
            AssignmentLength = Convert.ToInt32(row["AssignmentLength"]);
            Remark = Convert.ToString(row["Remarks"]);
        }

        private string GetManipulationString(DataRow row)
        {
            // A missing IsFreeText counts as false. Missing ids become -1 and are skipped, so a
            // row with neither a manipulation nor a diagnosis yields an empty string.
            bool freeText = (row["IsFreeText"] != DBNull.Value) ? Convert.ToBoolean(row["IsFreeText"]) : false;
            if (!freeText)
            {
                int manipulationId = (row["ManipulationId"] != DBNull.Value) ? Convert.ToInt32(row["ManipulationId"]) : -1;
                Manipulation manipulation = null;
                if (manipulationId > 0)
                    manipulation = Manipulation.FindById(manipulationId);

                int diagnoseId = (row["DiagnoseId"] != DBNull.Value) ? Convert.ToInt32(row["DiagnoseId"]) : -1;
                Diagnose diagnose = null;
                if (diagnoseId > 0)
                    diagnose = Diagnose.FindById(diagnoseId);

                string manipulationReplacement = manipulation != null ? manipulation.ToString() : string.Empty;
                // The diagnosis part carries its own leading comma: manipulation M and diagnosis D
                // give "M, D", while D alone gives ", D".
                string diagnoseReplacement = diagnose != null ? string.Format(", {0}", diagnose.Name) : string.Empty;
                return string.Format("{0}{1}", manipulationReplacement, diagnoseReplacement);
            }
            else
            {
                // The free-text columns are cast directly, so both must be non-null. Each &kav;
                // marker is turned back into a double quote.
                string manipulationText = (string)row["ManipulationText"];
                manipulationText = manipulationText.Replace("&kav;", "\"");
                string  diagnoseText = (string)row["DiagnoseText"];
                diagnoseText = diagnoseText.Replace("&kav;", "\"");
                return string.Format("{0}, {1}", manipulationText, diagnoseText);
            }
        }

        public void AddManipulation(DataRow row)
        {
            // Each extra row goes on a new line after a space; for example, "A" then "B" gives "A
            // \r\nB".
            ManipulationsString = string.Format("{0} \r\n{1}", ManipulationsString, GetManipulationString(row));
        }
    }
}
