/*
 * A modal dialog for entering a free-text diagnosis, manipulation, teeth and patient price. It
 * fills its fields from an AppointmentManipulation when one is assigned, or starts blank with a
 * zero price. ValidateInput runs on manipulation text changes and on validation of either the
 * manipulation or price box, and keeps OK enabled only while the manipulation text is non-empty
 * and the price parses. On OK, Save writes the fields into the assigned object, creating one if
 * none was set, so callers read the AppointmentManipulation property after ShowDialog returns OK.
 */
namespace SelmeNia
{
    using System;
    using System.Windows.Forms;
    using BusinessObjects;
    using Common;
    using System.ComponentModel;
    public partial class AppointmentManipulationFreeText : Form
    {
        public AppointmentManipulationFreeText()
        {
            InitializeComponent();
            // Starting the price at "0" lets the price check pass, so at first only the empty
            // manipulation text keeps OK disabled.
            priceText.Text = "0";
            ValidateInput();
        }

        private AppointmentManipulation appointmentManipulation;

        public AppointmentManipulation AppointmentManipulation
        {
            get { return appointmentManipulation; }
            // The value must not be null, because InitFieldsFromManipulation reads its members
            // right away.
            set
            {
                appointmentManipulation = value;
                InitFieldsFromManipulation();
            }
        }
        private void InitFieldsFromManipulation()
        {
            diagnoseText.Text = appointmentManipulation.DiagnoseText;
            // Setting this text raises TextChanged, so the form is revalidated as it is filled.
            manipulationText.Text = appointmentManipulation.ManipulationText;
            teethText.Text = appointmentManipulation.Teeth;
            // Formats with two decimals under the current culture, so 12.5 becomes "12.50".
            priceText.Text = appointmentManipulation.Price.ToString("n2");
        }
        private void manipulationText_TextChanged(object sender, EventArgs e)
        {
            ValidateInput();
        }
        private void ValidateInput()
        {
            var hasErrors = false;
            if (manipulationText.Text.Length == 0)
            {
                validator.SetError(manipulationText, "Манипулация е задължително поле");
                hasErrors = true;
            }
            else
            {
                // An empty message clears the error icon for the control.
                validator.SetError(manipulationText, string.Empty);
            }
            if (PriceHasErrors())
            {
                validator.SetError(priceText, "Въведената цена не е валидно число!");
                hasErrors = true;
            }
            else
            {
                validator.SetError(priceText, string.Empty);
            }
            okButton.Enabled = !hasErrors;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Save runs before DialogResult is set so the property already holds the edited values
            // when the modal dialog closes.
            Save();
            DialogResult = DialogResult.OK;
        }
        private void Save()
        {

                decimal price = priceText.Text.ToDecimal();

            if (appointmentManipulation == null)
            {
                appointmentManipulation = new AppointmentManipulation();
            }
            appointmentManipulation.Price = price;
            // Entries from this dialog are always marked as free text and never as
            // health-insurance items.
            appointmentManipulation.IsFreeText = true;
            appointmentManipulation.Teeth = teethText.Text;
            appointmentManipulation.IsHealthInsurance = false;
            appointmentManipulation.ManipulationText = manipulationText.Text;
            appointmentManipulation.DiagnoseText = diagnoseText.Text;
        }

        private decimal GetPrice()
        {
            try
            {
                return priceText.Text.ToDecimal();
            }
            catch (FormatException)
            {
                return 0;
            }
        }
        private bool PriceHasErrors()
        {
            try
            {
                // A blank or whitespace-only price is rewritten to "0" and accepted, so clearing
                // the box means a zero price rather than an error.
                if (String.IsNullOrEmpty(priceText.Text.Trim()))
                {
                    priceText.Text = "0";
                }
                priceText.Text.Trim().ToDecimal();
                return false;
            }
            catch (FormatException)
            {
                // Only a FormatException from ToDecimal counts as an invalid price.
                return true;
            }
        }

        /// <summary>
        /// Also handles priceText's Validating event, so leaving either box re-runs the full check.
        /// </summary>
        private void manipulationText_Validating(object sender, CancelEventArgs e)
        {
            ValidateInput();
        }
    }
}
