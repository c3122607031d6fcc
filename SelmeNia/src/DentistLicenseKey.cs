/*
 * Shows a dentist's name, civil ID and stored license key for editing, and writes the trimmed
 * civil ID and key back into the same Dentist object when OK is pressed. OK stays disabled while
 * the key box is blank after trimming. During the trial period a red notice shows when the free
 * period ends.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using System.Globalization;
namespace SelmeNia
{
    public partial class DentistLicenseKey : Form
    {
        private Dentist dentist;
        public DentistLicenseKey(Dentist dentist)
        {
            InitializeComponent();
            this.dentist = dentist;
            // The dentist and its HIDetails must not be null, since both are read here.
            civilIdText.Text = dentist.HIDetails.CivilId;
            dynamicNameLabel.Text = dentist.ToFullString();
            licenseKeyText.Text = this.dentist.LicenseKey;
            SetOkButtonState();
            if (LicenseManager.IsInTrialPeriod)
            {
                demoVersionLabel.Text = string.Format("MediDent ще функционира безплатно до {0} в режим MediDent Standard и с работа с неограничен брой стоматолози.",
                   LicenseManager.DemoVersionEndDate.ToString("dd/MM/yyyy",CultureInfo.InvariantCulture));
                demoVersionLabel.Visible = true;
            }
            else
            {
                demoVersionLabel.Visible = false;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Changes the passed Dentist in place; Cancel leaves it untouched.
            dentist.HIDetails.CivilId = civilIdText.Text.Trim();
            dentist.LicenseKey = licenseKeyText.Text.Trim() ;
            DialogResult = DialogResult.OK;
        }

        private void licenseKeyText_TextChanged(object sender, EventArgs e)
        {
            SetOkButtonState();
        }

        private void SetOkButtonState()
        {
            // A key of only spaces counts as empty and keeps OK disabled.
            okButton.Enabled = licenseKeyText.Text.Trim().Length > 0;
        }
    }
}
