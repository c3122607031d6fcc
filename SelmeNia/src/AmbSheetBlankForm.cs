/*
 * Shows one ambulatory sheet for a patient and a dentist and prints it through a report. The
 * constructor fills the controls from the patient, the dentist's integration details and a set of
 * health-insurance manipulations, then marks the mandatory fields. The manipulations field is
 * shared state: it feeds the list, the letters button, the date range given to appointment
 * dialogs, and the check made on closing, and RefreshManipulations rebuilds it after an
 * appointment dialog returns OK. Tooth status changes go to SystemService at once, while edited
 * patient details are written only on closing, and only if the user agrees. The OK button flattens
 * every control into one DataTable row for the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BusinessObjects;
using Common;
using Constraint = Common.Constraint;
using SystemService;
using System.Data;
using System.Globalization;

namespace SelmeNia
{
    public partial class AmbSheetBlankForm : Form
    {
        /// <summary>
        /// Read for the integration details, the next sheet number, the DentistId of new
        /// appointments and the letters dialog.
        /// </summary>
        private BusinessObjects.Dentist dentist;
        /// <summary>
        /// Filled into the controls at construction, written back by FormClosing if the user
        /// agrees, and given its tooth statuses by the tooth handlers.
        /// </summary>
        private BusinessObjects.Patient patient;
        /// <summary>
        /// After FillManipulationsList runs this holds a sorted List, so Count() and ElementAt(0)
        /// in other methods read a fixed, ordered set and do not run a query again.
        /// </summary>
        private IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> manipulations;

        /// <summary>
        /// When positive and equal to the selected item's appointment, the view button closes this
        /// form with OK instead of opening a nested appointment dialog.
        /// </summary>
        public int AppointmentId { get; set; }
        /// <summary>
        /// Lower date limit given to appointment dialogs, used only while the sheet has no
        /// manipulations; see GetMarginDates.
        /// </summary>
        public DateTime StartMarginDate { get; set; }
        /// <summary>
        /// Upper date limit given to appointment dialogs, used only while the sheet has no
        /// manipulations.
        /// </summary>
        public DateTime EndMarginDate { get; set; }
        /// <summary>
        /// Key passed to AmbSheet.FindById whenever letters are read or shown, and given to new
        /// appointments so they join this sheet.
        /// </summary>
        private int ambSheetId;

        /// <summary>
        /// A currentNumber of zero or below means the sheet number is not known yet, so the
        /// dentist's next number is shown instead.
        /// </summary>
        public AmbSheetBlankForm(int currentNumber, Dentist dentist, Patient patient,
            int ambSheetId, IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> manipulations)
        {
            // Must run first, since every later step writes into controls that it creates.
            InitializeComponent();

            // The widest range, so appointment dialogs are unrestricted unless the caller sets
            // these properties after construction.
            this.StartMarginDate = DateTime.MinValue;
            this.EndMarginDate = DateTime.MaxValue;

            this.ambSheetId = ambSheetId;

            this.dentist = dentist;
            this.patient = patient;
            this.manipulations = manipulations;

            // Example: with CurrentAmbNumber.CurrentValue 41 and currentNumber 0, the box shows
            // 42; the dentist's counter itself is not changed here.
            if (currentNumber <= 0)
                currentNumber = dentist.CurrentAmbNumber.CurrentValue + 1;
            ambNumberText.Text = currentNumber.ToString();

            // Fills run before the background check so the red marks reflect the loaded values,
            // and before any user edit so the Modified flags start false.
            FillPatientDetails();
            FillDentistDetails();
            FillManipulationsList();
            SetMandatoryFieldsBackGround();

            // Only these six boxes recolour as the user edits; they are the same six that
            // SetMandatoryFieldsBackGround checks.
            SubscribeChangeHandler(firstNameText);
            SubscribeChangeHandler(secondNameText);
            SubscribeChangeHandler(lastNameText);
            SubscribeChangeHandler(egnText);
            SubscribeChangeHandler(healthCardNumber);
            SubscribeChangeHandler(cityText);

            // Runs after the list is filled, as it reads the manipulations that
            // FillManipulationsList has just sorted.
            SetLettersButtonState();
        }

        /// <summary>
        /// Disables the letters button on an empty sheet and, when the stored sheet has letters,
        /// paints the button red and adds a tooltip; the colour is only ever set to red here.
        /// </summary>
        private void SetLettersButtonState()
        {
            // The empty case returns before AmbSheet.FindById, so no sheet lookup happens for a
            // sheet with no manipulations.
            if (manipulations.Count() == 0)
            {
                lettersButton.Enabled = false;
                return;
            }

            lettersButton.Enabled = true;
            AmbSheet ambSheet = AmbSheet.FindById(ambSheetId);
            // The tooltip says letters have already been issued for this ambulatory sheet.
            if (ambSheet.HasLetters)
            {
                lettersButton.ForeColor = System.Drawing.Color.Red;
                toolTip.SetToolTip(lettersButton, "Към този амбулаторен лист има издадени направления");
            }
        }

        /// <summary>
        /// Recolours on Validated, that is when focus leaves a box and validation passes, not on
        /// each keystroke.
        /// </summary>
        private void SubscribeChangeHandler(TextBox text)
        {
            // The lambda holds a reference to this form; the handler stays attached for the life
            // of the text box.
            text.Validated += (sender, args) => { this.SetMandatoryFieldsBackGround(); };
        }

        /// <summary>
        /// A field counts as empty when it holds only white space, e.g. "   " trims to length 0 and
        /// turns the box red.
        /// </summary>
        private void SetMandatoryFieldsBackGround()
        {
            SetTextBackColor(firstNameText, firstNameText.Text.Trim().Length == 0);
            SetTextBackColor(secondNameText, secondNameText.Text.Trim().Length == 0);
            SetTextBackColor(lastNameText, lastNameText.Text.Trim().Length == 0);
            SetTextBackColor(egnText, egnText.Text.Trim().Length == 0);
            SetTextBackColor(healthCardNumber, healthCardNumber.Text.Trim().Length == 0);
            SetTextBackColor(cityText, cityText.Text.Trim().Length == 0);
        }

        /// <summary>
        /// hasError true gives red, false gives back the normal window colour, so a box that gets a
        /// value loses its red mark.
        /// </summary>
        private void SetTextBackColor(TextBox text, bool hasError)
        {
            text.BackColor = hasError ? System.Drawing.Color.Red : System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Rebuilds the list from the manipulations field, sorted, and updates the view button and
        /// the list's empty-state colour to match.
        /// </summary>
        private void FillManipulationsList()
        {
            this.manipulationsList.Items.Clear();

            // Copying into a List also runs any deferred query from RefreshManipulations once, so
            // later Count() and ElementAt calls see one fixed set.
            List<PatientFileForm.HealthInsuranceManipulationInfo> manips = manipulations.ToList();
            // Uses the default comparer of HealthInsuranceManipulationInfo; the order set here is
            // the order of the printed rows 1 to 6 and decides which date GetMarginDates takes as
            // first.
            manips.Sort();
            // Stores the sorted copy back so every later reader of the field sees the same order
            // as the list.
            manipulations = manips;

            foreach (PatientFileForm.HealthInsuranceManipulationInfo manip in this.manipulations)
            {
                // InvariantCulture keeps "/" as a literal separator, e.g. 5 March 2021 becomes
                // "05/03/2021" under any system culture; GetDate prints this text as is.
                ListViewItem item = new ListViewItem(manip.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                // A manipulation with no diagnose gets an empty cell rather than failing on a null
                // Diagnose.
                string diagnos = manip.AppointmentManipulation.Diagnose != null ? manip.AppointmentManipulation.Diagnose.Name : string.Empty;
                item.SubItems.Add(diagnos);
                item.SubItems.Add(manip.AppointmentManipulation.Teeth);
                item.SubItems.Add(manip.AppointmentManipulation.Manipulation.Name);
                item.SubItems.Add(manip.AppointmentManipulation.Manipulation.Code);
                // The sub-item order date, diagnose, teeth, name, code gives the indexes 0 to 4
                // that GetListItemSubItemText reads; Tag is read back by the view button.
                item.Tag = manip;

                this.manipulationsList.Items.Add(item);
            }

            // Clearing the items removes any selection, so the view button is disabled here until
            // the user selects again.
            RefreshViewAppointmentButtonEnabled();
            RefreshManipulationsListBackColor();
        }

        /// <summary>
        /// Zero items turn the list red with a tooltip saying the sheet has no activities; any
        /// items restore the normal colour and clear the tooltip.
        /// </summary>
        private void RefreshManipulationsListBackColor()
        {
            if (manipulationsList.Items.Count <= 0)
            {
                manipulationsList.BackColor = System.Drawing.Color.Red;
                this.toolTip.SetToolTip(this.manipulationsList, "Няма дейности, включени в показания амбулаторен лист.");
            }
            else
            {
                manipulationsList.BackColor = System.Drawing.SystemColors.Window;
                this.toolTip.SetToolTip(this.manipulationsList, string.Empty);
            }
        }

        /// <summary>
        /// All four values come from the dentist's IntegrationMaster and its HIDetails; they are
        /// not saved back on closing.
        /// </summary>
        private void FillDentistDetails()
        {
            this.healthRegNumberText.Text = this.dentist.IntegrationMaster.HIDetails.RegNumber;
            this.dentistNameText.Text = this.dentist.IntegrationMaster.ToNameAndLastNameString();
            this.lpkText.Text = this.dentist.IntegrationMaster.HIDetails.LPK;
            this.PIDPSIDPText.Text = this.dentist.IntegrationMaster.HIDetails.PidpSidpCode;
        }

        /// <summary>
        /// Setting Text here leaves each box's Modified flag false, which is the base state that
        /// ArePatientDetailsModified compares against.
        /// </summary>
        private void FillPatientDetails()
        {
            this.firstNameText.Text = this.patient.FirstName;
            this.secondNameText.Text = this.patient.MiddleName;
            this.lastNameText.Text = this.patient.LastName;
            this.healthCardNumber.Text = this.patient.HealthInsuranceCardNumber;
            egnText.Text = this.patient.EGN;
            // The date comes from the Egn object, and ArePatientDetailsModified compares against
            // the same value, so both read one source.
            this.dateOfBirthPicker.Value = this.patient.Egn.DateOfBirth;
            this.areaText.Text = this.patient.Area;
            this.municipalityText.Text = this.patient.Municipality;
            this.cityText.Text = this.patient.City;
            this.streetText.Text = this.patient.Street;
            this.quarterText.Text = this.patient.Quarter;
            this.numberText.Text = this.patient.StreetNumber;
            this.blockText.Text = this.patient.Block;
            this.entranceText.Text = this.patient.Entrance;
            this.floorText.Text = this.patient.Floor;
            this.apartmentText.Text = this.patient.Apartment;
            // Draws the stored tooth statuses; later tooth clicks change them through the
            // ToothInfo objects this layout hands out.
            this.teethLayout.DisplayStatus(this.patient);

            // An empty patient value falls back to the dentist's value, e.g. a patient with no
            // RZOKN shows the dentist's RZOKN; such a fallback leaves Modified false, so it is
            // saved only when some other edit triggers the save on closing.
            this.rzokNText.Text = !string.IsNullOrEmpty(this.patient.RZOKN) ? this.patient.RZOKN : this.dentist.IntegrationMaster.HIDetails.RZOKN;
            this.healthAreaText.Text = !string.IsNullOrEmpty(this.patient.HealthArea) ? this.patient.HealthArea : this.dentist.IntegrationMaster.HIDetails.HealthArea;
            this.countryCodeText.Text = !string.IsNullOrEmpty(this.patient.CountryCode) ? this.patient.CountryCode : this.dentist.IntegrationMaster.HIDetails.CountryCode;
            this.idNumberText.Text = this.patient.IdNumber;

            allergyText.Text = this.patient.Allergy;
            this.pastDiseasesText.Text = this.patient.PastDiseases;
            this.currentDiseasesText.Text = this.patient.CurrentDiseases;
            
			// Compared with IsPNF again on closing, as a check box has no Modified flag.
			this.lncCheck.Checked = this.patient.IsPNF;
        }

        /// <summary>
        /// TextBox.Modified is true only after user edits. The check box and the date picker have no
        /// such flag, so they are compared with the loaded values instead. Tooth statuses are not part of this check,
        /// because tooth clicks store them at once.
        /// </summary>
        bool ArePatientDetailsModified
        {
            get
            {
                // The first true operand ends the check, e.g. an edited first name returns true
                // before any later control is read.
                return
                    this.firstNameText.Modified ||
                    this.secondNameText.Modified ||
                    this.lastNameText.Modified ||
                    this.healthCardNumber.Modified ||
                    this.egnText.Modified ||
                    this.areaText.Modified ||
                    this.municipalityText.Modified ||
                    this.cityText.Modified ||
                    this.streetText.Modified ||
                    this.quarterText.Modified ||
                    this.numberText.Modified ||
                    this.entranceText.Modified ||
                    this.floorText.Modified ||
                    this.apartmentText.Modified ||
                    this.blockText.Modified ||
                    this.rzokNText.Modified ||
                    this.healthAreaText.Modified ||
                    this.countryCodeText.Modified ||
                    this.idNumberText.Modified ||
                    this.allergyText.Modified ||
                    this.pastDiseasesText.Modified ||
                    this.currentDiseasesText.Modified ||
                    this.dateOfBirthPicker.Value.Date != this.patient.Egn.DateOfBirth.Date ||
                    lncCheck.Checked != this.patient.IsPNF;
            }
        }

        /// <summary>
        /// Shown modally, the form closes once DialogResult is set, and FormClosing still runs its
        /// warnings.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Builds a one-row table from the current control values, not the saved patient, so
        /// unsaved edits are printed too.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // The column names built here must match those written by FillDataRow, or an
            // assignment to a missing column throws.
            DataTable table = CreateTable();
            DataRow row = table.NewRow();
            FillDataRow(row);
            table.Rows.Add(row);

            // Passes the embedded report name and the data source name the report expects; the
            // table name is PARAMETERS.
            ReportsForm form = new ReportsForm(table, "SelmeNia.Reports.AmbListReport.rdlc", "AmbSheetDS_PARAMETERS");
            form.ReportPrinted += new EventHandler(this.reportViewer_ReportPrinted);
            // The preview opens modeless, so the sheet stays usable and several previews can be
            // open at once.
            form.Show();
        }

        void reportViewer_ReportPrinted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes each report field into row; entries it never writes remain DBNull, e.g.
        /// Mdd1Code12 and Mdd2Code22, and the letter fields when the sheet has no letters.
        /// </summary>
        private void FillDataRow(DataRow row)
        {
            row["EGN"] = this.egnText.Text;
            // Each digit sits in its own column for boxed printing; a trimmed EGN of 5 characters
            // leaves EGN6 to EGN10 as single spaces.
            row["EGN1"] = GetEGNDigit(1);
            row["EGN2"] = GetEGNDigit(2);
            row["EGN3"] = GetEGNDigit(3);
            row["EGN4"] = GetEGNDigit(4);
            row["EGN5"] = GetEGNDigit(5);
            row["EGN6"] = GetEGNDigit(6);
            row["EGN7"] = GetEGNDigit(7);
            row["EGN8"] = GetEGNDigit(8);
            row["EGN9"] = GetEGNDigit(9);
            row["EGN10"] = GetEGNDigit(10);
            row["RZOKN"] = this.rzokNText.Text;
            row["HealthArea"] = this.healthAreaText.Text;
            row["IdNumber"] = this.idNumberText.Text;
            // The picker value is printed even if it differs from the birth date held in the EGN.
            row["DateOfBirth"] = this.dateOfBirthPicker.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            row["CountryCode"] = this.countryCodeText.Text;
            row["City"] = this.cityText.Text;
            row["Street"] = this.streetText.Text;
            row["Number"] = this.numberText.Text;
            row["Quarter"] = this.quarterText.Text;
            row["Block"] = this.blockText.Text;
            row["Entrance"] = this.entranceText.Text;
            row["Floor"] = this.floorText.Text;
            row["Apartment"] = this.apartmentText.Text;
            row["HealthRegCode"] = this.healthRegNumberText.Text;
            row["PIDPSIDPCode"] = this.PIDPSIDPText.Text;
            row["LPK"] = this.lpkText.Text;
            row["DoctorName"] = this.dentistNameText.Text;
            // Single spaces join the three parts, so an empty middle name leaves two spaces
            // between first and last name.
            row["PatientName"] = string.Format("{0} {1} {2}", firstNameText.Text, secondNameText.Text, lastNameText.Text);
            // This column name is spelled AmbListtNumber in CreateTable too; both must change
            // together.
            row["AmbListtNumber"] = this.ambNumberText.Text;
            row["HealthCardNumber"] = this.healthCardNumber.Text;
            row["Allergy"] = this.allergyText.Text;
            row["PastDiseases"] = this.pastDiseasesText.Text;
            row["CurrentDisiases"] = this.currentDiseasesText.Text;

            // Permanent teeth 11 to 48 are written before the primary teeth because GetStatus for
            // 51 to 85 overwrites the permanent column 40 lower.
            row["11"] = GetStatus(11, row);
            row["12"] = GetStatus(12, row);
            row["13"] = GetStatus(13, row);
            row["14"] = GetStatus(14, row);
            row["15"] = GetStatus(15, row);
            row["16"] = GetStatus(16, row);
            row["17"] = GetStatus(17, row);
            row["18"] = GetStatus(18, row);
            row["21"] = GetStatus(21, row);
            row["22"] = GetStatus(22, row);
            row["23"] = GetStatus(23, row);
            row["24"] = GetStatus(24, row);
            row["25"] = GetStatus(25, row);
            row["26"] = GetStatus(26, row);
            row["27"] = GetStatus(27, row);
            row["28"] = GetStatus(28, row);
            row["31"] = GetStatus(31, row);
            row["32"] = GetStatus(32, row);
            row["33"] = GetStatus(33, row);
            row["34"] = GetStatus(34, row);
            row["35"] = GetStatus(35, row);
            row["36"] = GetStatus(36, row);
            row["37"] = GetStatus(37, row);
            row["38"] = GetStatus(38, row);
            row["41"] = GetStatus(41, row);
            row["42"] = GetStatus(42, row);
            row["43"] = GetStatus(43, row);
            row["44"] = GetStatus(44, row);
            row["45"] = GetStatus(45, row);
            row["46"] = GetStatus(46, row);
            row["47"] = GetStatus(47, row);
            row["48"] = GetStatus(48, row);
            // From here each primary tooth with a status also fills the permanent column, e.g. 55
            // writes row["15"] and 81 writes row["41"].
            row["51"] = GetStatus(51, row);
            row["52"] = GetStatus(52, row);
            row["53"] = GetStatus(53, row);
            row["54"] = GetStatus(54, row);
            row["55"] = GetStatus(55, row);
            row["61"] = GetStatus(61, row);
            row["62"] = GetStatus(62, row);
            row["63"] = GetStatus(63, row);
            row["64"] = GetStatus(64, row);
            row["65"] = GetStatus(65, row);
            row["71"] = GetStatus(71, row);
            row["72"] = GetStatus(72, row);
            row["73"] = GetStatus(73, row);
            row["74"] = GetStatus(74, row);
            row["75"] = GetStatus(75, row);
            row["81"] = GetStatus(81, row);
            row["82"] = GetStatus(82, row);
            row["83"] = GetStatus(83, row);
            row["84"] = GetStatus(84, row);
            row["85"] = GetStatus(85, row);

            // Only the first six list items reach the report; for a list of 3 items, rows 4 to 6
            // get empty strings.
            row["1Date"] = GetDate(1);
            row["1Diagnose"] = GetDiagnose(1);
            row["1Tooth"] = GetTooth(1);
            row["1Manipulation"] = GetManipulation(1);
            row["1MCode"] = GetCode(1);

            row["2Date"] = GetDate(2);
            row["2Diagnose"] = GetDiagnose(2);
            row["2Tooth"] = GetTooth(2);
            row["2Manipulation"] = GetManipulation(2);
            row["2MCode"] = GetCode(2);

            row["3Date"] = GetDate(3);
            row["3Diagnose"] = GetDiagnose(3);
            row["3Tooth"] = GetTooth(3);
            row["3Manipulation"] = GetManipulation(3);
            row["3MCode"] = GetCode(3);

            row["4Date"] = GetDate(4);
            row["4Diagnose"] = GetDiagnose(4);
            row["4Tooth"] = GetTooth(4);
            row["4Manipulation"] = GetManipulation(4);
            row["4MCode"] = GetCode(4);

            row["5Date"] = GetDate(5);
            row["5Diagnose"] = GetDiagnose(5);
            row["5Tooth"] = GetTooth(5);
            row["5Manipulation"] = GetManipulation(5);
            row["5MCode"] = GetCode(5);

            row["6Date"] = GetDate(6);
            row["6Diagnose"] = GetDiagnose(6);
            row["6Tooth"] = GetTooth(6);
            row["6Manipulation"] = GetManipulation(6);
            row["6MCode"] = GetCode(6);

            // The sheet is reloaded here, so letters added through the letters dialog are printed
            // without reopening this form.
            AmbSheet sheet = AmbSheet.FindById(this.ambSheetId);
            // Only the first letter three is printed; any others are ignored.
            LetterThree letterThree = sheet.GetLettersThree.Select(l => l).FirstOrDefault();
            if (letterThree != null)
            {
                row["L3Numb"] = letterThree.LetterNumber;
                row["L3Date"] = letterThree.LetterDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                row["L3Code"] = letterThree.CodeSIDP;
                // The two VSD codes are joined with a dot, e.g. codes "A" and "B" give "A.B".
                row["L3VSDCode"] = letterThree.CodeVSD1 + "." + letterThree.CodeVSD2;
            }

            // At most the first two MDD letters are printed, each into its own set of columns.
            LetterMDD[] mddLetters = sheet.LettersMDD.ToArray();
            if(mddLetters.Length > 0)
            {
                row["Mdd1Numb"] = mddLetters[0].LetterNumber;
                row["Mdd1Date"] = mddLetters[0].LetterDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                // Code11 and Code12 are joined into the Code11 column, so the Code12 column stays
                // DBNull; the same holds for Code21 and Code22.
                row["Mdd1Code11"] = mddLetters[0].Code11 + "." + mddLetters[0].Code12;
                row["Mdd1Code21"] = mddLetters[0].Code21 + "." + mddLetters[0].Code22;
            }
            if (mddLetters.Length > 1)
            {
                row["Mdd2Numb"] = mddLetters[1].LetterNumber;
                row["Mdd2Date"] = mddLetters[1].LetterDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                row["Mdd2Code11"] = mddLetters[1].Code11 + "." + mddLetters[1].Code12;
                row["Mdd2Code21"] = mddLetters[1].Code21 + "." + mddLetters[1].Code22;
            }

            // The first dental letter prints only SIDP1 and a date, while the second prints SIDP1,
            // SIDP2 and a date.
            LetterDental[] dentalLetters = sheet.LettersDental.ToArray();
            if (dentalLetters.Length > 0)
            {
                row["Dental1Code1"] = dentalLetters[0].SIDP1;
                row["Dental1Date"] = dentalLetters[0].LetterDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            }
            if (dentalLetters.Length > 1)
            {
                row["Dental2Code1"] = dentalLetters[1].SIDP1;
                row["Dental2Code2"] = dentalLetters[1].SIDP2;
                row["Dental2Date"] = dentalLetters[1].LetterDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            }

            // The health card number is split into 8 single-character columns; characters past the
            // eighth are not printed.
            row["HealthCardN1"] = GetHealthCardN(1);
            row["HealthCardN2"] = GetHealthCardN(2);
            row["HealthCardN3"] = GetHealthCardN(3);
            row["HealthCardN4"] = GetHealthCardN(4);
            row["HealthCardN5"] = GetHealthCardN(5);
            row["HealthCardN6"] = GetHealthCardN(6);
            row["HealthCardN7"] = GetHealthCardN(7);
            row["HealthCardN8"] = GetHealthCardN(8);

            // Ten registration-number boxes and nine LPK boxes follow, each one character, with
            // spaces once the text runs out.
            row["Reg1"] = this.GetRegCode(1);
            row["Reg2"] = this.GetRegCode(2);
            row["Reg3"] = this.GetRegCode(3);
            row["Reg4"] = this.GetRegCode(4);
            row["Reg5"] = this.GetRegCode(5);
            row["Reg6"] = this.GetRegCode(6);
            row["Reg7"] = this.GetRegCode(7);
            row["Reg8"] = this.GetRegCode(8);
            row["Reg9"] = this.GetRegCode(9);
            row["Reg10"] = this.GetRegCode(10);
            row["Lpk1"] = this.GetLpkDigit(1);
            row["Lpk2"] = this.GetLpkDigit(2);
            row["Lpk3"] = this.GetLpkDigit(3);
            row["Lpk4"] = this.GetLpkDigit(4);
            row["Lpk5"] = this.GetLpkDigit(5);
            row["Lpk6"] = this.GetLpkDigit(6);
            row["Lpk7"] = this.GetLpkDigit(7);
            row["Lpk8"] = this.GetLpkDigit(8);
            row["Lpk9"] = this.GetLpkDigit(9);

            // RZOKN and health region each print only their first two characters.
            row["RZOKN1"] = this.GetRZOKN(1);
            row["RZOKN2"] = this.GetRZOKN(2);

            row["HealthRegion1"] = this.GetHealthRegion(1);
            row["HealthRegion2"] = this.GetHealthRegion(2);

            // The sheet number is zero-padded to six boxes by GetALN.
            row["ALN1"] = this.GetALN(1);
            row["ALN2"] = this.GetALN(2);
            row["ALN3"] = this.GetALN(3);
            row["ALN4"] = this.GetALN(4);
            row["ALN5"] = this.GetALN(5);
            row["ALN6"] = this.GetALN(6);
        }

        /// <summary>
        /// Returns the character at a 1-based position of the trimmed sheet number after
        /// left-padding it with zeros to six characters.
        /// </summary>
        private string GetALN(int position)
        {
            int index = position - 1;
            // Example: "42" becomes "000042", so ALN1 to ALN4 are "0", ALN5 is "4" and ALN6 is
            // "2"; "1234567" stays seven long and ALN1 to ALN6 print "123456".
            string text = ambNumberText.Text.Trim().PadLeft(6, '0');
            return index < text.Length ? text[index].ToString() : "0";
        }

        /// <summary>
        /// Like the other one-character getters, it takes a 1-based position of the trimmed text
        /// and gives a single space past its end, e.g. "2" prints RZOKN1 "2" and RZOKN2 " ".
        /// </summary>
        private string GetRZOKN(int position)
        {
            int index = position - 1;
            string text = rzokNText.Text.Trim();
            return index < text.Length ? text[index].ToString() : " ";
        }

        private string GetHealthRegion(int position)
        {
            int index = position - 1;
            string text = healthAreaText.Text.Trim();
            return index < text.Length ? text[index].ToString() : " ";
        }

        private string GetLpkDigit(int position)
        {
            int index = position - 1;
            string text = lpkText.Text.Trim();
            return index < text.Length ? text[index].ToString() : " ";
        }

        private string GetRegCode(int position)
        {
            int index = position - 1;
            string text = healthRegNumberText.Text.Trim();
            return index < text.Length ? text[index].ToString() : " ";
        }

        /// <summary>
        /// Example: a trimmed card number "ABC" gives "A", "B", "C" for positions 1 to 3 and " "
        /// for 4 to 8.
        /// </summary>
        private string GetHealthCardN(int position)
        {
            int index = position - 1;
            string text = healthCardNumber.Text.Trim();
            return index < text.Length ? text[index].ToString() : " ";
        }

        /// <summary>
        /// Returns the text printed under one tooth number and, for primary teeth (above 50), also
        /// writes that tooth's status into the column of the permanent tooth 40 lower as a side
        /// effect.
        /// </summary>
        private string GetStatus(int toothNumber, DataRow row)
        {
            // A tooth with no stored status gives an empty string, and so a blank box or a bare
            // primary number.
            ToothStatus tooth = this.patient.TeethStatus.FindByTooth(toothNumber);
            string status = tooth != null ? tooth.StatusText : string.Empty;

            // Spaces and commas are dropped to pack the codes together, e.g. "O, K" becomes "OK".
            status = status.Replace(" ", string.Empty);
            status = status.Replace(",", string.Empty);

            // At most four codes fit, e.g. "R,O,K,X,E" packs to "ROKXE" and is cut to "ROKX".
            if (status.Length >= 4)
                status = status.Substring(0, 4);

            // Example for 54 with status "O, *": the packed "O*" goes to row["14"] as "O" and the
            // 54 column shows "(54)"; with no status row["14"] is left alone and the column shows
            // "54".
            if (toothNumber > 50)
            {
                // An empty status leaves the permanent column as set earlier, so a primary tooth
                // without status does not blank out the permanent tooth's codes.
                if(!string.IsNullOrEmpty(status))
                    row[(toothNumber - 40).ToString()] = status.Replace("*", string.Empty);
                // Brackets mark a primary tooth that has a status; the primary codes themselves
                // print in the permanent column.
                return string.IsNullOrEmpty(status) ? toothNumber.ToString() : string.Format("({0})", toothNumber);
            }
            else return status;
        }

        /// <summary>
        /// Positions are 1-based; a position past the last item yields an empty string.
        /// </summary>
        private string GetDate(int manipulationNumber)
        {
            // Converts the 1-based position to a 0-based list index; the other getters below do
            // the same.
            manipulationNumber--;
            if (manipulationNumber >= this.manipulationsList.Items.Count)
                return string.Empty;
            return this.manipulationsList.Items[manipulationNumber].Text;
        }

        /// <summary>
        /// Reads sub-item 1, the diagnose name, or an empty string for a missing row.
        /// </summary>
        private string GetDiagnose(int manipulationNumber)
        {
            manipulationNumber--;
            return GetListItemSubItemText(manipulationNumber, 1);
        }

        /// <summary>
        /// Splits the tooth code into two boxes with spaces between, e.g. "36" becomes "3    6";
        /// only the first two characters are printed, and a non-empty value needs at least two.
        /// </summary>
        private string GetTooth(int manipulationNumber)
        {
            manipulationNumber--;
            string text = GetListItemSubItemText(manipulationNumber, 2);
            // An empty tooth cell is returned unchanged, which also covers positions past the end
            // of the list.
            return string.IsNullOrEmpty(text) ? text : string.Format("{0}    {1}", text.Substring(0, 1), text.Substring(1, 1));
        }

        private string GetManipulation(int manipulationNumber)
        {
            manipulationNumber--;
            return GetListItemSubItemText(manipulationNumber, 3);
        }

        /// <summary>
        /// Formats the activity code of one printed row for boxed printing.
        /// </summary>
        private string GetCode(int manipulationNumber)
        {
            manipulationNumber--;
            string text = GetListItemSubItemText(manipulationNumber, 4);
            if (string.IsNullOrEmpty(text))
                return text;

            // Codes of any length other than five are printed as they are.
            if (text.Length != 5)
                return text;

            // Only the first three of five characters are printed, spaced into boxes, e.g. "12345"
            // becomes "1    2    3".
            text = text.Substring(0, 3);
            text = string.Format("{0}    {1}    {2}", text.Substring(0, 1), text.Substring(1, 1), text.Substring(2, 1));
            return text;
        }

        /// <summary>
        /// Shared reader for the list cells; the sub-item indexes follow the order set in
        /// FillManipulationsList.
        /// </summary>
        private string GetListItemSubItemText(int listItem, int listSubItem)
        {
            // Callers pass 0-based indexes from positions of 1 or more, so only the upper bound
            // needs checking.
            if (listItem >= this.manipulationsList.Items.Count)
                return string.Empty;

            return this.manipulationsList.Items[listItem].SubItems[listSubItem].Text;
        }

        /// <summary>
        /// Example: trimmed EGN "12345" gives "3" at position 3 and " " at position 6.
        /// </summary>
        private string GetEGNDigit(int position)
        {
            int index = position - 1;
            string text = egnText.Text.Trim();
            return index < text.Length ? text[index].ToString() : " ";
        }

        /// <summary>
        /// Defines every report field as a string column; FillDataRow and the report must use
        /// exactly these names.
        /// </summary>
        private DataTable CreateTable()
        {
            // The table name PARAMETERS pairs with the data source name AmbSheetDS_PARAMETERS
            // passed to ReportsForm.
            return new DataTable("PARAMETERS")
            {
                Columns =
                {
                    { "EGN", typeof(string) },
                    { "EGN1", typeof(string) },
                    { "EGN2", typeof(string) },
                    { "EGN3", typeof(string) },
                    { "EGN4", typeof(string) },
                    { "EGN5", typeof(string) },
                    { "EGN6", typeof(string) },
                    { "EGN7", typeof(string) },
                    { "EGN8", typeof(string) },
                    { "EGN9", typeof(string) },
                    { "EGN10", typeof(string) },

                    { "RZOKN", typeof(string) },
                    { "HealthArea", typeof(string) },
                    { "IdNumber", typeof(string) },
                    { "DateOfBirth", typeof(string) },
                    { "CountryCode", typeof(string) },
                    { "City", typeof(string) },
                    { "Street", typeof(string) },
                    { "Number", typeof(string) },
                    { "Quarter", typeof(string) },
                    { "Block", typeof(string) },
                    { "Entrance", typeof(string) },
                    { "Floor", typeof(string) },
                    { "Apartment", typeof(string) },
                    { "HealthRegCode", typeof(string) },
                    { "PIDPSIDPCode", typeof(string) },
                    { "LPK", typeof(string) },
                    { "DoctorName", typeof(string) },
                    { "PatientName", typeof(string) },
                    { "AmbListtNumber", typeof(string) },
                    { "HealthCardNumber", typeof(string) },
                    { "Allergy", typeof(string) },
                    { "PastDiseases", typeof(string) },
                    { "CurrentDisiases", typeof(string) },

                    { "11", typeof(string) },
                    { "12", typeof(string) },
                    { "13", typeof(string) },
                    { "14", typeof(string) },
                    { "15", typeof(string) },
                    { "16", typeof(string) },
                    { "17", typeof(string) },
                    { "18", typeof(string) },
                    { "21", typeof(string) },
                    { "22", typeof(string) },
                    { "23", typeof(string) },
                    { "24", typeof(string) },
                    { "25", typeof(string) },
                    { "26", typeof(string) },
                    { "27", typeof(string) },
                    { "28", typeof(string) },
                    { "31", typeof(string) },
                    { "32", typeof(string) },
                    { "33", typeof(string) },
                    { "34", typeof(string) },
                    { "35", typeof(string) },
                    { "36", typeof(string) },
                    { "37", typeof(string) },
                    { "38", typeof(string) },
                    { "41", typeof(string) },
                    { "42", typeof(string) },
                    { "43", typeof(string) },
                    { "44", typeof(string) },
                    { "45", typeof(string) },
                    { "46", typeof(string) },
                    { "47", typeof(string) },
                    { "48", typeof(string) },
                    { "51", typeof(string) },
                    { "52", typeof(string) },
                    { "53", typeof(string) },
                    { "54", typeof(string) },
                    { "55", typeof(string) },
                    { "61", typeof(string) },
                    { "62", typeof(string) },
                    { "63", typeof(string) },
                    { "64", typeof(string) },
                    { "65", typeof(string) },
                    { "71", typeof(string) },
                    { "72", typeof(string) },
                    { "73", typeof(string) },
                    { "74", typeof(string) },
                    { "75", typeof(string) },
                    { "81", typeof(string) },
                    { "82", typeof(string) },
                    { "83", typeof(string) },
                    { "84", typeof(string) },
                    { "85", typeof(string) },
                      
                    { "1Date", typeof(string) },
                    { "1Diagnose", typeof(string) },
                    { "1Tooth", typeof(string) },
                    { "1Manipulation", typeof(string) },
                    { "1MCode", typeof(string) },
                      
                    { "2Date", typeof(string) },
                    { "2Diagnose", typeof(string) },
                    { "2Tooth", typeof(string) },
                    { "2Manipulation", typeof(string) },
                    { "2MCode", typeof(string) },
                      
                    { "3Date", typeof(string) },
                    { "3Diagnose", typeof(string) },
                    { "3Tooth", typeof(string) },
                    { "3Manipulation", typeof(string) },
                    { "3MCode", typeof(string) },
                      
                    { "4Date", typeof(string) },
                    { "4Diagnose", typeof(string) },
                    { "4Tooth", typeof(string) },
                    { "4Manipulation", typeof(string) },
                    { "4MCode", typeof(string) },
                      
                    { "5Date", typeof(string) },
                    { "5Diagnose", typeof(string) },
                    { "5Tooth", typeof(string) },
                    { "5Manipulation", typeof(string) },
                    { "5MCode", typeof(string) },
                      
                    { "6Date", typeof(string) },
                    { "6Diagnose", typeof(string) },
                    { "6Tooth", typeof(string) },
                    { "6Manipulation", typeof(string) },
                    { "6MCode", typeof(string) },
                      
                    { "L3Numb", typeof(string) },
                    { "L3Date", typeof(string) },
                    { "L3Code", typeof(string) },
                    { "L3VSDCode", typeof(string) },

                    { "Mdd1Numb", typeof(string) },
                    { "Mdd1Date", typeof(string) },
                    { "Mdd1Code11", typeof(string) },
                    { "Mdd1Code12", typeof(string) },
                    { "Mdd1Code21", typeof(string) },
                    { "Mdd1Code22", typeof(string) },

                    { "Mdd2Numb", typeof(string) },
                    { "Mdd2Date", typeof(string) },
                    { "Mdd2Code11", typeof(string) },
                    { "Mdd2Code12", typeof(string) },
                    { "Mdd2Code21", typeof(string) },
                    { "Mdd2Code22", typeof(string) },

                    { "Dental1Code1", typeof(string) },
                    { "Dental1Date", typeof(string) },

                    { "Dental2Code1", typeof(string) },
                    { "Dental2Code2", typeof(string) },
                    { "Dental2Date", typeof(string) },

                    { "HealthCardN1", typeof(string) },
                    { "HealthCardN2", typeof(string) },
                    { "HealthCardN3", typeof(string) },
                    { "HealthCardN4", typeof(string) },
                    { "HealthCardN5", typeof(string) },
                    { "HealthCardN6", typeof(string) },
                    { "HealthCardN7", typeof(string) },
                    { "HealthCardN8", typeof(string) },

                    { "Reg1", typeof(string) },
                    { "Reg2", typeof(string) },
                    { "Reg3", typeof(string) },
                    { "Reg4", typeof(string) },
                    { "Reg5", typeof(string) },
                    { "Reg6", typeof(string) },
                    { "Reg7", typeof(string) },
                    { "Reg8", typeof(string) },
                    { "Reg9", typeof(string) },
                    { "Reg10", typeof(string) },
                    { "Lpk1", typeof(string) },
                    { "Lpk2", typeof(string) },
                    { "Lpk3", typeof(string) },
                    { "Lpk4", typeof(string) },
                    { "Lpk5", typeof(string) },
                    { "Lpk6", typeof(string) },
                    { "Lpk7", typeof(string) },
                    { "Lpk8", typeof(string) },
                    { "Lpk9", typeof(string) },
                    
                    { "RZOKN1", typeof(string) },
                    { "RZOKN2", typeof(string) },

                    { "HealthRegion1", typeof(string) },
                    { "HealthRegion2", typeof(string) },

                    { "ALN1", typeof(string) },
                    { "ALN2", typeof(string) },
                    { "ALN3", typeof(string) },
                    { "ALN4", typeof(string) },
                    { "ALN5", typeof(string) },
                    { "ALN6", typeof(string) }
                }
            };
        }

        /// <summary>
        /// Runs on every close, including the cancel button and the view button's OK; it can stop
        /// the close and can write the patient back.
        /// </summary>
        private void AmbSheetBlankForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The message warns that a sheet with no activities will not appear in ambulatory
            // sheet statistics, so it can't be edited or printed later, and asks whether to close
            // anyway.
            if (this.manipulations.Count() == 0)
            {
                if (MessageBox.Show("Внимание!!! " +
                    "В амбулаторния лист няма включени дейности. " +
                    "Този лист няма да е достъпен в статистиката с амбулаторни листове (и съответно няма да е достъпен " +
                    "за редакция и разпечатване), ако в него няма включена поне една дейност. " +
                    "Наистина ли искате да затворите този екран без да сте въвели поне една дейност в амбулаторния лист?",
                    "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    // Answering No keeps the form open and skips the save question below.
                    e.Cancel = true;
                    return;
                }
            }

            // The save question comes only after the empty-sheet check has let the close go ahead;
            // answering No to it discards the edits and the form still closes.
            if (ArePatientDetailsModified)
            {
                // The question says the patient data may have changed and asks whether to save it.
                if (MessageBox.Show("Може да сте променили данните за пациента. Искате ли промените да се запишат?", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    patient.FirstName = this.firstNameText.Text;
                    patient.MiddleName = this.secondNameText.Text;
                    patient.LastName = this.lastNameText.Text;
                    patient.HealthInsuranceCardNumber = this.healthCardNumber.Text;
                    // Only the EGN is trimmed before saving; the other fields are saved as typed.
                    patient.EGN = this.egnText.Text.Trim();
                    // The picker date is saved as DateOfBirth, though FillPatientDetails loads the
                    // picker from Egn.DateOfBirth.
                    patient.DateOfBirth = this.dateOfBirthPicker.Value;
                    patient.Area = this.areaText.Text;
                    patient.Municipality = this.municipalityText.Text;
                    patient.City = this.cityText.Text;
                    patient.Street = this.streetText.Text;
                    patient.Quarter = this.quarterText.Text;
                    patient.StreetNumber = this.numberText.Text;
                    patient.Block = this.blockText.Text;
                    patient.Entrance = this.entranceText.Text;
                    patient.Floor = this.floorText.Text;
                    patient.Apartment = this.apartmentText.Text;
                    patient.RZOKN = this.rzokNText.Text;
                    patient.HealthArea = this.healthAreaText.Text;
                    patient.CountryCode = this.countryCodeText.Text;
                    patient.IdNumber = this.idNumberText.Text;
                    patient.Allergy = this.allergyText.Text;
                    patient.PastDiseases = this.pastDiseasesText.Text;
                    patient.CurrentDiseases = this.currentDiseasesText.Text;
                    patient.IsPNF = this.lncCheck.Checked;

                    // All copied fields are written in one update of the row whose PatientId
                    // matches.
                    ServiceFactory.Instance.SystemService.Update(patient, new Constraint(new Expression("PatientId", "=", patient.PatientId)));
                }
            }
        }

        /// <summary>
        /// Opens the status dialog for the clicked tooth and, on OK, stores its status at once,
        /// inserting a new record the first time and updating it after that.
        /// </summary>
        private void teethLayout_ToothClicked(object sender, EventArgs e)
        {
            // The layout raises the event with the tooth's ToothInfo as sender, not with the
            // control itself.
            TeethLayout.ToothInfo tooth = (TeethLayout.ToothInfo)sender;
            // The dialog works on the ToothInfo passed in, so tooth.Status holds the chosen value
            // once it returns OK.
            ToothStateSelectForm form = new ToothStateSelectForm(tooth);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // A tooth with no stored record gets a new ToothStatus that is also added to the
                // patient's list, so GetStatus finds it when printing.
                if (tooth.PersistentToothStatus == null)
                {
                    tooth.PersistentToothStatus = new ToothStatus { PatientId = this.patient.PatientId, ToothId = tooth.ToothNumber, StatusText = tooth.Status };
                    this.patient.TeethStatus.Add(tooth.PersistentToothStatus);
                }

                // StatusId of zero or below means not yet stored; the id returned by Add is kept
                // so the next change updates the same record instead of inserting again.
                if (tooth.PersistentToothStatus.StatusId <= 0)
                    tooth.PersistentToothStatus.StatusId = ServiceFactory.Instance.SystemService.Add(tooth.PersistentToothStatus);
                else
                    ServiceFactory.Instance.SystemService.Update(tooth.PersistentToothStatus, new Constraint(new Expression("StatusId", "=", tooth.PersistentToothStatus.StatusId)));
            }
        }

        /// <summary>
        /// Opens a modal check of the patient's health insurance status; nothing on this form
        /// changes afterwards.
        /// </summary>
        private void healthInsuranceCheckLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HealthInsuranceStatusCheckForm form = new HealthInsuranceStatusCheckForm(this.patient);
            form.ShowDialog();
        }

        /// <summary>
        /// Builds a context menu of all tooth conditions at the tooth's button, with the conditions
        /// the tooth already has shaded light blue.
        /// </summary>
        private void teethLayout_ToothRightClicked(object sender, EventArgs e)
        {
            TeethLayout.ToothInfo tooth = (TeethLayout.ToothInfo)sender;
            // Holds the fixed conditions first, then the stored diagnoses that have a status code.
            IEnumerable<Diagnose> pos = LoadDiagnoses(tooth.ToothNumber);
            // Status is a comma-separated list of codes, e.g. "O, K" splits into "O" and " K",
            // which are trimmed when compared.
            string[] statuses = tooth.Status.Split(new char[] { ',' });

            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (Diagnose dia in pos)
            {
                // Each entry reads code then name, e.g. "K, Корона".
                ToolStripItem item = strip.Items.Add(string.Format("{0}, {1}", dia.ToothStatusString, dia.Name));
                foreach (string status in statuses)
                {
                    // With status "O, K", the entries for O and K are shaded and the rest stay
                    // plain.
                    if (dia.ToothStatusString == status.Trim())
                    {
                        item.BackColor = System.Drawing.Color.LightBlue;
                    }
                }
                item.Click += new EventHandler(toothStatusItem_Click);
                // The tooth and code travel in Tag, so one shared click handler can tell which
                // tooth and which code were picked.
                item.Tag = new object[] { tooth, dia.ToothStatusString };
                strip.Items.Add(item);
            }

            // The button location is relative to the layout; adding the layout's and the form's
            // positions turns it into the screen point that ContextMenuStrip.Show(Point) takes.
            System.Drawing.Point location = teethLayout.GetButtonLocation(tooth);
            location.X += this.Left + teethLayout.Left;
            location.Y += this.Top + teethLayout.Top;

            strip.Show(location);
        }

        /// <summary>
        /// Toggles the picked code in the tooth's comma-separated status and stores the result at
        /// once, the same way as a left click.
        /// </summary>
        private void toothStatusItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = (ToolStripItem)sender;
            object[] array = (object[])item.Tag;
            TeethLayout.ToothInfo tooth = (TeethLayout.ToothInfo)array[0];
            string toothString = (string)array[1];

            // Each code is trimmed and rebuilt with a comma after it, dropping the picked code if
            // present.
            string[] status = tooth.Status.Split(new char[] { ',' });
            StringBuilder builder = new StringBuilder();
            bool toAdd = true;
            // Example: status "O, K" with K picked gives "O," and toAdd false, so K is removed and
            // the result is "O"; with E picked it gives "O,K," and then "O,K,E".
            foreach (string status1 in status)
            {
                if (status1.Trim() == toothString)
                {
                    toAdd = false;
                    continue;
                }
                builder.Append(status1.Trim());
                builder.Append(",");
            }
            // Codes are only appended, so a newly added code always ends the list.
            if (toAdd)
                builder.Append(toothString);
            string text = builder.ToString();
            // An empty status splits into one empty string, which leaves a lone comma; e.g. ""
            // with R picked gives ",R", cut here to "R".
            if (text.StartsWith(","))
                text = text.Substring(1);
            if (text.EndsWith(","))
                text = text.Substring(0, text.Length - 1);

            // Removing the only code gives an empty status, which is stored as well.
            tooth.Status = text;
            // As in the left-click handler, a missing record is created and added to the patient's
            // list before saving.
            if (tooth.PersistentToothStatus == null)
            {
                tooth.PersistentToothStatus = new ToothStatus { PatientId = this.patient.PatientId, ToothId = tooth.ToothNumber, StatusText = tooth.Status };
                this.patient.TeethStatus.Add(tooth.PersistentToothStatus);
            }

            // Zero or below inserts and keeps the new id; otherwise the record with this StatusId
            // is updated.
            if (tooth.PersistentToothStatus.StatusId <= 0)
                tooth.PersistentToothStatus.StatusId = ServiceFactory.Instance.SystemService.Add(tooth.PersistentToothStatus);
            else
                ServiceFactory.Instance.SystemService.Update(tooth.PersistentToothStatus, new Constraint(new Expression("StatusId", "=", tooth.PersistentToothStatus.StatusId)));
        }

        /// <summary>
        /// Returns the fixed conditions followed by every diagnose in the cache that is not deleted
        /// and has a status code.
        /// </summary>
        private IEnumerable<Diagnose> LoadDiagnoses(int toothId)
        {
            List<Diagnose> fixedItems = new List<Diagnose>();
            foreach (Diagnose dia in this.GetFixedConditions(toothId))
                fixedItems.Add(dia);

            // A stored diagnose with the same code as a fixed one is listed again, so a code can
            // appear twice in the menu.
            IEnumerable<Diagnose> dbItems = SmallCacheHolder.Instance.FindAll<Diagnose>().Where(d => !d.Deleted && !string.IsNullOrEmpty(d.ToothStatusString));
            foreach (Diagnose dia in dbItems)
                fixedItems.Add(dia);

            // A list is returned, so the caller's loop reads the cache only once.
            return fixedItems;
        }

        /// <summary>
        /// Yields five conditions for any tooth, and a sixth for tooth numbers of 50 and up.
        /// </summary>
        private IEnumerable<Diagnose> GetFixedConditions(int toothId)
        {
            yield return new Diagnose { ToothStatusString = "R", Name = "Корен" };
            yield return new Diagnose { ToothStatusString = "O", Name = "Обтурация" };
            yield return new Diagnose { ToothStatusString = "E", Name = "Липсващ зъб" };
            yield return new Diagnose { ToothStatusString = "K", Name = "Корона" };
            yield return new Diagnose { ToothStatusString = "X", Name = "Изкуствен зъб" };

            // Primary teeth are numbered 51 to 85, so only they get the "*" code that GetStatus
            // later strips when copying to the permanent column.
            if (toothId >= 50)
                yield return new Diagnose { ToothStatusString = "*", Name = "Наличен временен зъб" };
        }

        /// <summary>
        /// Shows the letters of this sheet in a modal dialog; the button's red state is not
        /// recalculated afterwards.
        /// </summary>
        private void lettersButton_Click(object sender, EventArgs e)
        {
            AmbSheet sheet = AmbSheet.FindById(this.ambSheetId);
            // The sheet is reloaded so the dialog works on its current stored letters.
            LettersForm form = new LettersForm(this.dentist, sheet, this.patient);
            form.ShowDialog();
        }

        /// <summary>
        /// Creates a new appointment for this patient and dentist, tied to this sheet, and reloads
        /// the manipulations if the dialog returns OK.
        /// </summary>
        private void addAppointmentButton_Click(object sender, EventArgs e)
        {
            // The manipulation text comes from the defaultManipulation setting, or is empty when
            // that setting is missing.
            Assignment newAssignment = new Assignment()
            {
                PatientId = patient.PatientId,
                DentistId = dentist.DentistId,
                Manipulation = ApplicationConfiguration.SystemSettings["defaultManipulation"] == null ? string.Empty : ApplicationConfiguration.SystemSettings["defaultManipulation"].ToString()
            };

            // The patient can be viewed but not changed, and the sheet link can't be opened from
            // inside, so the dialog can't reopen this form.
            AssignmentDetailsForm form = new AssignmentDetailsForm(newAssignment);
            form.CanChangePatient = false;
            form.CanViewPatient = true;
            // Each property read recalculates the range, so it reflects the manipulations as they
            // are now.
            form.MinDateLimit = this.MinAllowedDate;
            form.MaxDateLimit = this.MaxAllowedDate;
            form.CanViewAmbSheet = false;
            // Ties the new appointment to this sheet so that, once completed, its manipulations
            // show up in RefreshManipulations.
            form.PredefinedAmbSheetId = this.ambSheetId;

            // Limits the dentist choice in the dialog, with this sheet's dentist passed in.
            form.AllowOnlyIntegratedDentists(dentist);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Only OK triggers a reload; a cancelled dialog leaves the list as it is.
                RefreshManipulations();
            }
        }

        /// <summary>
        /// Reloads the patient's appointments and rebuilds the list, the letters button and thus
        /// the date range from the completed appointments on this sheet.
        /// </summary>
        private void RefreshManipulations()
        {
            // Must run first; the queries below read patient.Assignments and would miss the
            // appointment just saved.
            patient.RefreshAssignments();


            // Only visits with status Completed on this sheet count, ordered by date, hour and
            // minute, and only their health-insurance manipulations are listed.
            var selected = from Assignment a in patient.Assignments
                           where a.Status == AppointmentStatus.Completed && a.AmbSheetId == this.ambSheetId
                           orderby a.Date, a.Hour, a.Minute
                           from AppointmentManipulation am in a.Manipulations
                           select new { a, am };

            // Keeps only health-insurance manipulations and takes the appointment's date as the
            // manipulation date.
            IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> manipulations =
                from anom in selected
                where anom.am.IsHealthInsurance
                select new PatientFileForm.HealthInsuranceManipulationInfo
                {
                    Appointment = anom.a,
                    AppointmentManipulation = anom.am,
                    Date = anom.a.Date
                };

            // The field gets a deferred query here; FillManipulationsList runs it once and
            // replaces it with a sorted list.
            this.manipulations = manipulations;
            // This must run before SetLettersButtonState, which counts the manipulations just
            // loaded.
            this.FillManipulationsList();
            this.SetLettersButtonState();
        }

        /// <summary>
        /// Opens the appointment behind the selected row, or closes this form when that is the
        /// appointment it was opened from.
        /// </summary>
        private void viewAppointmentButton_Click(object sender, EventArgs e)
        {
            // Index 0 is valid because the button is enabled only when exactly one row is
            // selected; Tag holds the info set in FillManipulationsList.
            PatientFileForm.HealthInsuranceManipulationInfo info = this.manipulationsList.SelectedItems[0].Tag as PatientFileForm.HealthInsuranceManipulationInfo;
            // With AppointmentId 0 the check never matches, so every row opens a dialog.
            if (this.AppointmentId > 0 && this.AppointmentId == info.Appointment.AssignmentId)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }

            // Opened for any other appointment, or when no AppointmentId was given.
            this.ShowAppointmentForm(info.Appointment);
        }

        /// <summary>
        /// Opens an existing appointment with the patient and dentist locked and the dates limited,
        /// and reloads the list on OK.
        /// </summary>
        private void ShowAppointmentForm(Assignment assignment)
        {
            AssignmentDetailsForm form = new AssignmentDetailsForm(assignment);
            form.CanChangePatient = false;
            form.CanViewPatient = true;
            // Unlike a new appointment, the dentist is fixed here and no sheet id is passed, since
            // the appointment already has one.
            form.CanChangeDentist = false;
            form.CanViewAmbSheet = false;
            form.MinDateLimit = this.MinAllowedDate;
            form.MaxDateLimit = this.MaxAllowedDate;
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefreshManipulations();
            }
        }

        /// <summary>
        /// Keeps the view button in step with the selection, which MultiSelect false limits to at
        /// most one row.
        /// </summary>
        private void manipulationsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshViewAppointmentButtonEnabled();
        }

        /// <summary>
        /// Enabled exactly when one row is selected, which protects the SelectedItems[0] read in
        /// the view handler.
        /// </summary>
        private void RefreshViewAppointmentButtonEnabled()
        {
            this.viewAppointmentButton.Enabled = this.manipulationsList.SelectedItems.Count == 1;
        }

        /// <summary>
        /// Lower limit for appointment dialogs, recalculated on each read.
        /// </summary>
        private DateTime MinAllowedDate
        {
            get
            {
                DateTime minDate, maxDate;
                GetMarginDates(out minDate, out maxDate);
                return minDate;
            }
        }

        /// <summary>
        /// Upper limit for appointment dialogs, recalculated on each read.
        /// </summary>
        private DateTime MaxAllowedDate
        {
            get
            {
                DateTime minDate, maxDate;
                GetMarginDates(out minDate, out maxDate);
                return maxDate;
            }
        }

        /// <summary>
        /// With no manipulations it uses the caller's margins; otherwise it gives the whole
        /// calendar month of the first manipulation in the sorted set.
        /// </summary>
        private void GetMarginDates(out DateTime minDate, out DateTime maxDate)
        {
            // On an empty sheet the defaults MinValue and MaxValue leave dates open unless the
            // caller set narrower margins.
            if (manipulations.Count() == 0)
            {
                minDate = this.StartMarginDate;
                maxDate = this.EndMarginDate;
                return;
            }

            // Take the date of the first manipulation and make up a range along the month of that date
            DateTime firstDate = manipulations.ElementAt(0).Date;

            // Example: a first date of 17 February 2024 gives 1 February 2024 as the lower limit.
            minDate = new DateTime(firstDate.Year, firstDate.Month, 1).Date;
            // Continuing the example, 2024 is a leap year, so DaysInMonth gives 29 and the upper
            // limit is 29 February 2024 at midnight.
            maxDate = new DateTime(minDate.Year, minDate.Month, DateTime.DaysInMonth(minDate.Year, minDate.Month));
        }
    }
}
