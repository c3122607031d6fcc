/*
 * Lists assignments in a chosen date range, optionally limited to one dentist, and totals their
 * count, price, payments and committed state. The constructor fills the dentist combo with a
 * placeholder entry (id -1) followed by active dentists, loads the row icons and sets both dates
 * to today. The button and an OK result from the details dialog both rebuild the list and summary
 * labels through ExtractReport. Each row keeps its Assignment in Tag so a double-click can open
 * it.
 */
using System;
using Common;
using System.Windows.Forms;
using SystemService;
using BusinessObjects;
using System.Collections;
using System.Drawing;
namespace SelmeNia
{
    public partial class ReportForm : Form
    {
        private ISystemService systemService = ServiceFactory.Instance.SystemService;

        public ReportForm()
        {
            InitializeComponent();

            FillDentistsCombo();
            LoadImages();

            fromDatePicker.Value = DateTime.Today;
            toDatePicker.Value = DateTime.Today;
        }

        private void FillDentistsCombo()
        {
            // The id -1 placeholder means "no dentist filter", because ExtractReport adds a
            // DentistId condition only for ids above zero.
            Dentist defaultDentist = new Dentist();
            defaultDentist.DentistId = -1;
            defaultDentist.FirstName = "Всички";
            dentistCombo.Items.Add(defaultDentist);

            ArrayList _dentists = systemService.Find(typeof(Dentist), new Constraint(new Expression("Active", "=", true)));
            foreach (Dentist _dentist in _dentists)
            {
                dentistCombo.Items.Add(_dentist);
            }
            // Selecting the placeholder keeps SelectedItem non-null before the first report, and
            // the DropDownList style stops typed-in values.
            dentistCombo.SelectedIndex = 0;
        }

        private void LoadImages()
        {
            // The add order fixes the indexes ExtractReport uses: 0 for committed rows, 3 for
            // uncommitted ones.
            scheduleImageList.Images.Add(Icons.committed);
            scheduleImageList.Images.Add(Icons.inactive);
            scheduleImageList.Images.Add(Icons.repeat);
            scheduleImageList.Images.Add(Icons.uncommittedRepeat);
        }

        private void goButton_Click(object sender, EventArgs e)
        {
            ExtractReport();
        }

        private void ExtractReport()
        {
            Dentist dentist = dentistCombo.SelectedItem as Dentist;
            // Both date bounds are inclusive.
            Constraint c = new Constraint(new Expression("AssignmentDate", ">=", fromDatePicker.Value));
            c.AddExpression(new Expression("AssignmentDate", "<=", toDatePicker.Value));
            if (dentist.DentistId > 0)
                c.AddExpression(new Expression("DentistId", "=", dentist.DentistId));
            ArrayList _assignments = systemService.Find(typeof(Assignment), c);

            int totalM = 0;
            decimal totalPrice = 0;
            decimal totalPaid = 0;
            int uncommittedCount = 0;

            // Clearing first keeps a rerun from the details dialog from duplicating rows.
            reportList.Items.Clear();
            foreach (Assignment assignment in _assignments)
            {
                totalM++;

                totalPrice += assignment.Price;
                totalPaid += assignment.AmountPaid;

                ListViewItem item = new ListViewItem(String.Format("{0} {1}", assignment.Patient.FirstName, assignment.Patient.LastName));
                item.SubItems.Add(assignment.Manipulation.Replace("\r\n", " "));
                item.SubItems.Add(assignment.Price.ToString());
                item.SubItems.Add(assignment.AmountPaid.ToString());
                item.SubItems.Add(assignment.Remarks.Replace("\r\n"," "));

                // Underpaid rows turn red, e.g. Price 50 and AmountPaid 30.
                if (assignment.Price > assignment.AmountPaid)
                {
					item.ForeColor = Color.Red;
				}

                if(assignment.Committed)
                {
					item.ImageIndex = 0;                    
                }
                else
                {
					item.ImageIndex = 3;
                    uncommittedCount++;
				}

                item.Tag = assignment;
                reportList.Items.Add(item);
            }

            manipulationCountLabel.Text = totalM.ToString();
            priceLabel.Text = totalPrice.ToString();
            paidLabel.Text = totalPaid.ToString();

            // Committed is derived, not counted: 10 rows with 3 uncommitted shows 7.
            committedLabel.Text = (totalM - uncommittedCount).ToString();
            unCommittedLabel.Text = uncommittedCount.ToString();

			// The else branch resets the colour, since the label keeps its red from an earlier
			// underpaid run.
			if(totalPaid < totalPrice)
            {
				paidLabel.ForeColor = Color.Red;
			}
            else
            {
				paidLabel.ForeColor = SystemColors.WindowText;
			}
        }

        private void reportList_DoubleClick(object sender, EventArgs e)
        {
            if (reportList.SelectedItems.Count > 0)
            {
                Assignment a = reportList.SelectedItems[0].Tag as Assignment;

                AssignmentDetailsForm detailsform = new AssignmentDetailsForm(a);
                // Only an OK result reruns the query, with the filters currently shown.
                if (detailsform.ShowDialog() == DialogResult.OK)
                {
                    ExtractReport();
                }
            }
        }
    }
}
