/*
 * Edits a dentist's health-insurance details in a dialog. The constructor copies each
 * DentistHIDetails field and the dentist's current ambulatory number into text boxes, and OK
 * copies them back into the same objects the caller passed in; Cancel skips that copy. The
 * ambulatory number must be a non-negative integer. It is checked when its box is validated and
 * again on OK, and a failed check disables OK until a later check passes. A shared-numbering
 * dialog can be opened when the dentist has an id above 0 and more than one active dentist exists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using System.Linq;
using System.Linq.Expressions;

namespace SelmeNia
{
   public partial class DentistHIDetailsForm : Form
   {
      /// <summary>
      /// SaveInputIntoDetails writes every text box into this instance, so the caller's object
      /// carries the edits.
      /// </summary>
      private DentistHIDetails dentistDetails;
      /// <summary>
      /// Holds the ambulatory number counter and is handed to the shared-numbering dialog.
      /// </summary>
      private Dentist dentist;

      public DentistHIDetailsForm(Dentist dentist, DentistHIDetails dentistDetails)
      {
         InitializeComponent();  

         this.dentistDetails = dentistDetails;
         this.dentist = dentist;
         // Must run after InitializeComponent, which creates the text boxes this call fills.
         InitControlsFromDetails();      
         
         // Бутонът за единно номериране да е видим при повече от един стоматолог
         integratedNumbersButton.Visible = (dentist.DentistId > 0 
                                            && Dentist.GetAllDentists().Where(d => d.Active && !d.Deleted).Count() > 1);
      }

      private void InitControlsFromDetails()
      {
         regNumberText.Text = dentistDetails.RegNumber;
         healthOrganizationNameText.Text = dentistDetails.HealthOrgName;
         areaText.Text = dentistDetails.Area;
         municipalityText.Text = dentistDetails.Municipality;
         cityText.Text = dentistDetails.City;
         streetText.Text = dentistDetails.Street;
         quarterText.Text = dentistDetails.Quarter;
         numberText.Text = dentistDetails.StreetNumber;
         blockText.Text = dentistDetails.Block;
         entranceText.Text = dentistDetails.Entrance;
         floorText.Text = dentistDetails.Floor;
         apartmentText.Text = dentistDetails.Apartment;
         civilIdText.Text = dentistDetails.CivilId;
         lpkText.Text = dentistDetails.LPK;

         bankText.Text = dentistDetails.Bank;
         BICText.Text = dentistDetails.BIC;
         ibanText.Text = dentistDetails.IBAN;
         bulstatText.Text = dentistDetails.Bulstat;
         // SaveInputIntoDetails parses this text back into the same counter.
         ambNumberText.Text = dentist.CurrentAmbNumber.CurrentValue.ToString();

         RZOKNText.Text = dentistDetails.RZOKN; 
         healthAreaText.Text = dentistDetails.HealthArea;
         countryCodeText.Text = dentistDetails.CountryCode;

         pidpSidpCodeText.Text = dentistDetails.PidpSidpCode;
      }

      private void personalDataGroup_Enter(object sender, EventArgs e)
      {

      }

      private void textBox1_TextChanged(object sender, EventArgs e)
      {

      }

      private void personalDataGroup_Enter_1(object sender, EventArgs e)
      {

      }

      private void okButton_Click(object sender, EventArgs e)
      {
         // Runs the check directly because Validated fires only when focus leaves the box.
         // Pressing Enter clicks OK through AcceptButton without moving focus, so a bad number
         // would otherwise pass.
         ambNumberText_Validated(sender, e);
         // A failed check keeps the dialog open and saves nothing.
         if (!okButton.Enabled)
            return;
         SaveInputIntoDetails();         
         DialogResult = DialogResult.OK;
      }

      private void SaveInputIntoDetails()
      {
         dentistDetails.RegNumber = regNumberText.Text;
         dentistDetails.HealthOrgName = healthOrganizationNameText.Text;
         dentistDetails.Area = areaText.Text;
         dentistDetails.Municipality = municipalityText.Text;
         dentistDetails.City = cityText.Text;
         dentistDetails.Street = streetText.Text;
         dentistDetails.Quarter = quarterText.Text;
         dentistDetails.StreetNumber = numberText.Text;
         dentistDetails.Block = blockText.Text;
         dentistDetails.Entrance = entranceText.Text;
         dentistDetails.Floor = floorText.Text;
         dentistDetails.Apartment = apartmentText.Text;
         dentistDetails.CivilId = civilIdText.Text;
         dentistDetails.LPK = lpkText.Text;
                
         dentistDetails.Bank = bankText.Text;
         dentistDetails.BIC = BICText.Text;
         dentistDetails.IBAN = ibanText.Text;
         dentistDetails.Bulstat = bulstatText.Text;

         dentistDetails.RZOKN = RZOKNText.Text;   
         dentistDetails.HealthArea = healthAreaText.Text;
         dentistDetails.CountryCode = countryCodeText.Text;

         dentistDetails.PidpSidpCode = pidpSidpCodeText.Text;

         // Parsing cannot fail here because okButton_Click returns before this call if the same
         // text failed validation. For example, entering 120 stores 120, lowers it to 119 and then
         // calls MoveToNextValue from 119.
         dentist.CurrentAmbNumber.CurrentValue = Convert.ToInt32(ambNumberText.Text.Trim());
         dentist.CurrentAmbNumber.CurrentValue--; // За да се даде същия номер, който е въведен
         dentist.CurrentAmbNumber.MoveToNextValue(); // и да се запази след като по някаква причина амбулаторният лист не се даде
      }

      private void cancelButton_Click(object sender, EventArgs e)
      {
         DialogResult = DialogResult.Cancel;
      }    

      private void ambNumberText_TextChanged(object sender, EventArgs e)
      {
      }

      private void ambNumberText_Validated(object sender, EventArgs e)
      {
         try
         {
            // Trim lets surrounding spaces pass. An empty box throws FormatException, and a value
            // beyond int range, such as 3000000000, throws OverflowException.
            int ambNumber = Convert.ToInt32(ambNumberText.Text.Trim());
            // A negative value such as -3 is turned into a FormatException, so it shares the
            // message and path used for non-numeric text.
            if (ambNumber < 0)
               throw new FormatException();
            // Turns OK back on after an earlier failure once the text is valid again.
            okButton.Enabled = true;
         }
         catch (FormatException)
         {
            MessageBox.Show("Амбулаторният номер трябва да е цяло число, по-голямо или равно на 0");
            okButton.Enabled = false;
         }
         catch (OverflowException)
         {
            MessageBox.Show("Амбулаторният номер трябва да е цяло число, по-голямо или равно на 0");
            okButton.Enabled = false;
         }
      }

      private void integratedNumbersButton_Click(object sender, EventArgs e)
      {
         // Shown modally with the same dentist object this form edits.
         AmbNumberIntegrationDetails dlg
            = new AmbNumberIntegrationDetails(dentist);
         dlg.ShowDialog();
      }
   }
}
