/*
 * Edits one visit (an Assignment) in a modal dialog: dentist, patient, date and hour, length,
 * status, manipulations, price and payment, remarks, and, on two more tabs, pictures and
 * radiographs. The constructor runs Initialize, which fills every control from the assignment and
 * then hooks the handlers, so most edits go straight into that one object through data bindings or
 * small handlers. Each change to the manipulations runs a chain of Update methods that recompute
 * price, status, duration, the amb-sheet button and the health-insurance warnings. Save stores the
 * visit and the patient's user-fee flag. When the visit has health-insurance manipulations, Save
 * also attaches it to an amb sheet, either one already used that month or a newly numbered one.
 * The Can flags and date limits let the caller restrict what may change; ValidateInput applies
 * them and gates the save buttons.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Text;
using BusinessObjects;
using Common;
using Constraint = Common.Constraint;
using Common.UIComponents;
using OrthoAnalysisBusinessObjects;
using SystemService;

namespace SelmeNia
{
    public partial class AssignmentDetailsForm : Form
    {
        /// <summary>
        /// The visit being edited, shared by every method and set once in the constructor. Controls
        /// write into it as the user works. exitWithoutSaveButton only sets DialogResult, so values
        /// already written here are not rolled back by this form.
        /// </summary>
        Assignment assignment;
        /// <summary>
        /// Used only by Save, to store the visit and to update the patient row.
        /// </summary>
        Common.ISystemService service = SystemService.ServiceFactory.Instance.SystemService;

        /// <summary>
        /// Like the other Can flags without a custom setter, this is read only in ValidateInput,
        /// which runs on Load and whenever the patient or date text changes. The caller should set
        /// it before the form is shown.
        /// </summary>
        private bool canChangePatient = true;
        /// <summary>
        /// When false, ValidateInput disables both the search button and the new-patient button.
        /// </summary>
        public bool CanChangePatient
        {
            get { return canChangePatient; }
            set { canChangePatient = value; }
        }

        /// <summary>
        /// Takes effect together with a known patient: the view button is enabled only when this is
        /// true and PatientId is positive.
        /// </summary>
        private bool canViewPatient = true;
        /// <summary>
        /// Through the view button's Enabled state, this also chooses which of the two warning
        /// texts UpdatePatientFieldForeColor shows.
        /// </summary>
        public bool CanViewPatient
        {
            get { return canViewPatient; }
            set { canViewPatient = value; }
        }

        /// <summary>
        /// Drives dentistCombo.Enabled in ValidateInput.
        /// </summary>
        private bool canChangeDentist = true;
        public bool CanChangeDentist
        {
            get { return canChangeDentist; }
            set { canChangeDentist = value; }
        }

        /// <summary>
        /// Drives the enabled state of the date-and-time picker button in ValidateInput.
        /// </summary>
        private bool canChangeDate = true;
        public bool CanChangeDate
        {
            get { return canChangeDate; }
            set { canChangeDate = value; }
        }

        /// <summary>
        /// Set to true in the private constructor. SetManipulationButtonsState combines it with the
        /// selection to enable the delete button.
        /// </summary>
        public bool CanDeleteManipulations { get; set; }

        /// <summary>
        /// Unlike the other flags, this takes effect at once, because its setter re-evaluates the
        /// button.
        /// </summary>
        private bool canViewAmbSheet = true;
        public bool CanViewAmbSheet
        {
            get { return canViewAmbSheet; }
            // The setter needs the assignment field, which both public construction paths set
            // before a caller can reach this property.
            set
            {
                // Store first: UpdateAmbSheetButton reads CanViewAmbSheet.
                canViewAmbSheet = value;
                UpdateAmbSheetButton();
            }
        }

        /// <summary>
        /// The range check in ValidateInput runs only when this is later than DateTime.MinValue.
        /// Both bounds are inclusive, and they are compared with assignment.Date, not with the
        /// displayed text.
        /// </summary>
        public DateTime MinDateLimit { get; set; }

        /// <summary>
        /// Read only when MinDateLimit is set. If it were left at its default of DateTime.MinValue,
        /// every chosen date would fail the upper-bound test.
        /// </summary>
        public DateTime MaxDateLimit { get; set; }

        /// <summary>
        /// When positive, GenerateAmbSheetRecord attaches the visit to this sheet instead of
        /// searching the month's visits for one.
        /// </summary>
        public int PredefinedAmbSheetId { get; set; }

        /// <summary>
        /// Builds the designer controls and the default delete permission. It is reachable only
        /// through the public constructor's this() chain, so a form never exists without an
        /// assignment.
        /// </summary>
        private AssignmentDetailsForm()
        {
            InitializeComponent();
            CanDeleteManipulations = true;
        }

        /// <summary>
        /// The field is stored before Initialize, because every Fill and Update helper reads it.
        /// The picture-list handlers are attached after Initialize, so the initial detail-panel
        /// refresh happens through the explicit calls there and not through events.
        /// </summary>
        public AssignmentDetailsForm(Assignment assignment)
            : this()
        {
            this.assignment = assignment;
            Initialize(assignment);
            picturesList.SelectedIndexChanged += new EventHandler(picturesList_SelectedIndexChanged);
            picturesList.ItemCheckedChanged += new EventHandler(picturesList_ItemCheckedChanged);
            radiographsList.ItemCheckedChanged += new EventHandler(radiographsList_ItemCheckedChanged);
            radiographsList.SelectedIndexChanged += new EventHandler(radiographsList_SelectedIndexChanged);
        }

        /// <summary>
        /// Replaces the dentist list with the given dentist and those integrated with it, then
        /// reselects the visit's dentist within the reduced list.
        /// </summary>
        public void AllowOnlyIntegratedDentists(Dentist dentist)
        {
            dentistCombo.Items.Clear();
            dentistCombo.Items.Add(dentist);
            dentist.IntegratedDentists.Execute((d)=> dentistCombo.Items.Add(d));
            dentistCombo.SelectedItem = assignment.Dentist;
        }

        private void Initialize(Assignment assignment)
        {
            // dentistCombo's SelectedValueChanged handler is wired in InitializeComponent, so
            // selecting the dentist here already writes DentistId back into the visit.
            FillDentistsCombo();
            FillDateHour();
            FillPatientDetails();
            FillLengthCombo();
            FillStatusList();
            FillManipulationsList();

            // A fallback for a new visit with no dentist yet: it takes the first active dentist in
            // the list.
            if (assignment.DentistId == 0 && dentistCombo.Items.Count > 0)
            {
                assignment.DentistId = (dentistCombo.Items[0] as Dentist).DentistId;
                dentistCombo.SelectedItem = dentistCombo.Items[0];
            }

            // Only committed visits allow a paid amount to be typed. FillDateHour sets Committed
            // true for today, false for a future date, and leaves it as stored for past dates.
            // payButton enables the box regardless.
            amountPaidText.Enabled = assignment.Committed;

            // Two-way bindings. UpdatePrice and payButton set both the property and the text, so
            // the two stay in step.
            remarkText.DataBindings.Add("Text", assignment, "Remarks");
            priceText.DataBindings.Add("Text", assignment, "Price");
            amountPaidText.DataBindings.Add("Text", assignment, "AmountPaid");

            SetManipulationButtonsState();
            SetStatusListSelectedValue(assignment.Status);

            // Both boxes are read-only and change only from code, through FillPatientDetails and
            // FillDateHour. Those calls are what re-run validation.
            patientText.TextChanged += ((a, c) => ValidateInput());
            dateHourText.TextChanged += ((a, c) => ValidateInput());
            lengthCombo.SelectedIndexChanged += new EventHandler(lengthCombo_SelectedIndexChanged);
            // Writes the enum value held by the selected ListBoxItem straight into the visit.
            // UpdateStatus relies on this when it moves the selection.
            statusList.SelectedIndexChanged += ((list, args) => this.assignment.Status = (statusList.SelectedItem as ListBoxItem<AppointmentStatus>).Value);

            // Called once at load so the detail panels and delete buttons match the still-empty
            // picture lists.
            ShowPictureDetails();
            ShowRadiographDetails();
            SetDeletePicturesButtonState();
            SetDeleteRadiographButtonState();
            UpdateAmbSheetButton();
            UpdateUserFeeCheckVisible();

            userFeeCheck.CheckedChanged += new EventHandler(userFeeCheck_CheckedChanged);
        }

        /// <summary>
        /// Without a patient, hides the read-only patient box and shows the civil-id quick-search
        /// box and its tip, which sit at the same position, then focuses the quick-search box. With
        /// a patient, it shows the patient box and hides the others.
        /// </summary>
        private void SetQuickSearchControlsState()
        {
            if (assignment.PatientId <= 0)
            {
                patientText.Visible = false;
                egnQuickSearchText.Visible = true;
                quickSearchTipLabel.Visible = true;
                egnQuickSearchText.Focus();  
            }
            else 
            {
                patientText.Visible = true;
                egnQuickSearchText.Visible = false;
                quickSearchTipLabel.Visible = false;
            }

        }

        /// <summary>
        /// A checkbox change on a radiograph only re-evaluates the delete button.
        /// </summary>
        void radiographsList_ItemCheckedChanged(object sender, EventArgs e)
        {
            SetDeleteRadiographButtonState();
        }

        void picturesList_ItemCheckedChanged(object sender, EventArgs e)
        {
            SetDeletePicturesButtonState();
        }

        /// <summary>
        /// Delete is possible as soon as one picture is checked. Checked is separate from selected,
        /// which drives the detail panel.
        /// </summary>
        void SetDeletePicturesButtonState()
        {
            deletePicturesButton.Enabled = picturesList.CheckedPictures.Count() > 0;
        }

        void SetDeleteRadiographButtonState()
        {
            deleteRadiographButton.Enabled = radiographsList.CheckedPictures.Count() > 0;
        }


        /// <summary>
        /// The combo shows minutes, and the visit stores one less. Choosing 30 stores 29, and
        /// FillLengthCombo maps a stored 29 back to item 30.
        /// </summary>
        private void lengthCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            assignment.AssignmentLength = Convert.ToInt32(lengthCombo.SelectedItem) - 1;
        }

        /// <summary>
        /// Offers every multiple of 5 from 5 to 360 (72 items), selecting the one equal to
        /// AssignmentLength + 1. If no item matches, the stored length itself is appended and
        /// selected; for example, a stored 42 appends 42. The length handler is not attached yet,
        /// so this selection writes nothing back.
        /// </summary>
        private void FillLengthCombo()
        {
            int index = 0;
            bool selected = false;
            for (int i = 5; i <= 12 * 30; i += 5)
            {
                lengthCombo.Items.Add(i);
                if (i == (assignment.AssignmentLength + 1))
                {
                    lengthCombo.SelectedIndex = index;
                    selected = true;
                }
                index++;
            }
            if (!selected)
            {
                lengthCombo.SelectedIndex = lengthCombo.Items.Add(assignment.AssignmentLength);
            }
        }

        /// <summary>
        /// The five statuses in a fixed order. SetStatusListSelectedValue and UpdateStatus search
        /// this list by value, and a status missing from it would make their First or Single call
        /// throw.
        /// </summary>
        private void FillStatusList()
        {
            statusList.Items.Add(new ListBoxItem<AppointmentStatus>(Tools.ToDisplayString(AppointmentStatus.New), AppointmentStatus.New));
            statusList.Items.Add(new ListBoxItem<AppointmentStatus>(Tools.ToDisplayString(AppointmentStatus.Completed), AppointmentStatus.Completed));
            statusList.Items.Add(new ListBoxItem<AppointmentStatus>(Tools.ToDisplayString(AppointmentStatus.Missed), AppointmentStatus.Missed));
            statusList.Items.Add(new ListBoxItem<AppointmentStatus>(Tools.ToDisplayString(AppointmentStatus.Cancelled), AppointmentStatus.Cancelled));
            statusList.Items.Add(new ListBoxItem<AppointmentStatus>(Tools.ToDisplayString(AppointmentStatus.Banned), AppointmentStatus.Banned));
        }

        private void SetStatusListSelectedValue(AppointmentStatus status)
        {
            // Selects by matching the enum value, since the items are ListBoxItem wrappers and not
            // the enum itself.
            statusList.SelectedItem = statusList.Items.Cast<ListBoxItem<AppointmentStatus>>().Where(listItem => listItem.Value == status).First();
        }

        /// <summary>
        /// Rebuilds everything that depends on the patient: the quick-search layout, the summary
        /// text, the user-fee default, the two health-insurance links, and both warning colours.
        /// Every path that changes PatientId calls this afterwards.
        /// </summary>
        private void FillPatientDetails()
        {
            SetQuickSearchControlsState();
            if (assignment.PatientId > 0)
            {
                // Produces three lines: the three names and civil id, then the age and patient
                // number, then the remark. Setting Text re-runs ValidateInput.
                patientText.Text = string.Format("{0} {1} {2}, {3}\r\n{4}г. №{5}\r\nЗабележка:{6}", assignment.Patient.FirstName, assignment.Patient.MiddleName, assignment.Patient.LastName, assignment.Patient.EGN, assignment.Patient.Egn.Age, assignment.Patient.PatientId, assignment.Patient.Remark);
                // The fee box starts ticked only for a patient older than 18 who pays the fee. A
                // patient who is exactly 18 starts unticked.
                userFeeCheck.Checked = assignment.Patient.Egn.Age > 18 && assignment.Patient.PaysUserFee;
                healthInsuranceCheckLink.Visible = true;
                hiHistoryLink.Visible = true;
            }
            else
            {
                healthInsuranceCheckLink.Visible = false;
                hiHistoryLink.Visible = false;
            }
            UpdatePatientFieldForeColor();
            UpdateManipulationsListBackColor();
        }

        /// <summary>
        /// DateTime.MinValue marks a visit with no date yet. It shows as empty text, which keeps
        /// ValidateInput failing until a date is picked.
        /// </summary>
        private void FillDateHour()
        {
            if (assignment.Date == DateTime.MinValue)
            {
                dateHourText.Text = string.Empty;
            }
            else
            {
                // The custom pattern "yyy" prints at least three year digits, so a four-digit year
                // appears in full.
                dateHourText.Text = string.Format("{0}, {1}", assignment.Date.ToString("dd/MM/yyy"), WorktimeItem.FormatTime(assignment.Hour,
                                                                                  assignment.Minute));
            }

            // Only today and future dates touch Committed. A past date keeps whatever the stored
            // visit already had.
            if (assignment.Date == DateTime.Today)
            {
                assignment.Committed = true;
            }
            else if (assignment.Date > DateTime.Today)
            {
                assignment.Committed = false;
            }
        }

        /// <summary>
        /// Lists active dentists and selects the visit's dentist among them. Each selection fires
        /// dentistCombo_SelectedValueChanged, which writes DentistId back.
        /// </summary>
        private void FillDentistsCombo()
        {
            int index = 0;
            foreach (Dentist dentist in Dentist.GetAll().Where(d => d.Active))
            {
                dentistCombo.Items.Add(dentist);
                if (dentist.DentistId == assignment.DentistId)
                {
                    dentistCombo.SelectedIndex = index;
                }
                index++;
            }
            // When the visit's dentist is not active, it is looked up in the cache and appended,
            // so the visit still shows its own dentist. If the lookup returns null, nothing is
            // selected. A visit with no dentist gets the first item.
            if (dentistCombo.SelectedItem == null && assignment.DentistId > 0)
            {
                Dentist d = SmallCacheHolder.Instance.FindById<Dentist>(assignment.DentistId);
                if (d != null)
                {
                    dentistCombo.Items.Add(d);
                    dentistCombo.SelectedItem = d;
                    return;
                }
            }
            else if (dentistCombo.SelectedItem == null)
            {
                dentistCombo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds the rows from the visit's manipulations. Edit and delete use this after
        /// changing the collection.
        /// </summary>
        private void FillManipulationsList()
        {
            manipulationsList.Items.Clear();
            assignment.Manipulations.Execute((m) => CreateManipulationListItem(m));
        }

        /// <summary>
        /// The row's Tag keeps the manipulation itself, which is how edit and delete map a selected
        /// row back to the object. The columns are diagnose, manipulation, price with two decimals,
        /// and teeth.
        /// </summary>
        private void CreateManipulationListItem(AppointmentManipulation m)
        {
            ListViewItem item = new ListViewItem()
                                {
                                    Tag = m,
                                    Text = m.GetDiagnoseName(),
                                };
            item.SubItems.Add(m.GetManipulationName());
            item.SubItems.Add(m.Price.ToString("n2"));
            item.SubItems.Add(m.Teeth);
            manipulationsList.Items.Add(item);

        }

       
        /// <summary>
        /// Besides storing the id, it switches the label text depending on whether the chosen entry
        /// is a resource or a dentist.
        /// </summary>
        private void dentistCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            assignment.DentistId = (dentistCombo.SelectedItem as Dentist).DentistId;
            dentistLabel.Text = (dentistCombo.SelectedItem as Dentist).IsResource ? "Ресурс" : "Стоматолог";
        }


        /// <summary>
        /// Marks the full price as paid: it copies Price into AmountPaid, shows it with two
        /// decimals, enables the box even for uncommitted visits, and moves a New status to
        /// Completed.
        /// </summary>
        private void payButton_Click(object sender, EventArgs e)
        {
            amountPaidText.Enabled = true;
            assignment.AmountPaid = assignment.Price;
            amountPaidText.Text = assignment.AmountPaid.ToString("n2");
            UpdateStatus();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// The visit is saved first. Then the user-fee flag is copied to the patient, but only
        /// while the box is visible, which means the visit has a health-insurance manipulation. The
        /// patient row is updated by PatientId. Last, GenerateAmbSheetRecord may save the visit a
        /// second time with its sheet id.
        /// </summary>
        private void Save()
        {
            assignment.Save(service);
            if (userFeeCheck.Visible)
            {
                assignment.Patient.PaysUserFee = userFeeCheck.Checked;
            }
            service.Update(assignment.Patient, new Common.Constraint(new Expression("PatientId", "=", assignment.PatientId)));
            GenerateAmbSheetRecord();
        }

        /// <summary>
        /// Recomputes validity from scratch on every call: a patient is required, a date is
        /// required, and the date must fall inside the limits when they are set. It also reapplies
        /// the Can flags. All four save-type buttons follow the result, and the combined message
        /// becomes the tooltip of two of them.
        /// </summary>
        private void ValidateInput()
        {
            bool valid = true;
            
            // When the patient box is hidden for quick search, the error icon is attached to the
            // visible tip label instead.
            Control controlForErrorProvider = (patientText.Visible == false) ? (Control)quickSearchTipLabel : (Control)patientText;

            string errorMessage = string.Empty;
            if (patientText.Text.Trim().Length == 0)
            {
                string message = @"Пациент е задължително поле. Или намерете вече записан пациент като използвате бързо или подробно търсене, или въведете нов пациент.";
                validator.SetError(controlForErrorProvider, message);
                errorMessage = message;
                valid = false;
            }
            else
            {
                validator.SetError(patientText, string.Empty);
            }
            if (dateHourText.Text.Trim().Length == 0)
            {
                string message = @"Дата и час е задължително поле. Изберете дата и час като щракнете върху бутона '...', намиращ се вдясно от полето за дата и час.";
                validator.SetError(dateHourText, message);
                errorMessage += string.Format("\r\n{0}", message);
                valid = false;
            }
            else if (MinDateLimit > DateTime.MinValue)
            {
                // The out-of-range text goes only to the error provider. It is not added to
                // errorMessage, so the save-button tooltips do not show it.
                if (assignment.Date < MinDateLimit || assignment.Date > MaxDateLimit)
                {
                    validator.SetError(dateHourText, string.Format("Избраната дата е извън границите на текущо отворения за редакция амбулаторен лист. Моля изберете дата между {0} и {1}.", MinDateLimit.ToString(), MaxDateLimit.ToString()));
                    valid = false;
                }
                else
                {
                    validator.SetError(dateHourText, string.Empty);
                }
            }
            else
            {
                validator.SetError(dateHourText, string.Empty);
            }

            // Applied on every validation pass, so these permissions follow the Can flags as they
            // stand at that moment.
            viewPatientButton.Enabled = canViewPatient && assignment.PatientId > 0;
            dentistCombo.Enabled = canChangeDentist;
            choosePatientButton.Enabled = canChangePatient;
            newPatientButton.Enabled = canChangePatient;
            chooseDateTimeButton.Enabled = canChangeDate;

            saveButton.Enabled = valid;
            saveAndExitButton.Enabled = valid;
            ambSheetButton.Enabled = valid;
            saveAndMakeNewAppointmentButton.Enabled = valid;

            paidToolTip.SetToolTip(saveAndExitButton, errorMessage);
            paidToolTip.SetToolTip(saveButton, errorMessage);
        }

        /// <summary>
        /// If the quick-search box is showing, its trimmed text is passed to the search form as the
        /// starting query.
        /// </summary>
        private void choosePatientButton_Click(object sender, EventArgs e)
        {
            string document = egnQuickSearchText.Visible ? egnQuickSearchText.Text.Trim() : string.Empty;
            SearchPatientForm form = new SearchPatientForm(true, document);
            if (form.ShowDialog() == DialogResult.OK)
            {
                assignment.PatientId = form.Patient.PatientId;
                FillPatientDetails();
            }
        }

        /// <summary>
        /// A red patient box, set by UpdatePatientFieldForeColor for missing health-insurance
        /// details, asks the patient form to highlight the required fields. If the patient was
        /// changed, the patient is reloaded and the summary rebuilt.
        /// </summary>
        private void viewPatientButton_Click(object sender, EventArgs e)
        {
            PatientFileForm form = new PatientFileForm(assignment.Patient);
            form.AssignmentId = assignment.AssignmentId;
            if (patientText.BackColor == Color.Red)
            {
                form.HighlightHIMandatoryFields();
            }
            form.ShowDialog();
            if (form.PatientUpdated)
            {
                assignment.LoadPatient();
                FillPatientDetails();
            }
        }

        /// <summary>
        /// Opens the schedule for the visit's dentist at the stored date, or at today when there is
        /// none, and passes this visit's id as ChangingAssignmentId. On OK, the date and time are
        /// written back. The yearly limit is recomputed because it depends on the year, and an open
        /// history window moves its highlight.
        /// </summary>
        private void chooseDateTimeButton_Click(object sender, EventArgs e)
        {
            ScheduleForm form = new ScheduleForm(assignment.Dentist, true);
            if (assignment.Date == DateTime.MinValue)
            {
                form.ShowDate = DateTime.Today;
            }
            else
            {
                form.ShowDate = assignment.Date;
            }
            form.ChangingAssignmentId = assignment.AssignmentId;
            if (form.ShowDialog() == DialogResult.OK)
            {
                assignment.Date = form.ResultDate;
                assignment.Hour = form.ResultHour;
                assignment.Minute = form.ResultMinute;
                FillDateHour();
                UpdateManipulationsListBackColor();
                if (this.historyForm != null)
                {
                    historyForm.HighLightDate = assignment.Date;
                }
            }
        }

        /// <summary>
        /// The first validation pass, so the Can flags and save-button state are applied before the
        /// user sees the form.
        /// </summary>
        private void AssignmentDetailsForm_Load(object sender, EventArgs e)
        {
            ValidateInput();
        }
        
        /// <summary>
        /// Any civil id typed into quick search prefills the new patient. On OK, service.Add
        /// returns the new id, which is stored on both the visit and the patient object before
        /// documents are added. egnQuickSearchText_Validated also calls this method when no patient
        /// matches.
        /// </summary>
        private void newPatientForm_Click(object sender, EventArgs e)
        {
            Patient patient = new Patient();
            AddPatientForm form = new AddPatientForm(patient);
            if (egnQuickSearchText.Visible && egnQuickSearchText.Text.Trim().Length > 0)
            {
                form.InitialCivilId = egnQuickSearchText.Text.Trim();
            }
            if (form.ShowDialog() == DialogResult.OK)
            {
                assignment.PatientId = service.Add(patient);
                patient.PatientId = assignment.PatientId;
                PatientDocumentsUtility.AddPatientDocuments(patient);
                FillPatientDetails();
            }

        }

        /// <summary>
        /// Adds any number of image files. When the setting is exactly the string "True", each file
        /// is first copied into the patient's folder (the false argument separates it from
        /// radiographs). The display name is taken from the resulting path.
        /// </summary>
        private void addPictureButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Всички картинки|*.bmp;*.jpg;*.jpeg;*.gif";
            dialog.Multiselect = true;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                bool copyPicture = SystemService.ApplicationConfiguration.SystemSettings["copyPicturesIntoPatientFolder"] == "True";
                foreach (string fileName in dialog.FileNames)
                {
                    AssignmentPictures pic = new AssignmentPictures();
                    string newFileName = fileName;
                    if (copyPicture)
                    {
                        newFileName = PatientDocumentsUtility.CopyPictureIntoPatientFolder(fileName, assignment.PatientId, false);
                    }
                    pic.DisplayName = Path.GetFileName(newFileName);
                    pic.PictureFile = newFileName;
                    assignment.AddPicture(pic);
                }
                FillAssignmentPictures();
            }
        }

        /// <summary>
        /// After confirmation, removes each checked picture from the visit, clears and disposes the
        /// detail panel, and removes the checked boxes from the list. Files on disk are not deleted
        /// here, unlike the radiograph path.
        /// </summary>
        private void deletePicturesButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Сигурни ли сте, че искате да изтриете тези снимки? Внимание, това е необратима операция. Веднъж изтрити, снимките не могат да бъдат възстановени.", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (PictureBoxEx fileBox in picturesList.CheckedPictures)
                {
                    AssignmentPictures picture = fileBox.Tag as AssignmentPictures;
                    assignment.RemovePicture(picture);
                }
                if (pictureDetailsEx != null)
                {
                    pictureDetailsEx.Clear();
                    HidePictureDetails();
                }
                picturesList.RemoveChecked();
                SetDeletePicturesButtonState();
            }
        }

        /// <summary>
        /// Pictures are shown with the visit's date; radiographs are added without one.
        /// </summary>
        private void FillAssignmentPictures()
        {
            picturesList.Clear();
            foreach (AssignmentPictures arcPicture in assignment.Pictures)
            {
                picturesList.AddPicture(arcPicture.PictureFile, arcPicture.DisplayName, assignment.Date, arcPicture);
            }
        }

        /// <summary>
        /// Both media tabs load their lists only for a visit that already has an id. Otherwise the
        /// user is sent back to the general tab.
        /// </summary>
        private void assignmentTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (assignmentTab.SelectedTab == picturesTab)
            {
                if (EnsureAssignmentIsSaved())
                {
                    FillAssignmentPictures();
                }
            }
            else if (assignmentTab.SelectedTab == radiographsTab)
            {
                if (EnsureAssignmentIsSaved())
                {
                    FillAssignmentRadiographs();
                }
            }
        }

        private void FillAssignmentRadiographs()
        {
            radiographsList.Clear();
            foreach (AssignmentRadiograph arcPicture in assignment.Radiographs)
            {
                radiographsList.AddPicture(arcPicture.PictureFile, arcPicture.DisplayName, arcPicture);
            }
        }

        /// <summary>
        /// An AssignmentId of 0 means the visit has never been saved. Switching back to generalPage
        /// raises SelectedIndexChanged again, but neither branch above handles that tab, so there
        /// is no loop.
        /// </summary>
        private bool EnsureAssignmentIsSaved()
        {
            if (assignment.AssignmentId == 0)
            {
                MessageBox.Show("Не можете да добавяте снимки преди посещението да е записано. Въведете необходимите данни и запишете посещението.", "MediDent", MessageBoxButtons.OK);
                assignmentTab.SelectedTab = generalPage;
                return false;
            }
            return true;
        }    
        
        private void picturesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPictureDetails();
        }

        /// <summary>
        /// With exactly one picture selected, a detail panel is created on first use, docked at the
        /// bottom and shown animated, then refilled on each later selection. Any other selection
        /// count hides and disposes it.
        /// </summary>
        private void ShowPictureDetails()
        {
            if (picturesList.SelectedPictures.Count() == 1)
            {
                if (this.pictureDetailsEx == null)
                {
                    pictureDetailsEx = new PictureDetailsEx();
                    pictureDetailsEx.Dock = DockStyle.Bottom;
                    picturesTab.Controls.Add(pictureDetailsEx);

                    pictureDetailsEx.ShowAnimated();
                }
                pictureDetailsEx.ShowDetails(picturesList.SelectedPictures.ElementAt(0));
            }
            else
            {
                HidePictureDetails();
            }

        }

        /// <summary>
        /// The panel is disposed and the field nulled, so the next single selection builds a fresh
        /// one.
        /// </summary>
        private void HidePictureDetails()
        {
            if (pictureDetailsEx != null)
            {
                pictureDetailsEx.HideAnimated();
                if (picturesTab.Controls.Contains(pictureDetailsEx))
                {
                    picturesTab.Controls.Remove(pictureDetailsEx);
                }
                pictureDetailsEx.Dispose();
                pictureDetailsEx = null;
            }
        }
       
        private void ShowPicturePreview(string filename)
        {

        }

        private void previewBox_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves unconditionally, then closes the modal dialog with OK. The button is only enabled
        /// while ValidateInput passes.
        /// </summary>
        private void saveAndExitButton_Click(object sender, EventArgs e)
        {
            Save();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes with Cancel and no database write.
        /// </summary>
        private void exitWithoutSaveButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The dialog returns either a list of manipulations or a single one, depending on whether
        /// AppointmentManipulations is null. Each one is added to the visit and as a row, and then
        /// the full refresh chain runs.
        /// </summary>
        private void addManipulationButton_Click(object sender, EventArgs e)
        {
            AppointmentManipulationsForm form = new AppointmentManipulationsForm(assignment);
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (form.AppointmentManipulations != null)
                {
                    foreach (AppointmentManipulation manipulation in form.AppointmentManipulations)
                    {
                        assignment.AddManipulation(manipulation);
                        CreateManipulationListItem(manipulation);
                    }
                }
                else
                {
                    AppointmentManipulation manipulation = form.AppointmentManipulation;
                    assignment.AddManipulation(manipulation);
                    CreateManipulationListItem(manipulation);
                }
                // UpdatePrice comes first, because it also decides whether the user-fee box is
                // visible before it adds the fee.
                UpdatePrice();
                UpdateStatus();
                UpdateDuration();
                UpdateAmbSheetButton();
                UpdatePatientFieldForeColor();
                UpdateManipulationsListBackColor();
            }
        }

        /// <summary>
        /// Starts from the neutral colour with no tooltip. It turns red with a warning balloon only
        /// when there is a patient, at least one health-insurance manipulation, and the patient
        /// lacks the details that such work needs.
        /// </summary>
        private void UpdatePatientFieldForeColor()
        {
            patientText.BackColor = SystemColors.ControlLight;
            this.toolTip.SetToolTip(this.patientText, string.Empty);
            toolTip.AutomaticDelay = 1;
            if (assignment.PatientId <= 0)
            {
                return;
            }

            if (assignment.Manipulations.Where(am => am.IsHealthInsurance).FirstOrDefault() == null)
            {
                return;
            }

            // Shows the insurance-check link as soon as a health-insurance manipulation exists for
            // a known patient, whether or not details are missing.
            healthInsuranceCheckLink.Visible = true;
            if (!assignment.Patient.HasAllDetailsForHI)
            {
                this.patientText.BackColor = Color.Red;
                toolTip.IsBalloon = true;
                toolTip.InitialDelay = 1;
                toolTip.ShowAlways = true;
                toolTip.UseAnimation = true;
                toolTip.AutomaticDelay = 100000;
                // The text suggests the view button when it is enabled. Otherwise it tells the
                // user to close this window and edit the patient card.
                string toolTipMessage = viewPatientButton.Enabled ?
@"ВНИМАНИЕ!!! За този пациент няма въведена цялата необходима информация за работа по НЗОК.
 Моля проверете дали са въведени трите имена, ЕГН, № на ЗОК и Град (с.)
За да проверите или въведете необходимата информация, натиснете бутонът ""Виж..."". 
Можете да редактирате данните и директно от амбулаторния лист."
: 
@"ВНИМАНИЕ!!! За този пациент няма въведена цялата необходима информация за работа по НЗОК.
 Моля проверете дали са въведени трите имена, ЕГН, № на ЗОК и Град (с.)
За да проверите или въведете необходимата информация, затворете този прозорец и редактирайте данните от картона на пациента.
Можете да редактирате данните и директно от амбулаторния лист.";
                toolTip.SetToolTip(patientText, toolTipMessage);
                toolTip.ToolTipIcon = ToolTipIcon.Warning;
            }
        }

        /// <summary>
        /// Visible only when the visit has at least one health-insurance manipulation and the
        /// caller allows amb sheets.
        /// </summary>
        private void UpdateAmbSheetButton()
        {
            IEnumerable<AppointmentManipulation> healthInsuranceManipulations = assignment.Manipulations.Where(m => m.IsHealthInsurance);
            bool ambSheetButtonVisible = healthInsuranceManipulations.Count() > 0;
            ambSheetButton.Visible = ambSheetButtonVisible && this.CanViewAmbSheet;
        }

        private void UpdateStatus()
        {
            ListBoxItem<AppointmentStatus> lbi = statusList.SelectedItem as ListBoxItem<AppointmentStatus>;
            // Adding a manipulation or paying moves a New visit to Completed. Any other status
            // is left as chosen.
            if (lbi.Value == AppointmentStatus.New)
            {
                // Single needs exactly one Completed item, and FillStatusList adds exactly one.
                // The change fires the status handler, which writes Completed into the visit.
                ListBoxItem<AppointmentStatus> desired = statusList.Items.Cast<ListBoxItem<AppointmentStatus>>().Where(item => item.Value == AppointmentStatus.Completed).Single();
                statusList.SelectedItem = desired;
            }
        }

        /// <summary>
        /// The price is the sum of all manipulation prices, plus the configured user fee when the
        /// fee box is visible and ticked. For example, 20.00 + 15.50 with a fee of 2.90 gives
        /// 38.40. This overwrites any hand-typed price.
        /// </summary>
        private void UpdatePrice()
        {
            UpdateUserFeeCheckVisible();
            decimal price = 0;
            assignment.Manipulations.Execute(m => price += m.Price);
            if (userFeeCheck.Visible && userFeeCheck.Checked)
            {
                // The setting is a string and is converted with the current culture.
                price += Convert.ToDecimal(SystemService.ApplicationConfiguration.SystemSettings["userFee"]);
            }
            assignment.Price = price;
            // Setting the text also triggers UpdatePaidButtonColor through priceText_TextChanged.
            priceText.Text = price.ToString("n2");
        }

        /// <summary>
        /// The fee box is visible exactly when some manipulation is health-insurance.
        /// </summary>
        private void UpdateUserFeeCheckVisible()
        {
            if (assignment.Manipulations.Where(am => am.IsHealthInsurance).FirstOrDefault() == null)
            {
                userFeeCheck.Visible = false;
            }
            else
            {
                userFeeCheck.Visible = true;
            }
        }

        /// <summary>
        /// Checks the patient's yearly count of health-insurance manipulations. It counts those on
        /// the patient's other Completed visits in the calendar year of this visit (or of today
        /// when there is no date) and adds this visit's own. The limit is 3 at age 18 or over at
        /// that date, and 5 below. For example, an adult with 2 earlier plus 2 now reaches 4, which
        /// is above 3, so the list turns red.
        /// </summary>
        private void UpdateManipulationsListBackColor()
        {
            Color newColor = SystemColors.Window;
            string toolTipMessage = string.Empty;
            if (assignment.PatientId > 0)
            {
                int currentCount = assignment.Manipulations.Where(am => am.IsHealthInsurance).Count();
                if (currentCount > 0)
                {
                    DateTime currentDate = (assignment.Date > DateTime.MinValue) ? assignment.Date : DateTime.Today;
                    DateTime beginningOfYear = new DateTime(currentDate.Year, 1, 1);
                    DateTime endOfYear = new DateTime(currentDate.Year, 12, 31);
                    int age = assignment.Patient.Egn.GetAgeAtDate(currentDate);
                    // This visit is excluded by id, so a stored copy of it is not counted a second
                    // time alongside currentCount.
                    int count = assignment.Patient.Assignments.
                        Cast<Assignment>().
                        Where(a => a.Date >= beginningOfYear &&
                                   a.Date <= endOfYear &&
                                   a.Status == AppointmentStatus.Completed &&
                                   !(a.AssignmentId == assignment.AssignmentId))
                                   .
                                   SelectMany(a => a.Manipulations, (a, am) => new { a, am })
                                   .Where(a => a.am.IsHealthInsurance)
                                   .Select(a => a.am).Count();
                    count += currentCount;
                    int max = (age >= 18) ? 3 : 5;
                    if (max < count)
                    {
                        newColor = Color.Red;
                        toolTipMessage = string.Format("Внимание! С манипулациите по НЗОК от текущото посещение, общият брой извършени манипулации по НЗОК за {0} г. за {1} става {2}.", currentDate.Year, assignment.Patient, count);
                    }
                }
            }
            // The same ToolTip component also serves patientText, so these settings are reapplied
            // on every call.
            toolTip.IsBalloon = true;
            toolTip.InitialDelay = 1;
            toolTip.ShowAlways = true;
            toolTip.UseAnimation = true;
            toolTip.AutomaticDelay = 100000;
            manipulationsList.BackColor = newColor;
            toolTip.SetToolTip(manipulationsList, toolTipMessage);
        }

        /// <summary>
        /// Only the exact setting value "False" disables this. Durations come from catalogue
        /// manipulations; free-text entries without a Manipulation add 0. The total is rounded up
        /// to a multiple of 5, so 23 becomes 25 while 40 stays 40. Selecting the item fires the
        /// length handler, which stores the value minus one.
        /// </summary>
        private void UpdateDuration()
        {
            if (SystemService.ApplicationConfiguration.SystemSettings["applyDurationToAppointment"] == "False")
            {
                return;
            }
            int totalDuration = 0;
            assignment.Manipulations.Execute(m => { if (m.Manipulation != null) totalDuration += m.Manipulation.Duration; });
            int remainder = totalDuration % 5;
            if (remainder > 0)
            {
                totalDuration += 5 - remainder;
            }
            // The combo holds boxed ints, so the match is by value. A total above 360 that was not
            // appended has no item to select, and the selection then stays as it was (Mono would
            // clear it, and the cleared combo would store a length of -1).
            if (this.lengthCombo.Items.Contains(totalDuration))
            {
                this.lengthCombo.SelectedItem = totalDuration;
            }
        }


        /// <summary>
        /// Mirrors addPictureButton_Click, but passes true to the copy helper and stores
        /// AssignmentRadiograph records.
        /// </summary>
        private void addRadioraphButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Всички картинки|*.bmp;*.jpg;*.jpeg;*.gif";
            dialog.Multiselect = true;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                bool copyPicture = SystemService.ApplicationConfiguration.SystemSettings["copyPicturesIntoPatientFolder"] == "True";
                foreach (string fileName in dialog.FileNames)
                {
                    AssignmentRadiograph radiograph = new AssignmentRadiograph();
                    string newFileName = fileName;
                    if (copyPicture)
                    {
                        newFileName = PatientDocumentsUtility.CopyPictureIntoPatientFolder(fileName, assignment.PatientId, true);
                    }
                    radiograph.DisplayName = Path.GetFileName(newFileName);
                    radiograph.PictureFile = newFileName;
                    assignment.AddRadiograph(radiograph);
                }
                FillAssignmentRadiographs();
            }
        }

        /// <summary>
        /// Unlike picture deletion, this also deletes each radiograph's file from disk when it
        /// exists, before removing the record from the visit.
        /// </summary>
        private void deleteRadiographButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Сигурни ли сте, че искате да изтриете тези рентгенографии? Това е необратима операция. Веднъж изтрити, те не могат да бъдат възстановени.", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (PictureBoxEx fileBox in radiographsList.CheckedPictures)
                {
                    AssignmentRadiograph picture = fileBox.Tag as AssignmentRadiograph;
                    if (File.Exists(picture.PictureFile))
                    {
                        File.Delete(picture.PictureFile);
                    }

                    assignment.RemoveRadiograph(picture);
                }
                if (radiographDetailsEx != null)
                {
                    radiographDetailsEx.Clear();
                    HideRadiographDetails();
                }
                radiographsList.RemoveChecked();
                SetDeleteRadiographButtonState();
            }
        }

        private void radiographsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowRadiographDetails();
        }

        /// <summary>
        /// Same lazy create, reuse and dispose cycle as ShowPictureDetails, on the radiographs tab.
        /// </summary>
        private void ShowRadiographDetails()
        {
            if (radiographsList.SelectedPictures.Count() == 1)
            {
                if (this.radiographDetailsEx == null)
                {
                    radiographDetailsEx = new PictureDetailsEx();
                    radiographDetailsEx.Dock = DockStyle.Bottom;
                    radiographsTab.Controls.Add(radiographDetailsEx);

                    radiographDetailsEx.ShowAnimated();
                }
                radiographDetailsEx.ShowDetails(radiographsList.SelectedPictures.ElementAt(0));
            }
            else
            {
                HideRadiographDetails();
            }

        }

        /// <summary>
        /// Disposes the panel and nulls the field so that a later selection rebuilds it.
        /// </summary>
        private void HideRadiographDetails()
        {
            if (radiographDetailsEx != null)
            {
                radiographDetailsEx.HideAnimated();
                if (radiographsTab.Controls.Contains(radiographDetailsEx))
                {
                    radiographsTab.Controls.Remove(radiographDetailsEx);
                }
                radiographDetailsEx.Dispose();
                radiographDetailsEx = null;
            }
        }

        private void ShowRadiographPreview(string filename)
        {

        }

        private void previewRadiographBox_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The dialog opens beside this form. Each chosen diagnose name is appended after a line
        /// break, and a leading break is then stripped. Starting from null, "\r\nA" becomes "A",
        /// because concatenating with null treats it as empty. Starting from "X", the result is
        /// "X\r\nA".
        /// </summary>
        private void chooseDiagnoseButton_Click(object sender, EventArgs e)
        {
            DiagnosesForm form = new DiagnosesForm();
            form.Top = this.Top;
            form.Left = this.Left + this.Width;
            if (form.ShowDialog() == DialogResult.OK)
            {
                foreach (Diagnose diagnose in form.Diagnoses)
                {
                    assignment.Diagnose += string.Format("\r\n{0}", diagnose.Name);
                }
                if (assignment.Diagnose != null && assignment.Diagnose.StartsWith("\r\n"))
                {
                    assignment.Diagnose = assignment.Diagnose.Substring(2);
                }
            }
        }

        private void manipulationsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetManipulationButtonsState();
        }

        /// <summary>
        /// Edit needs exactly one selected row. Delete accepts one or more, and only when
        /// CanDeleteManipulations allows it.
        /// </summary>
        private void SetManipulationButtonsState()
        {
            bool itemsSelected = manipulationsList.SelectedItems.Count > 0;
            bool singleItemSelected = manipulationsList.SelectedItems.Count == 1;
            editManipulationButton.Enabled = singleItemSelected;
            deleteManipulationButton.Enabled = itemsSelected && CanDeleteManipulations;
        }

        /// <summary>
        /// Uses the first selected row; the edit button is only enabled for exactly one. Free-text
        /// entries open their own editor, and others open the manipulations form. The manipulations
        /// form may return extra manipulations, which are added unless the visit already contains
        /// them. The list is then rebuilt, and the refresh chain runs without UpdateStatus.
        /// </summary>
        private void editManipulationButton_Click(object sender, EventArgs e)
        {
            AppointmentManipulation m = manipulationsList.SelectedItems[0].Tag as AppointmentManipulation;
            Form form = null;
            if (m.IsFreeText)
            {
                form = new AppointmentManipulationFreeText();
                (form as AppointmentManipulationFreeText).AppointmentManipulation = m;
            }
            else
            {
                form = new AppointmentManipulationsForm(assignment);
                (form as AppointmentManipulationsForm).AppointmentManipulation = m;
            }
            if (form.ShowDialog() == DialogResult.OK)
            {
                AppointmentManipulationsForm manForm = form as AppointmentManipulationsForm;
                if (manForm != null && manForm.AppointmentManipulations != null)
                {
                    foreach (AppointmentManipulation extra in manForm.AppointmentManipulations)
                    {
                        if (!assignment.ContainsManipulation(extra))
                        {
                            assignment.AddManipulation(extra);
                        }
                    }
                }
                FillManipulationsList();
                UpdatePrice();
                UpdateDuration();
                UpdateAmbSheetButton();
                UpdatePatientFieldForeColor();
                UpdateManipulationsListBackColor();
            }
        }

        /// <summary>
        /// Adds one free-text manipulation. Only price and status are refreshed here.
        /// </summary>
        private void freeTextButton_Click(object sender, EventArgs e)
        {
            AppointmentManipulationFreeText form = new AppointmentManipulationFreeText();
            if (form.ShowDialog() == DialogResult.OK)
            {
                AppointmentManipulation manipulation = form.AppointmentManipulation;
                assignment.AddManipulation(manipulation);
                CreateManipulationListItem(manipulation);
                UpdatePrice();
                UpdateStatus();
            }
        }

        /// <summary>
        /// Does nothing without a selection. The confirmation text is singular or plural, and rows
        /// map back to manipulations through their Tag. The refresh calls after the if block run
        /// whether or not the user confirmed.
        /// </summary>
        private void deleteManipulationButton_Click(object sender, EventArgs e)
        {
            if (manipulationsList.SelectedItems.Count == 0)
            {
                return;
            }
            string manip = manipulationsList.SelectedItems.Count > 1 ? "Сигурни ле сте, че искате да изтриете тези манипулации?" : "Сигурни ле сте, че искате да изтриете тази манипулация?";
            if (MessageBox.Show(manip, "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                foreach (ListViewItem item in manipulationsList.SelectedItems)
                {
                    AppointmentManipulation manipulation = item.Tag as AppointmentManipulation;
                    assignment.RemoveManipulation(manipulation);
                }
                FillManipulationsList();
            }
            UpdatePrice();
            UpdateDuration();
            SetManipulationButtonsState();
            UpdateAmbSheetButton();
            UpdatePatientFieldForeColor();
            UpdateManipulationsListBackColor();
        }

        /// <summary>
        /// Routes a double-click to the same path as the edit button.
        /// </summary>
        private void manipulationsList_DoubleClick(object sender, EventArgs e)
        {
            editManipulationButton_Click(editManipulationButton, EventArgs.Empty);
        }

        /// <summary>
        /// Acts only on text typed since the box was last entered, because Enter resets Modified,
        /// and only when the text is not blank. When FindByEGN returns null, the user either goes
        /// back to correct the id (Cancel) or starts the new-patient flow with it prefilled (OK). A
        /// match is taken as the visit's patient.
        /// </summary>
        private void egnQuickSearchText_Validated(object sender, EventArgs e)
        {
            if (!egnQuickSearchText.Modified || egnQuickSearchText.Text.Trim().Length == 0)
            {
                return;
            }
            Patient patient = Patient.FindByEGN(egnQuickSearchText.Text.Trim());
            if (patient == null)
            {
                if (MessageBox.Show(string.Format("Не е намерен уникален пациент с ЕГН подобно или еднакво с {0}. \r\nАко не сте въвели ЕГН правилно, натиснете Cancel и го коригирайте. Натиснете ОК са добавяне на нов пациент.", egnQuickSearchText.Text.Trim()), "MediDent", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    egnQuickSearchText.Focus();
                }
                else
                {
                    newPatientForm_Click(newPatientButton, EventArgs.Empty);
                }
            }
            else
            {
                assignment.PatientId = patient.PatientId;
                FillPatientDetails();
            }
        }

        /// <summary>
        /// Resetting Modified here is what limits the Validated lookup to text typed during this
        /// visit to the box.
        /// </summary>
        private void egnQuickSearchText_Enter(object sender, EventArgs e)
        {
            egnQuickSearchText.BackColor = Color.LightYellow;
            egnQuickSearchText.Modified = false;
        }

        private void egnQuickSearchText_Leave(object sender, EventArgs e)
        {
            egnQuickSearchText.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Saving first ensures GenerateAmbSheetRecord has set AmbSheetId, which ShowAmbSheet then
        /// loads. The button is only visible when health-insurance manipulations exist, so that
        /// path always runs.
        /// </summary>
        private void ambSheetButton_Click(object sender, EventArgs e)
        {
            Save();
            ShowAmbSheet();
        }

        /// <summary>
        /// Returns early when the visit has no health-insurance manipulations. The patient's visits
        /// are refreshed so that the month search sees the visit just saved. The sheet is
        /// PredefinedAmbSheetId when positive, otherwise the first positive sheet id among the
        /// month's health-insurance manipulations from relevant dentists.
        /// </summary>
        private void GenerateAmbSheetRecord()
        {
            IEnumerable<AppointmentManipulation> healthInsuranceManipulations = assignment.Manipulations.Where(m => m.IsHealthInsurance);
            bool ambSheetButtonVisible = healthInsuranceManipulations.Count() > 0;
            if (!ambSheetButtonVisible)
            {
                return;
            }
            assignment.Patient.RefreshAssignments();
            int ambSheetId;
            if (PredefinedAmbSheetId <= 0)
            {
                IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> thisMonthHIManipulations = GetThisMonthHIManipulations();
                ambSheetId = thisMonthHIManipulations.
                    Where(am => am.Appointment.AmbSheetId > 0).
                    Select(am => am.Appointment.AmbSheetId).FirstOrDefault();
            }
            else
            {
                ambSheetId = PredefinedAmbSheetId;
            }
            if (ambSheetId > 0)
            {
                assignment.AmbSheetId = ambSheetId;
                // An existing sheet is reused, so visits by the same or integrated dentists in one
                // month share one sheet.
                assignment.Save();
            }
            else
            {
                // A new sheet takes the next number from the dentist's current amb number. It is
                // saved before its AmbSheetId is read and stored on the visit.
                AmbSheet sheet = new AmbSheet();
                sheet.AmbNumber = assignment.Dentist.CurrentAmbNumber.MoveToNextValue();
                sheet.Save();
                assignment.AmbSheetId = sheet.AmbSheetId;
                assignment.Save();
            }
        }

        /// <summary>
        /// The patient's health-fund manipulations in the month of this visit, found as the amb
        /// sheet wizard finds them for its month.
        /// </summary>
        private IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> GetThisMonthHIManipulations()
        {
            // Covers the visit's whole calendar month: for a visit on the 17th of a 30-day month,
            // the range runs from the 1st to the 30th.
            DateTime monthStart = new DateTime(assignment.Date.Year, assignment.Date.Month, 1);
            return NewAmbSheetWizardForm.GetThisMonthHIManipulations(assignment.Patient, monthStart, monthStart.AddMonths(1).AddDays(-1), IsDentisRelevantForAmbList);
        }

        /// <summary>
        /// A dentist counts when it is the visit's own dentist or is integrated with it.
        /// </summary>
        private bool IsDentisRelevantForAmbList(int dentisIdToCheck)
        {
            if (dentisIdToCheck == assignment.DentistId)
            {
                return true;
            }
            return AmbNumberIntegration.AreDentistsIntegrated(assignment.DentistId, dentisIdToCheck);
        }

        /// <summary>
        /// Finds the sheet by the id set during Save and opens the blank form with its number and
        /// the month's manipulations. After that dialog closes, the patient warning is
        /// re-evaluated.
        /// </summary>
        private void ShowAmbSheet()
        {
            IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> thisMonthHIManipulations = GetThisMonthHIManipulations();
            AmbSheet sheet = AmbSheet.FindById(assignment.AmbSheetId);
            int ambNumber = sheet.AmbNumber;
            AmbSheetBlankForm form = new AmbSheetBlankForm(ambNumber, assignment.Dentist, assignment.Patient, assignment.AmbSheetId, thisMonthHIManipulations);
            form.AppointmentId = assignment.AssignmentId;
            form.ShowDialog();
            UpdatePatientFieldForeColor();
        }

        /// <summary>
        /// Does nothing until the visit has a patient.
        /// </summary>
        private void healthInsuranceCheckLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (assignment.PatientId <= 0)
            {
                return;
            }
            HealthInsuranceStatusCheckForm form = new HealthInsuranceStatusCheckForm(assignment.Patient);
            form.ShowDialog();
        }

        private void priceText_TextChanged(object sender, EventArgs e)
        {
            UpdatePaidButtonColor();
        }

        private void amountPaidText_TextChanged(object sender, EventArgs e)
        {
            UpdatePaidButtonColor();
        }

        /// <summary>
        /// Compares the displayed price and paid amount, parsed with the current culture. Text that
        /// fails to parse counts as 0, so a price of 40.00 with an empty paid box turns the button
        /// yellow.
        /// </summary>
        private void UpdatePaidButtonColor()
        {
            decimal price;
            decimal.TryParse(priceText.Text, out price);
            decimal amountPaid;
            decimal.TryParse(amountPaidText.Text, out amountPaid);

            bool different = price != amountPaid;
            this.payButton.BackColor = different ? Color.Yellow : SystemColors.Window;
            this.paidToolTip.SetToolTip(this.payButton, different ? @"Жълтият цвят на бутона индицира разлика между цената на текущото посещение и сумата, платена от пациента." : string.Empty);
        }

        /// <summary>
        /// Saves, then opens a new visit for the same patient and dentist with the configured
        /// default manipulation. An open history window is handed to the new form and its field
        /// here is nulled, so this form's FormClosed no longer closes it. This form closes with OK
        /// only after the new one returns.
        /// </summary>
        private void saveAndMakeNewAppointmentButton_Click(object sender, EventArgs e)
        {
            Save();
            Assignment a = new Assignment()
            {
                DentistId = (dentistCombo.SelectedItem as Dentist).DentistId,
                Manipulation = SystemService.ApplicationConfiguration.SystemSettings["defaultManipulation"] == null ? string.Empty : SystemService.ApplicationConfiguration.SystemSettings["defaultManipulation"].ToString(),
                PatientId = this.assignment.PatientId
            };
            AssignmentDetailsForm form = new AssignmentDetailsForm(a);

            if (this.historyForm != null)
            {
                form.historyForm = this.historyForm;
                this.historyForm.HighLightDate = DateTime.Today;
                this.historyForm = null;
            }

            form.ShowDialog();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Ticking or unticking the fee box re-runs UpdatePrice, which adds or drops the configured
        /// fee.
        /// </summary>
        private void userFeeCheck_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePrice();
        }

        /// <summary>
        /// Only one history window is kept. An existing one is closed before a new modeless one
        /// opens at the top-left, relative to the visit's date or to today.
        /// </summary>
        private void hiHistoryLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DateTime relative = assignment.Date > DateTime.MinValue ? assignment.Date : DateTime.Today;
            if (this.historyForm != null)
            {
                this.historyForm.Close();
            }
            this.historyForm = new HealthInsuranceHistoryForm(assignment.Patient, relative);
            this.historyForm.Top = 0;
            this.historyForm.Left = 0;
            this.historyForm.FormClosed += new FormClosedEventHandler(historyForm_FormClosed);
            this.historyForm.Show();
        }

        /// <summary>
        /// Clears the reference so later code never touches a closed window.
        /// </summary>
        void historyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.historyForm = null;
        }

        /// <summary>
        /// The modeless health-insurance history window. It is null when none is open, closed
        /// together with this form, or handed over to a follow-up visit form.
        /// </summary>
        HealthInsuranceHistoryForm historyForm;

        /// <summary>
        /// The detail panel that the code creates on demand for the pictures tab. The designer's
        /// pictureDetails stays hidden and is not used by this logic.
        /// </summary>
        PictureDetailsEx pictureDetailsEx;

        /// <summary>
        /// The on-demand detail panel for the radiographs tab, separate from the designer's hidden
        /// radioGraphDetails.
        /// </summary>
        PictureDetailsEx radiographDetailsEx;

        /// <summary>
        /// Closes the history window together with this form, unless it was handed over in
        /// saveAndMakeNewAppointmentButton_Click.
        /// </summary>
        private void AssignmentDetailsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.historyForm != null)
            {
                this.historyForm.Close();
            }
        }

        /// <summary>
        /// Disposes the components container, which holds the error provider and both tooltips. The
        /// base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the three tabs and wires most event handlers. Handlers wired here,
        /// such as dentistCombo's and the price and paid TextChanged handlers, already fire while
        /// Initialize fills the controls, unlike the handlers attached inside Initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignmentDetailsForm));
            this.assignmentTab = new System.Windows.Forms.TabControl();
            this.generalPage = new System.Windows.Forms.TabPage();
            this.hiHistoryLink = new System.Windows.Forms.LinkLabel();
            this.userFeeCheck = new System.Windows.Forms.CheckBox();
            this.saveAndMakeNewAppointmentButton = new System.Windows.Forms.Button();
            this.healthInsuranceCheckLink = new System.Windows.Forms.LinkLabel();
            this.ambSheetButton = new System.Windows.Forms.Button();
            this.quickSearchTipLabel = new System.Windows.Forms.Label();
            this.egnQuickSearchText = new System.Windows.Forms.TextBox();
            this.statusList = new System.Windows.Forms.ComboBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.freeTextButton = new System.Windows.Forms.Button();
            this.deleteManipulationButton = new System.Windows.Forms.Button();
            this.editManipulationButton = new System.Windows.Forms.Button();
            this.manipulationsList = new System.Windows.Forms.ListView();
            this.diagnoseColumn = new System.Windows.Forms.ColumnHeader();
            this.manipulationColumn = new System.Windows.Forms.ColumnHeader();
            this.priceColumn = new System.Windows.Forms.ColumnHeader();
            this.teethColumn = new System.Windows.Forms.ColumnHeader();
            this.addManipulationButton = new System.Windows.Forms.Button();
            this.saveAndExitButton = new System.Windows.Forms.Button();
            this.exitWithoutSaveButton = new System.Windows.Forms.Button();
            this.newPatientButton = new System.Windows.Forms.Button();
            this.minutesLabel = new System.Windows.Forms.Label();
            this.lengthCombo = new System.Windows.Forms.ComboBox();
            this.lengthLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.amountPaidText = new System.Windows.Forms.TextBox();
            this.payButton = new System.Windows.Forms.Button();
            this.priceText = new System.Windows.Forms.TextBox();
            this.priceLabel = new System.Windows.Forms.Label();
            this.chooseDateTimeButton = new System.Windows.Forms.Button();
            this.dateHourText = new System.Windows.Forms.TextBox();
            this.dateHourLabel = new System.Windows.Forms.Label();
            this.remarkText = new System.Windows.Forms.TextBox();
            this.remarkLabel = new System.Windows.Forms.Label();
            this.manipulationLabel = new System.Windows.Forms.Label();
            this.viewPatientButton = new System.Windows.Forms.Button();
            this.choosePatientButton = new System.Windows.Forms.Button();
            this.patientText = new System.Windows.Forms.TextBox();
            this.patientLabel = new System.Windows.Forms.Label();
            this.dentistCombo = new System.Windows.Forms.ComboBox();
            this.dentistLabel = new System.Windows.Forms.Label();
            this.picturesTab = new System.Windows.Forms.TabPage();
            this.picturesList = new PictureBoxPanel();
            this.pictureDetails = new PictureDetailsEx();
            this.pictiresToolStrip = new System.Windows.Forms.ToolStrip();
            this.addPictureButton = new System.Windows.Forms.ToolStripButton();
            this.deletePicturesButton = new System.Windows.Forms.ToolStripButton();
            this.radiographsTab = new System.Windows.Forms.TabPage();
            this.radiographsList = new PictureBoxPanel();
            this.radioGraphDetails = new PictureDetailsEx();
            this.radiographsToolStrip = new System.Windows.Forms.ToolStrip();
            this.addRadioraphButton = new System.Windows.Forms.ToolStripButton();
            this.deleteRadiographButton = new System.Windows.Forms.ToolStripButton();
            this.validator = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.paidToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.assignmentTab.SuspendLayout();
            this.generalPage.SuspendLayout();
            this.picturesTab.SuspendLayout();
            this.pictiresToolStrip.SuspendLayout();
            this.radiographsTab.SuspendLayout();
            this.radiographsToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.validator)).BeginInit();
            this.SuspendLayout();
            // 
            // assignmentTab
            // 
            this.assignmentTab.Controls.Add(this.generalPage);
            this.assignmentTab.Controls.Add(this.picturesTab);
            this.assignmentTab.Controls.Add(this.radiographsTab);
            this.assignmentTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.assignmentTab.Location = new System.Drawing.Point(0, 0);
            this.assignmentTab.Name = "assignmentTab";
            this.assignmentTab.Padding = new System.Drawing.Point(6, 6);
            this.assignmentTab.SelectedIndex = 0;
            this.assignmentTab.Size = new System.Drawing.Size(764, 539);
            this.assignmentTab.TabIndex = 0;
            this.assignmentTab.SelectedIndexChanged += new System.EventHandler(this.assignmentTab_SelectedIndexChanged);
            // 
            // generalPage
            // 
            this.generalPage.BackColor = System.Drawing.Color.White;
            this.generalPage.Controls.Add(this.hiHistoryLink);
            this.generalPage.Controls.Add(this.userFeeCheck);
            this.generalPage.Controls.Add(this.saveAndMakeNewAppointmentButton);
            this.generalPage.Controls.Add(this.healthInsuranceCheckLink);
            this.generalPage.Controls.Add(this.ambSheetButton);
            this.generalPage.Controls.Add(this.quickSearchTipLabel);
            this.generalPage.Controls.Add(this.egnQuickSearchText);
            this.generalPage.Controls.Add(this.statusList);
            this.generalPage.Controls.Add(this.statusLabel);
            this.generalPage.Controls.Add(this.freeTextButton);
            this.generalPage.Controls.Add(this.deleteManipulationButton);
            this.generalPage.Controls.Add(this.editManipulationButton);
            this.generalPage.Controls.Add(this.manipulationsList);
            this.generalPage.Controls.Add(this.addManipulationButton);
            this.generalPage.Controls.Add(this.saveAndExitButton);
            this.generalPage.Controls.Add(this.exitWithoutSaveButton);
            this.generalPage.Controls.Add(this.newPatientButton);
            this.generalPage.Controls.Add(this.minutesLabel);
            this.generalPage.Controls.Add(this.lengthCombo);
            this.generalPage.Controls.Add(this.lengthLabel);
            this.generalPage.Controls.Add(this.saveButton);
            this.generalPage.Controls.Add(this.amountPaidText);
            this.generalPage.Controls.Add(this.payButton);
            this.generalPage.Controls.Add(this.priceText);
            this.generalPage.Controls.Add(this.priceLabel);
            this.generalPage.Controls.Add(this.chooseDateTimeButton);
            this.generalPage.Controls.Add(this.dateHourText);
            this.generalPage.Controls.Add(this.dateHourLabel);
            this.generalPage.Controls.Add(this.remarkText);
            this.generalPage.Controls.Add(this.remarkLabel);
            this.generalPage.Controls.Add(this.manipulationLabel);
            this.generalPage.Controls.Add(this.viewPatientButton);
            this.generalPage.Controls.Add(this.choosePatientButton);
            this.generalPage.Controls.Add(this.patientText);
            this.generalPage.Controls.Add(this.patientLabel);
            this.generalPage.Controls.Add(this.dentistCombo);
            this.generalPage.Controls.Add(this.dentistLabel);
            this.generalPage.Location = new System.Drawing.Point(4, 28);
            this.generalPage.Name = "generalPage";
            this.generalPage.Padding = new System.Windows.Forms.Padding(3);
            this.generalPage.Size = new System.Drawing.Size(756, 507);
            this.generalPage.TabIndex = 0;
            this.generalPage.Text = "Детайли";
            // 
            // hiHistoryLink
            // 
            this.hiHistoryLink.AutoSize = true;
            this.hiHistoryLink.LinkColor = System.Drawing.Color.Blue;
            this.hiHistoryLink.Location = new System.Drawing.Point(427, 110);
            this.hiHistoryLink.Name = "hiHistoryLink";
            this.hiHistoryLink.Size = new System.Drawing.Size(237, 13);
            this.hiHistoryLink.TabIndex = 40;
            this.hiHistoryLink.TabStop = true;
            this.hiHistoryLink.Text = "История на дейностите, извършени по НЗОК";
            this.hiHistoryLink.Visible = false;
            this.hiHistoryLink.VisitedLinkColor = System.Drawing.Color.Blue;
            this.hiHistoryLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.hiHistoryLink_LinkClicked);
            // 
            // userFeeCheck
            // 
            this.userFeeCheck.AutoSize = true;
            this.userFeeCheck.Location = new System.Drawing.Point(175, 357);
            this.userFeeCheck.Name = "userFeeCheck";
            this.userFeeCheck.Size = new System.Drawing.Size(327, 17);
            this.userFeeCheck.TabIndex = 39;
            this.userFeeCheck.Text = "Маркирайте, ако пациентът заплаща потребителска такса";
            this.userFeeCheck.UseVisualStyleBackColor = true;
            this.userFeeCheck.Visible = false;
            // 
            // saveAndMakeNewAppointmentButton
            // 
            this.saveAndMakeNewAppointmentButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.saveAndMakeNewAppointmentButton.Location = new System.Drawing.Point(374, 450);
            this.saveAndMakeNewAppointmentButton.Name = "saveAndMakeNewAppointmentButton";
            this.saveAndMakeNewAppointmentButton.Size = new System.Drawing.Size(142, 49);
            this.saveAndMakeNewAppointmentButton.TabIndex = 38;
            this.saveAndMakeNewAppointmentButton.Text = "Запиши текущото посещение и въведи ново за този пациент";
            this.saveAndMakeNewAppointmentButton.UseVisualStyleBackColor = true;
            this.saveAndMakeNewAppointmentButton.Click += new System.EventHandler(this.saveAndMakeNewAppointmentButton_Click);
            // 
            // healthInsuranceCheckLink
            // 
            this.healthInsuranceCheckLink.AutoSize = true;
            this.healthInsuranceCheckLink.Location = new System.Drawing.Point(92, 110);
            this.healthInsuranceCheckLink.Name = "healthInsuranceCheckLink";
            this.healthInsuranceCheckLink.Size = new System.Drawing.Size(272, 13);
            this.healthInsuranceCheckLink.TabIndex = 37;
            this.healthInsuranceCheckLink.TabStop = true;
            this.healthInsuranceCheckLink.Text = "Проверка за здравно осигуряване от сайта на НОИ";
            this.healthInsuranceCheckLink.Visible = false;
            this.healthInsuranceCheckLink.VisitedLinkColor = System.Drawing.Color.Blue;
            this.healthInsuranceCheckLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.healthInsuranceCheckLink_LinkClicked);
            // 
            // ambSheetButton
            // 
            this.ambSheetButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ambSheetButton.Location = new System.Drawing.Point(226, 450);
            this.ambSheetButton.Name = "ambSheetButton";
            this.ambSheetButton.Size = new System.Drawing.Size(142, 49);
            this.ambSheetButton.TabIndex = 36;
            this.ambSheetButton.Text = "Амбулаторен лист";
            this.ambSheetButton.UseVisualStyleBackColor = true;
            this.ambSheetButton.Visible = false;
            this.ambSheetButton.Click += new System.EventHandler(this.ambSheetButton_Click);
            // 
            // quickSearchTipLabel
            // 
            this.quickSearchTipLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.quickSearchTipLabel.Location = new System.Drawing.Point(218, 37);
            this.quickSearchTipLabel.Name = "quickSearchTipLabel";
            this.quickSearchTipLabel.Size = new System.Drawing.Size(422, 70);
            this.quickSearchTipLabel.TabIndex = 35;
            this.quickSearchTipLabel.Text = resources.GetString("quickSearchTipLabel.Text");
            // 
            // egnQuickSearchText
            // 
            this.egnQuickSearchText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.egnQuickSearchText.Location = new System.Drawing.Point(95, 35);
            this.egnQuickSearchText.Name = "egnQuickSearchText";
            this.egnQuickSearchText.Size = new System.Drawing.Size(117, 20);
            this.egnQuickSearchText.TabIndex = 0;
            this.egnQuickSearchText.Validated += new System.EventHandler(this.egnQuickSearchText_Validated);
            this.egnQuickSearchText.Leave += new System.EventHandler(this.egnQuickSearchText_Leave);
            this.egnQuickSearchText.Enter += new System.EventHandler(this.egnQuickSearchText_Enter);
            // 
            // statusList
            // 
            this.statusList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusList.FormattingEnabled = true;
            this.statusList.Location = new System.Drawing.Point(95, 307);
            this.statusList.Name = "statusList";
            this.statusList.Size = new System.Drawing.Size(318, 21);
            this.statusList.TabIndex = 8;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(14, 310);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(41, 13);
            this.statusLabel.TabIndex = 32;
            this.statusLabel.Text = "Статус";
            // 
            // freeTextButton
            // 
            this.freeTextButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.freeTextButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.freeTextButton.Location = new System.Drawing.Point(670, 185);
            this.freeTextButton.Name = "freeTextButton";
            this.freeTextButton.Size = new System.Drawing.Size(83, 23);
            this.freeTextButton.TabIndex = 5;
            this.freeTextButton.Text = "Св. текст...";
            this.freeTextButton.UseVisualStyleBackColor = false;
            this.freeTextButton.Click += new System.EventHandler(this.freeTextButton_Click);
            // 
            // deleteManipulationButton
            // 
            this.deleteManipulationButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.deleteManipulationButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.deleteManipulationButton.Location = new System.Drawing.Point(670, 275);
            this.deleteManipulationButton.Name = "deleteManipulationButton";
            this.deleteManipulationButton.Size = new System.Drawing.Size(83, 23);
            this.deleteManipulationButton.TabIndex = 7;
            this.deleteManipulationButton.Text = "Изтриване...";
            this.deleteManipulationButton.UseVisualStyleBackColor = false;
            this.deleteManipulationButton.Click += new System.EventHandler(this.deleteManipulationButton_Click);
            // 
            // editManipulationButton
            // 
            this.editManipulationButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.editManipulationButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.editManipulationButton.Location = new System.Drawing.Point(670, 214);
            this.editManipulationButton.Name = "editManipulationButton";
            this.editManipulationButton.Size = new System.Drawing.Size(83, 55);
            this.editManipulationButton.TabIndex = 6;
            this.editManipulationButton.Text = "Редакция...";
            this.editManipulationButton.UseVisualStyleBackColor = false;
            this.editManipulationButton.Click += new System.EventHandler(this.editManipulationButton_Click);
            // 
            // manipulationsList
            // 
            this.manipulationsList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.manipulationsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.manipulationsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.diagnoseColumn,
            this.manipulationColumn,
            this.priceColumn,
            this.teethColumn});
            this.manipulationsList.FullRowSelect = true;
            this.manipulationsList.Location = new System.Drawing.Point(95, 126);
            this.manipulationsList.Name = "manipulationsList";
            this.manipulationsList.Size = new System.Drawing.Size(569, 172);
            this.manipulationsList.TabIndex = 28;
            this.manipulationsList.UseCompatibleStateImageBehavior = false;
            this.manipulationsList.View = System.Windows.Forms.View.Details;
            this.manipulationsList.SelectedIndexChanged += new System.EventHandler(this.manipulationsList_SelectedIndexChanged);
            this.manipulationsList.DoubleClick += new System.EventHandler(this.manipulationsList_DoubleClick);
            // 
            // diagnoseColumn
            // 
            this.diagnoseColumn.Text = "Диагноза";
            this.diagnoseColumn.Width = 155;
            // 
            // manipulationColumn
            // 
            this.manipulationColumn.Text = "Манипулация";
            this.manipulationColumn.Width = 213;
            // 
            // priceColumn
            // 
            this.priceColumn.Text = "Цена";
            this.priceColumn.Width = 80;
            // 
            // teethColumn
            // 
            this.teethColumn.Text = "Зъб (Зъби)";
            this.teethColumn.Width = 104;
            // 
            // addManipulationButton
            // 
            this.addManipulationButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.addManipulationButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addManipulationButton.Location = new System.Drawing.Point(670, 126);
            this.addManipulationButton.Name = "addManipulationButton";
            this.addManipulationButton.Size = new System.Drawing.Size(83, 53);
            this.addManipulationButton.TabIndex = 4;
            this.addManipulationButton.Text = "&Добавяне на дейност...";
            this.addManipulationButton.UseVisualStyleBackColor = false;
            this.addManipulationButton.Click += new System.EventHandler(this.addManipulationButton_Click);
            // 
            // saveAndExitButton
            // 
            this.saveAndExitButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.saveAndExitButton.Location = new System.Drawing.Point(522, 450);
            this.saveAndExitButton.Name = "saveAndExitButton";
            this.saveAndExitButton.Size = new System.Drawing.Size(142, 49);
            this.saveAndExitButton.TabIndex = 14;
            this.saveAndExitButton.Text = "Запиши и излез";
            this.saveAndExitButton.UseVisualStyleBackColor = true;
            this.saveAndExitButton.Click += new System.EventHandler(this.saveAndExitButton_Click);
            // 
            // exitWithoutSaveButton
            // 
            this.exitWithoutSaveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.exitWithoutSaveButton.Location = new System.Drawing.Point(17, 450);
            this.exitWithoutSaveButton.Name = "exitWithoutSaveButton";
            this.exitWithoutSaveButton.Size = new System.Drawing.Size(153, 49);
            this.exitWithoutSaveButton.TabIndex = 24;
            this.exitWithoutSaveButton.Text = "Излез без да записваш";
            this.exitWithoutSaveButton.UseVisualStyleBackColor = true;
            this.exitWithoutSaveButton.Click += new System.EventHandler(this.exitWithoutSaveButton_Click);
            // 
            // newPatientButton
            // 
            this.newPatientButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.newPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.newPatientButton.Location = new System.Drawing.Point(670, 84);
            this.newPatientButton.Name = "newPatientButton";
            this.newPatientButton.Size = new System.Drawing.Size(83, 23);
            this.newPatientButton.TabIndex = 3;
            this.newPatientButton.Text = "Нов...";
            this.newPatientButton.UseVisualStyleBackColor = false;
            this.newPatientButton.Click += new System.EventHandler(this.newPatientForm_Click);
            // 
            // minutesLabel
            // 
            this.minutesLabel.AutoSize = true;
            this.minutesLabel.Location = new System.Drawing.Point(673, 307);
            this.minutesLabel.Name = "minutesLabel";
            this.minutesLabel.Size = new System.Drawing.Size(30, 13);
            this.minutesLabel.TabIndex = 22;
            this.minutesLabel.Text = "мин.";
            // 
            // lengthCombo
            // 
            this.lengthCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lengthCombo.FormattingEnabled = true;
            this.lengthCombo.Location = new System.Drawing.Point(599, 304);
            this.lengthCombo.Name = "lengthCombo";
            this.lengthCombo.Size = new System.Drawing.Size(65, 21);
            this.lengthCombo.TabIndex = 9;
            // 
            // lengthLabel
            // 
            this.lengthLabel.AutoSize = true;
            this.lengthLabel.Location = new System.Drawing.Point(493, 308);
            this.lengthLabel.Name = "lengthLabel";
            this.lengthLabel.Size = new System.Drawing.Size(100, 13);
            this.lengthLabel.TabIndex = 20;
            this.lengthLabel.Text = "Продължителност";
            // 
            // saveButton
            // 
            this.saveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.saveButton.Location = new System.Drawing.Point(670, 450);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 49);
            this.saveButton.TabIndex = 15;
            this.saveButton.Text = "Запиши";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // amountPaidText
            // 
            this.amountPaidText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.amountPaidText.Enabled = false;
            this.amountPaidText.Location = new System.Drawing.Point(338, 336);
            this.amountPaidText.Name = "amountPaidText";
            this.amountPaidText.Size = new System.Drawing.Size(75, 20);
            this.amountPaidText.TabIndex = 12;
            this.amountPaidText.TextChanged += new System.EventHandler(this.amountPaidText_TextChanged);
            // 
            // payButton
            // 
            this.payButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.payButton.Location = new System.Drawing.Point(257, 334);
            this.payButton.Name = "payButton";
            this.payButton.Size = new System.Drawing.Size(75, 23);
            this.payButton.TabIndex = 11;
            this.payButton.Text = "Платени->";
            this.payButton.UseVisualStyleBackColor = true;
            this.payButton.Click += new System.EventHandler(this.payButton_Click);
            // 
            // priceText
            // 
            this.priceText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.priceText.Location = new System.Drawing.Point(175, 335);
            this.priceText.Name = "priceText";
            this.priceText.Size = new System.Drawing.Size(75, 20);
            this.priceText.TabIndex = 10;
            this.priceText.TextChanged += new System.EventHandler(this.priceText_TextChanged);
            // 
            // priceLabel
            // 
            this.priceLabel.Location = new System.Drawing.Point(13, 331);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(156, 31);
            this.priceLabel.TabIndex = 15;
            this.priceLabel.Text = "Цена, която пациентът трябва да заплати";
            // 
            // chooseDateTimeButton
            // 
            this.chooseDateTimeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chooseDateTimeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chooseDateTimeButton.Location = new System.Drawing.Point(670, 7);
            this.chooseDateTimeButton.Name = "chooseDateTimeButton";
            this.chooseDateTimeButton.Size = new System.Drawing.Size(29, 23);
            this.chooseDateTimeButton.TabIndex = 14;
            this.chooseDateTimeButton.Text = "...";
            this.chooseDateTimeButton.UseVisualStyleBackColor = false;
            this.chooseDateTimeButton.Click += new System.EventHandler(this.chooseDateTimeButton_Click);
            // 
            // dateHourText
            // 
            this.dateHourText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dateHourText.Location = new System.Drawing.Point(495, 7);
            this.dateHourText.Name = "dateHourText";
            this.dateHourText.ReadOnly = true;
            this.dateHourText.Size = new System.Drawing.Size(169, 20);
            this.dateHourText.TabIndex = 13;
            // 
            // dateHourLabel
            // 
            this.dateHourLabel.AutoSize = true;
            this.dateHourLabel.Location = new System.Drawing.Point(427, 10);
            this.dateHourLabel.Name = "dateHourLabel";
            this.dateHourLabel.Size = new System.Drawing.Size(62, 13);
            this.dateHourLabel.TabIndex = 12;
            this.dateHourLabel.Text = "Дата и час";
            // 
            // remarkText
            // 
            this.remarkText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.remarkText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.remarkText.Location = new System.Drawing.Point(95, 377);
            this.remarkText.MaxLength = 255;
            this.remarkText.Multiline = true;
            this.remarkText.Name = "remarkText";
            this.remarkText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.remarkText.Size = new System.Drawing.Size(586, 68);
            this.remarkText.TabIndex = 13;
            // 
            // remarkLabel
            // 
            this.remarkLabel.AutoSize = true;
            this.remarkLabel.Location = new System.Drawing.Point(14, 377);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Size = new System.Drawing.Size(64, 13);
            this.remarkLabel.TabIndex = 10;
            this.remarkLabel.Text = "Забележка";
            // 
            // manipulationLabel
            // 
            this.manipulationLabel.Location = new System.Drawing.Point(14, 126);
            this.manipulationLabel.Name = "manipulationLabel";
            this.manipulationLabel.Size = new System.Drawing.Size(75, 30);
            this.manipulationLabel.TabIndex = 6;
            this.manipulationLabel.Text = "Манипулации ( дейности )";
            // 
            // viewPatientButton
            // 
            this.viewPatientButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.viewPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.viewPatientButton.Location = new System.Drawing.Point(670, 60);
            this.viewPatientButton.Name = "viewPatientButton";
            this.viewPatientButton.Size = new System.Drawing.Size(83, 23);
            this.viewPatientButton.TabIndex = 2;
            this.viewPatientButton.Text = "Виж...";
            this.viewPatientButton.UseVisualStyleBackColor = false;
            this.viewPatientButton.Click += new System.EventHandler(this.viewPatientButton_Click);
            // 
            // choosePatientButton
            // 
            this.choosePatientButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.choosePatientButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.choosePatientButton.Location = new System.Drawing.Point(670, 35);
            this.choosePatientButton.Name = "choosePatientButton";
            this.choosePatientButton.Size = new System.Drawing.Size(83, 23);
            this.choosePatientButton.TabIndex = 1;
            this.choosePatientButton.Text = "Търсене...";
            this.choosePatientButton.UseVisualStyleBackColor = false;
            this.choosePatientButton.Click += new System.EventHandler(this.choosePatientButton_Click);
            // 
            // patientText
            // 
            this.patientText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.patientText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.patientText.Location = new System.Drawing.Point(95, 35);
            this.patientText.Multiline = true;
            this.patientText.Name = "patientText";
            this.patientText.ReadOnly = true;
            this.patientText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.patientText.Size = new System.Drawing.Size(569, 72);
            this.patientText.TabIndex = 3;
            // 
            // patientLabel
            // 
            this.patientLabel.AutoSize = true;
            this.patientLabel.Location = new System.Drawing.Point(14, 35);
            this.patientLabel.Name = "patientLabel";
            this.patientLabel.Size = new System.Drawing.Size(50, 13);
            this.patientLabel.TabIndex = 2;
            this.patientLabel.Text = "Пациент";
            // 
            // dentistCombo
            // 
            this.dentistCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dentistCombo.FormattingEnabled = true;
            this.dentistCombo.Location = new System.Drawing.Point(95, 7);
            this.dentistCombo.Name = "dentistCombo";
            this.dentistCombo.Size = new System.Drawing.Size(326, 21);
            this.dentistCombo.TabIndex = 1;
            this.dentistCombo.SelectedValueChanged += new System.EventHandler(this.dentistCombo_SelectedValueChanged);
            // 
            // dentistLabel
            // 
            this.dentistLabel.AutoSize = true;
            this.dentistLabel.Location = new System.Drawing.Point(14, 10);
            this.dentistLabel.Name = "dentistLabel";
            this.dentistLabel.Size = new System.Drawing.Size(67, 13);
            this.dentistLabel.TabIndex = 0;
            this.dentistLabel.Text = "Стоматолог";
            // 
            // picturesTab
            // 
            this.picturesTab.Controls.Add(this.picturesList);
            this.picturesTab.Controls.Add(this.pictureDetails);
            this.picturesTab.Controls.Add(this.pictiresToolStrip);
            this.picturesTab.Location = new System.Drawing.Point(4, 28);
            this.picturesTab.Name = "picturesTab";
            this.picturesTab.Padding = new System.Windows.Forms.Padding(3);
            this.picturesTab.Size = new System.Drawing.Size(756, 507);
            this.picturesTab.TabIndex = 1;
            this.picturesTab.Text = "Снимки";
            this.picturesTab.UseVisualStyleBackColor = true;
            // 
            // picturesList
            // 
            this.picturesList.AllowMultipleSelect = false;
            this.picturesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picturesList.Location = new System.Drawing.Point(3, 28);
            this.picturesList.Name = "picturesList";
            this.picturesList.Size = new System.Drawing.Size(750, 343);
            this.picturesList.TabIndex = 5;
            // 
            // pictureDetails
            // 
            this.pictureDetails.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pictureDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureDetails.Location = new System.Drawing.Point(3, 371);
            this.pictureDetails.Name = "pictureDetails";
            this.pictureDetails.Size = new System.Drawing.Size(750, 133);
            this.pictureDetails.TabIndex = 6;
            this.pictureDetails.Visible = false;
            // 
            // pictiresToolStrip
            // 
            this.pictiresToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPictureButton,
            this.deletePicturesButton});
            this.pictiresToolStrip.Location = new System.Drawing.Point(3, 3);
            this.pictiresToolStrip.Name = "pictiresToolStrip";
            this.pictiresToolStrip.Size = new System.Drawing.Size(750, 25);
            this.pictiresToolStrip.TabIndex = 4;
            this.pictiresToolStrip.Text = "toolStrip1";
            // 
            // addPictureButton
            // 
            this.addPictureButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addPictureButton.Image = ((System.Drawing.Image)(resources.GetObject("addPictureButton.Image")));
            this.addPictureButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addPictureButton.Name = "addPictureButton";
            this.addPictureButton.Size = new System.Drawing.Size(106, 22);
            this.addPictureButton.Text = "Добави снимки...";
            this.addPictureButton.Click += new System.EventHandler(this.addPictureButton_Click);
            // 
            // deletePicturesButton
            // 
            this.deletePicturesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletePicturesButton.Image = ((System.Drawing.Image)(resources.GetObject("deletePicturesButton.Image")));
            this.deletePicturesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deletePicturesButton.Name = "deletePicturesButton";
            this.deletePicturesButton.Size = new System.Drawing.Size(105, 22);
            this.deletePicturesButton.Text = "Изтрий снимки...";
            this.deletePicturesButton.Click += new System.EventHandler(this.deletePicturesButton_Click);
            // 
            // radiographsTab
            // 
            this.radiographsTab.Controls.Add(this.radiographsList);
            this.radiographsTab.Controls.Add(this.radioGraphDetails);
            this.radiographsTab.Controls.Add(this.radiographsToolStrip);
            this.radiographsTab.Location = new System.Drawing.Point(4, 28);
            this.radiographsTab.Name = "radiographsTab";
            this.radiographsTab.Size = new System.Drawing.Size(756, 507);
            this.radiographsTab.TabIndex = 2;
            this.radiographsTab.Text = "Рентгенографии";
            this.radiographsTab.UseVisualStyleBackColor = true;
            // 
            // radiographsList
            // 
            this.radiographsList.AllowMultipleSelect = false;
            this.radiographsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radiographsList.Location = new System.Drawing.Point(0, 25);
            this.radiographsList.Name = "radiographsList";
            this.radiographsList.Size = new System.Drawing.Size(756, 349);
            this.radiographsList.TabIndex = 9;
            // 
            // radioGraphDetails
            // 
            this.radioGraphDetails.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.radioGraphDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radioGraphDetails.Location = new System.Drawing.Point(0, 374);
            this.radioGraphDetails.Name = "radioGraphDetails";
            this.radioGraphDetails.Size = new System.Drawing.Size(756, 133);
            this.radioGraphDetails.TabIndex = 8;
            this.radioGraphDetails.Visible = false;
            // 
            // radiographsToolStrip
            // 
            this.radiographsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRadioraphButton,
            this.deleteRadiographButton});
            this.radiographsToolStrip.Location = new System.Drawing.Point(0, 0);
            this.radiographsToolStrip.Name = "radiographsToolStrip";
            this.radiographsToolStrip.Size = new System.Drawing.Size(756, 25);
            this.radiographsToolStrip.TabIndex = 7;
            this.radiographsToolStrip.Text = "toolStrip1";
            // 
            // addRadioraphButton
            // 
            this.addRadioraphButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addRadioraphButton.Image = ((System.Drawing.Image)(resources.GetObject("addRadioraphButton.Image")));
            this.addRadioraphButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addRadioraphButton.Name = "addRadioraphButton";
            this.addRadioraphButton.Size = new System.Drawing.Size(155, 22);
            this.addRadioraphButton.Text = "Добави рентгенографии...";
            this.addRadioraphButton.Click += new System.EventHandler(this.addRadioraphButton_Click);
            // 
            // deleteRadiographButton
            // 
            this.deleteRadiographButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteRadiographButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteRadiographButton.Image")));
            this.deleteRadiographButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteRadiographButton.Name = "deleteRadiographButton";
            this.deleteRadiographButton.Size = new System.Drawing.Size(154, 22);
            this.deleteRadiographButton.Text = "Изтрий рентгенографии...";
            this.deleteRadiographButton.Click += new System.EventHandler(this.deleteRadiographButton_Click);
            // 
            // validator
            // 
            this.validator.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.validator.ContainerControl = this;
            // 
            // AssignmentDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 539);
            this.Controls.Add(this.assignmentTab);
            this.Name = "AssignmentDetailsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Детайли на посещението";
            this.Load += new System.EventHandler(this.AssignmentDetailsForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AssignmentDetailsForm_FormClosed);
            this.assignmentTab.ResumeLayout(false);
            this.generalPage.ResumeLayout(false);
            this.generalPage.PerformLayout();
            this.picturesTab.ResumeLayout(false);
            this.picturesTab.PerformLayout();
            this.pictiresToolStrip.ResumeLayout(false);
            this.pictiresToolStrip.PerformLayout();
            this.radiographsTab.ResumeLayout(false);
            this.radiographsTab.PerformLayout();
            this.radiographsToolStrip.ResumeLayout(false);
            this.radiographsToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.validator)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owns validator, toolTip and paidToolTip, so Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl assignmentTab;
        private System.Windows.Forms.TabPage generalPage;
        /// <summary>
        /// Holds Dentist objects; the selection handler casts SelectedItem back to Dentist.
        /// </summary>
        private System.Windows.Forms.ComboBox dentistCombo;
        private System.Windows.Forms.Label dentistLabel;
        private System.Windows.Forms.TabPage picturesTab;
        private System.Windows.Forms.TextBox patientText;
        private System.Windows.Forms.Label patientLabel;
        private System.Windows.Forms.Button choosePatientButton;
        private System.Windows.Forms.Button viewPatientButton;
        private System.Windows.Forms.Label manipulationLabel;
        private System.Windows.Forms.Button chooseDateTimeButton;
        private System.Windows.Forms.TextBox dateHourText;
        private System.Windows.Forms.Label dateHourLabel;
        private System.Windows.Forms.TextBox remarkText;
        private System.Windows.Forms.Label remarkLabel;
        private System.Windows.Forms.TextBox amountPaidText;
        private System.Windows.Forms.Button payButton;
        private System.Windows.Forms.TextBox priceText;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Button saveButton;
        /// <summary>
        /// Shows the patient and date errors set by ValidateInput.
        /// </summary>
        private System.Windows.Forms.ErrorProvider validator;
        private System.Windows.Forms.Label lengthLabel;
        private System.Windows.Forms.Label minutesLabel;
        /// <summary>
        /// Holds boxed int minute values, which UpdateDuration matches by value.
        /// </summary>
        private System.Windows.Forms.ComboBox lengthCombo;
        private System.Windows.Forms.Button newPatientButton;
        private System.Windows.Forms.ToolStrip pictiresToolStrip;
        private System.Windows.Forms.ToolStripButton addPictureButton;
        private System.Windows.Forms.ToolStripButton deletePicturesButton;
        private System.Windows.Forms.Button saveAndExitButton;
        private System.Windows.Forms.Button exitWithoutSaveButton;
        private System.Windows.Forms.Button addManipulationButton;
        private System.Windows.Forms.TabPage radiographsTab;
        private System.Windows.Forms.ToolStrip radiographsToolStrip;
        private System.Windows.Forms.ToolStripButton addRadioraphButton;
        private System.Windows.Forms.ToolStripButton deleteRadiographButton;
        private System.Windows.Forms.ListView manipulationsList;
        private System.Windows.Forms.ColumnHeader diagnoseColumn;
        private System.Windows.Forms.ColumnHeader manipulationColumn;
        private System.Windows.Forms.ColumnHeader priceColumn;
        private System.Windows.Forms.Button deleteManipulationButton;
        private System.Windows.Forms.Button editManipulationButton;
        private System.Windows.Forms.ColumnHeader teethColumn;
        private System.Windows.Forms.Button freeTextButton;
        /// <summary>
        /// Holds ListBoxItem&lt;AppointmentStatus&gt; entries in the order FillStatusList adds
        /// them.
        /// </summary>
        private System.Windows.Forms.ComboBox statusList;
        private System.Windows.Forms.Label statusLabel;
        private PictureBoxPanel picturesList;
        /// <summary>
        /// Designer-created and kept hidden. The code shows details through pictureDetailsEx
        /// instead.
        /// </summary>
        private PictureDetailsEx pictureDetails;
        private PictureBoxPanel radiographsList;
        private PictureDetailsEx radioGraphDetails;
        private System.Windows.Forms.Label quickSearchTipLabel;
        /// <summary>
        /// Occupies the same spot as patientText. SetQuickSearchControlsState shows one or the
        /// other.
        /// </summary>
        private System.Windows.Forms.TextBox egnQuickSearchText;
        private System.Windows.Forms.Button ambSheetButton;
        /// <summary>
        /// Shared by patientText and manipulationsList. Both update methods rewrite its timing and
        /// balloon settings.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.LinkLabel healthInsuranceCheckLink;
        /// <summary>
        /// Carries the validation message on the save buttons and the paid-difference hint on
        /// payButton.
        /// </summary>
        private System.Windows.Forms.ToolTip paidToolTip;
        private System.Windows.Forms.Button saveAndMakeNewAppointmentButton;
        private System.Windows.Forms.CheckBox userFeeCheck;
        private System.Windows.Forms.LinkLabel hiHistoryLink;
    }
}
