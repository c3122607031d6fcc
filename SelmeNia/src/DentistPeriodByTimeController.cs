/*
 * Builds a one-row summary of a dentist's appointments over a date range and opens it in a report
 * viewer. The constructor fills the date pickers and the dentist and status drop-downs. The OK
 * handler then queries assignments matching all four filters and passes them to the nested helper.
 * The helper sums them in its fields and writes the totals into a single-row table named
 * PARAMETERS, which the report form receives.
 */
namespace SelmeNia {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Common;
    using Constraint = Common.Constraint;
    using System.Data;
    using BusinessObjects;
    using System.Globalization;
    using SystemService;

    /// <summary>
    /// Represents the controller that generates the DentistPeriodByTime report
    /// </summary>
    public partial class DentistPeriodByTimeController : Form {
        /// <summary>
        /// The constructor
        /// </summary>
        public DentistPeriodByTimeController() {
            InitializeComponent();
            // The default range runs from the first day of the current month through today, e.g.
            // on the 17th of a month it covers days 1 to 17.
            fromDatePicker.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            toDatePicker.Value = DateTime.Today;
            // Both lists are filled only after InitializeComponent has created the combo boxes
            // they write into.
            FillDentistList();
            FillStatusList();
        }

        /// <summary>
        /// Fills the available statuses
        /// </summary>
        private void FillStatusList() {
            // Each item pairs the display text with the enum value, so GetSelectedValue in the OK
            // handler can read the status back without parsing text.
            statusList.Items.Add(new ListBoxItem<AppointmentStatus>(Tools.ToDisplayString(AppointmentStatus.New), AppointmentStatus.New));
            statusList.Items.Add(new ListBoxItem<AppointmentStatus>(Tools.ToDisplayString(AppointmentStatus.Completed), AppointmentStatus.Completed));
            statusList.Items.Add(new ListBoxItem<AppointmentStatus>(Tools.ToDisplayString(AppointmentStatus.Confirmed), AppointmentStatus.Confirmed));
            statusList.Items.Add(new ListBoxItem<AppointmentStatus>(Tools.ToDisplayString(AppointmentStatus.Missed), AppointmentStatus.Missed));
            statusList.Items.Add(new ListBoxItem<AppointmentStatus>(Tools.ToDisplayString(AppointmentStatus.Cancelled), AppointmentStatus.Cancelled));
            // Selects Completed as the default, which depends on the order of the Add calls above.
            statusList.SelectedIndex = 1;
        }

        /// <summary>
        /// Fills the list of dentists
        /// </summary>
        private void FillDentistList() {
            //Fill the dentists dropdown list
            IEnumerable<Dentist> dentists = Dentist.GetAll().Where(d => d.Active);
            // Only active dentists are listed, in the order GetAll returns them, each shown by its
            // ToString text.
            dentists.Execute(d => dentistList.Items.Add(new ListBoxItem<Dentist>(d.ToString(), d)));
            // With no active dentists nothing is selected, so the index is set only when an item
            // exists.
            if (dentistList.Items.Count > 0) {
                dentistList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Gets executed when the user presses the cancel button
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Gets executed when the user presses the OK button
        /// </summary>
        private void okButton_Click(object sender, EventArgs e) {
            // The dentist and status filters plus the two date bounds are combined into one
            // constraint. The date bounds use the date part only and both comparisons are
            // inclusive.
            Constraint constraint = new Constraint(new Expression("DentistId", "=", dentistList.GetSelectedValue<Dentist>().DentistId));
            constraint.AddExpression(new Expression("Status", "=", (int)statusList.GetSelectedValue<AppointmentStatus>()));
            constraint.AddExpression(new Expression("AssignmentDate", ">=", fromDatePicker.Value.Date));
            constraint.AddExpression(new Expression("AssignmentDate", "<=", toDatePicker.Value.Date));
            List<Assignment> appointments = ServiceFactory.Instance.SystemService.Find<Assignment>(constraint);

            // The helper gets the same dentist, status and dates used in the query, so the report
            // header matches the rows it summarises.
            DentistByTimeHelper helper = new DentistByTimeHelper(appointments, dentistList.GetSelectedValue<Dentist>(), statusList.GetSelectedValue<AppointmentStatus>(), fromDatePicker.Value.Date, toDatePicker.Value.Date);
            DataTable source = helper.CreateTable();

            //Start report viewer form process
            ReportsForm reportsForm = new ReportsForm(source, "SelmeNia.Reports.DentistPeriodByTime.rdlc", "DentistPeriodByTimeDS_PARAMETERS");
            // Show opens the viewer modelessly; the DataTable and the report resource name are
            // handed over together with the data source name the report expects.
            reportsForm.Show();
        }

        /// <summary>
        /// Accumulates totals over one set of assignments. Its counters start at zero and only
        /// grow, so each instance should produce one table.
        /// </summary>
        private class DentistByTimeHelper {
            /// <summary>
            /// Patient ids already counted, used to count each patient once however many
            /// appointments they have.
            /// </summary>
            List<int> foundPatients = new List<int>();
            IEnumerable<Assignment> appointments;
            Dentist dentist;
            AppointmentStatus status;
            DateTime dateFrom, dateTo;
            int totalTime, hiTime, uniquePatients, totalManipulations, hiManipulations;
            decimal price, paid, hiPrice;

            public DentistByTimeHelper(IEnumerable<Assignment> appointments, Dentist dentist, AppointmentStatus status, DateTime dateFrom, DateTime dateTo) {
                this.appointments = appointments;
                this.dentist = dentist;
                this.status = status;
                this.dateFrom = dateFrom;
                this.dateTo = dateTo;
            }

            /// <summary>
            /// AggregateData must run before FillDataRow, because the row is filled from the fields
            /// that aggregation sets.
            /// </summary>
            public DataTable CreateTable() {
                DataTable table = CreateTableStructure();
                AggregateData();

                DataRow row = table.NewRow();
                FillDataRow(row);
                table.Rows.Add(row);

                return table;
            }

            /// <summary>
            /// The columns mirror the fields the report reads. Most are string columns, and the
            /// integer counts assigned to them are converted to text when stored in the row.
            /// </summary>
            private DataTable CreateTableStructure() {
                DataTable table = new DataTable("PARAMETERS") {
                    Columns = {
                        { "Dentist", typeof(string) },
                        { "DateFrom", typeof(string) },
                        { "DateTo", typeof(string) },
                        { "Status", typeof(string) },
                        { "AppointmentNumber", typeof(string) },
                        { "TotalTime", typeof(string) },
                        { "UniquePatients", typeof(string) },
                        { "Price", typeof(decimal) },
                        { "Paid", typeof(decimal) },
                        { "TotalManipulations", typeof(string) },
                        { "HIManipulations", typeof(string) },
                        { "HIPrice", typeof(decimal) },
                        { "HITime", typeof(string) }
                    }
                };
                return table;
            }

            private void FillDataRow(DataRow row) {
                row["Dentist"] = dentist.ToString();
                // Invariant culture keeps the slash separators fixed, so the dates read the same
                // whatever the machine's regional settings are.
                row["DateFrom"] = dateFrom.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                row["DateTo"] = dateTo.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                row["Status"] = Tools.ToDisplayString(status);
                // Count() enumerates the appointments again, and gives the number of matched
                // assignments.
                row["AppointmentNumber"] = appointments.Count();
                row["TotalTime"] = GetTimeString(totalTime);
                row["UniquePatients"] = uniquePatients;
                row["Price"] = price;
                row["Paid"] = paid;
                row["TotalManipulations"] = totalManipulations;
                row["HIManipulations"] = hiManipulations;
                row["HIPrice"] = hiPrice;
                row["HITime"] = GetTimeString(hiTime);
            }

            /// <summary>
            /// Turns a minute total into days, hours and minutes by adding it to midnight and
            /// taking the difference. For example, 1500 minutes gives 1 day, 1 hour and 0 minutes.
            /// </summary>
            private string GetTimeString(int numberOfMinutes) {
                DateTime today = DateTime.Today;
                DateTime newTime = today.AddMinutes(numberOfMinutes);
                TimeSpan difference = newTime - today;

                return String.Format("{0} дни, {1} часа и {2} минути", difference.Days, difference.Hours, difference.Minutes);
            }

            private void AggregateData() {
                foreach (Assignment app in appointments) {
                    totalTime += app.AssignmentLength;
                    // A linear search over the ids seen so far, so uniquePatients always equals
                    // the number of ids in foundPatients.
                    if (!foundPatients.Contains(app.PatientId)) {
                        uniquePatients++;
                        foundPatients.Add(app.PatientId);
                    }
                    price += app.Price;
                    paid += app.AmountPaid;
                    // Every manipulation counts toward the total, but only health-insurance ones
                    // add to the HI count, price and time.
                    foreach (AppointmentManipulation manip in app.Manipulations) {
                        totalManipulations++;
                        if (manip.IsHealthInsurance) {
                            hiManipulations++;
                            decimal currentPrice = manip.HIPrice;
                            // Under bad conditions the HI price is raised by a fifth of itself,
                            // e.g. 50.00 becomes 60.00.
                            if (manip.IsBadConditions) {
                                currentPrice += currentPrice * 0.2m;
                            }
                            hiPrice += currentPrice;
                            // HI time is the manipulation's Duration, separate from the
                            // appointment length summed into totalTime.
                            hiTime += manip.Manipulation.Duration;
                        }
                    }
                }
            }
        }
    }
}
