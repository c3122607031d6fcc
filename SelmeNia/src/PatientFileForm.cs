/*
 * Builds a tabbed patient file entirely in code and fills each tab from the Patient passed in. The
 * constructor runs InitializeComponent, which creates every control and assigns the list fields
 * through out parameters. It then calls the Fill methods in turn; each Fill clears its list and
 * rebuilds it from the patient or the service. Actions on a tab open a dialog, then refill the
 * tabs that dialog can affect. Each ListViewItem.Tag holds its business object, so handlers map a
 * row back to its record. AssignmentId ties the file to the visit it was opened from, and
 * PatientUpdated tells the caller the patient was saved.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessObjects;
using Common;
using Common.UIComponents;
using SystemService;

namespace SelmeNia
{
    /// <summary>
    /// The patient's file: personal data, visits, teeth status, pictures, radiographs, documents,
    /// health-fund manipulations, amb sheets, referrals and analyses, one tab each.
    /// </summary>
    public class PatientFileForm : Form
    {
        /// <summary>
        /// One health-fund manipulation with the visit it belongs to. Sorts by visit date and time,
        /// then by the order the manipulations were stored.
        /// </summary>
        public class HealthInsuranceManipulationInfo : IComparable<HealthInsuranceManipulationInfo>
        {
            public Assignment Appointment { get; set; }

            public AppointmentManipulation AppointmentManipulation { get; set; }

            /// <summary>
            /// Holds the visit's date and is compared first; the fill queries copy it from the
            /// Appointment.
            /// </summary>
            public DateTime Date { get; set; }

            /// <summary>
            /// Earlier dates come first, then earlier times. For example, a visit at 9:30 (570
            /// minutes) sorts before one at 10:05 (605 minutes) on the same date. Within one visit,
            /// the lower AppointmentManipulationId wins. Both Appointment and
            /// AppointmentManipulation must be non-null on both sides.
            /// </summary>
            public int CompareTo(HealthInsuranceManipulationInfo other)
            {
                int result = Date.CompareTo(other.Date);
                if (result == 0)
                    result = (Appointment.Hour * 60 + Appointment.Minute).CompareTo(other.Appointment.Hour * 60 + other.Appointment.Minute);
                if (result == 0)
                    result = AppointmentManipulation.AppointmentManipulationId.CompareTo(other.AppointmentManipulation.AppointmentManipulationId);
                return result;
            }
        }

        private Patient patient;
        /// <summary>
        /// Set only by HighlightHIMandatoryFields. It persists, so when FillPatientData reruns
        /// after an edit the empty required fields are marked again.
        /// </summary>
        private bool highlightHIFields;
        /// <summary>
        /// Created with the form and used to save the patient and to find referrals.
        /// </summary>
        private ISystemService service = ServiceFactory.Instance.SystemService;

        private Label patientNameLabel;
        private TabControl fileTab;
        private Button closeButton;
        private TableLayoutPanel dataTable;
        private TextBox firstNameText, middleNameText, lastNameText, egnText, sexText, dateOfBirthText, ageText,
            healthCardText, areaText, municipalityText, cityText, quarterText, streetText, numberText, blockText,
            entranceText, floorText, apartmentText, remarkText;
        private ListView visitsList;
        private TeethLayout teethLayout;
        private PictureBoxPanel picturesList;
        private PictureDetailsEx pictureDetails;
        private PictureBoxPanel radiographsList;
        private PictureDetailsEx radiographDetails;
        private ListView documentsList;
        private ListView hiManipulationsList;
        private ListView ambSheetsList;
        private ListView lettersList;
        private ListView analysesList;

        public PatientFileForm(Patient patient)
        {
            this.patient = patient;
            // Every Fill call below writes into controls created here, so this must come first.
            InitializeComponent();

            FillPatientData();
            FillVisits();
            // Teeth status is drawn by the layout control itself from the patient rather than by a
            // Fill method.
            teethLayout.DisplayStatus(patient);
            FillPictures();
            FillRadiographs();
            FillDocuments();
            FillHealthInsurance();
            FillLetters();
            FillAnalyses();
        }

        /// <summary>
        /// True once the patient's data were changed and saved here.
        /// </summary>
        public bool PatientUpdated { get; private set; }

        /// <summary>
        /// The visit the file was opened from: it is selected in the visits list, and opening it
        /// again closes the file with OK instead of editing the same visit twice.
        /// </summary>
        public int AssignmentId { get; set; }

        /// <summary>
        /// Marks in red the empty fields that the health fund requires.
        /// </summary>
        public void HighlightHIMandatoryFields()
        {
            // The flag is set before recoloring, because SetMandatoryFieldsBackGround only paints
            // red while it is on. Index 0 is the data tab, where those fields are.
            highlightHIFields = true;
            SetMandatoryFieldsBackGround();
            fileTab.SelectedIndex = 0;
        }

        #region Building the form

        /// <summary>
        /// Tabs appear in the order they are added. The list fields used by the Fill methods are
        /// assigned here through out parameters. The fill tab is added before the header and footer
        /// because WinForms docks the last-added control first. That way the label and the close
        /// bar take their space and the tabs fill what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            patientNameLabel = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) };
            patientNameLabel.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);

            closeButton = new Button { Text = "Затвори", Size = new Size(90, 25), Anchor = AnchorStyles.Right | AnchorStyles.Bottom, DialogResult = DialogResult.Cancel };
            Panel bottomPanel = new Panel { Dock = DockStyle.Bottom, Height = 37 };
            closeButton.Location = new Point(bottomPanel.Width - closeButton.Width - 8, 6);
            bottomPanel.Controls.Add(closeButton);

            fileTab = new TabControl { Dock = DockStyle.Fill };
            fileTab.TabPages.Add(CreateDataPage());
            fileTab.TabPages.Add(CreateVisitsPage());
            fileTab.TabPages.Add(CreateTeethPage());
            fileTab.TabPages.Add(CreatePicturesPage("Снимки", out picturesList, out pictureDetails, addPictureButton_Click, deletePicturesButton_Click));
            fileTab.TabPages.Add(CreatePicturesPage("Рентгенографии", out radiographsList, out radiographDetails, addRadiographButton_Click, deleteRadiographsButton_Click));
            fileTab.TabPages.Add(CreateDocumentsPage());
            fileTab.TabPages.Add(CreateListPage("Дейности по НЗОК", out hiManipulationsList, hiManipulationsList_DoubleClick,
                new[] { "Дата", "Лекар по дентална медицина", "Код", "Манипулация", "Зъб (зъби)" }));
            hiManipulationsList.Columns[3].Width = 220;
            fileTab.TabPages.Add(CreateListPage("Амбулаторни листове", out ambSheetsList, ambSheetsList_DoubleClick,
                new[] { "Амб. лист №", "Дата", "Лекар по дентална медицина", "Дейности по НЗОК" }));
            fileTab.TabPages.Add(CreateListPage("Направления", out lettersList, lettersList_DoubleClick,
                new[] { "Направление", "Напр. №", "Дата", "Амб. лист №" }));
            fileTab.TabPages.Add(CreateAnalysesPage());

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(820, 600);
            this.Controls.Add(fileTab);
            this.Controls.Add(patientNameLabel);
            this.Controls.Add(bottomPanel);
            this.CancelButton = closeButton;
            this.MinimumSize = new Size(700, 500);
            this.Name = "PatientFileForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Досие на пациента";
            this.Load += new EventHandler(PatientFileForm_Load);
            this.ResumeLayout(false);
        }

        private TabPage CreateDataPage()
        {
            TabPage page = new TabPage("Данни");
            // Four columns hold two caption/box pairs per row; the two box columns share the spare
            // width equally.
            dataTable = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, AutoScroll = true, Padding = new Padding(8) };
            dataTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            dataTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            dataTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            dataTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));

            // Fields are added in pairs that fill one row, left then right, as AddDataField places
            // them. So the first two calls share row 0 and the third starts row 1; reordering
            // these calls moves fields between columns.
            firstNameText = AddDataField("Име");
            areaText = AddDataField("Област");
            middleNameText = AddDataField("Презиме");
            municipalityText = AddDataField("Община");
            lastNameText = AddDataField("Фамилия");
            cityText = AddDataField("Град / село");
            egnText = AddDataField("ЕГН");
            quarterText = AddDataField("Квартал");
            sexText = AddDataField("Пол");
            streetText = AddDataField("Улица");
            dateOfBirthText = AddDataField("Дата на раждане");
            numberText = AddDataField("Номер");
            ageText = AddDataField("Възраст");
            blockText = AddDataField("Блок");
            healthCardText = AddDataField("Здравноосигурителна книжка");
            entranceText = AddDataField("Вход");
            floorText = AddDataField("Етаж");
            apartmentText = AddDataField("Апартамент");
            // The remark is the nineteenth field (index 18), so it lands in row 9, column 0. Its
            // box starts in column 1 and spans the three columns to the right.
            remarkText = AddDataField("Бележка");
            remarkText.Multiline = true;
            remarkText.Height = 80;
            dataTable.SetColumnSpan(remarkText, 3);

            Button editButton = new Button { Text = "Редактиране на данните...", AutoSize = true };
            editButton.Click += new EventHandler(editPatientButton_Click);
            // AddDataField left RowCount at 10, so the button goes into a new row 10 under the
            // remark, in the box column.
            dataTable.Controls.Add(editButton, 1, dataTable.RowCount);
            page.Controls.Add(dataTable);
            return page;
        }

        /// <summary>
        /// Adds a caption and a read-only box in the next free cell pair: two pairs a row.
        /// </summary>
        private TextBox AddDataField(string caption)
        {
            // Each field adds exactly two controls, so half the control count is this field's
            // index. For example, the fifth call sees 8 controls: index 4, column 0, row 2. The
            // sixth gets column 2, row 2. This only holds while nothing else has been added to the
            // table.
            int index = dataTable.Controls.Count / 2;
            int column = (index % 2) * 2;
            int row = index / 2;
            // The table grows by one row each time a field starts a new row.
            dataTable.RowCount = row + 1;
            TextBox text = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
            dataTable.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, column, row);
            dataTable.Controls.Add(text, column + 1, row);
            return text;
        }

        private TabPage CreateVisitsPage()
        {
            TabPage page = CreateListPage("Посещения", out visitsList, visitsList_DoubleClick,
                new[] { "Дата", "Час", "Лекар по дентална медицина", "Статус", "Манипулации", "Цена", "Платено" });
            // Single selection, because OpenVisit is reached only when exactly one row is
            // selected.
            visitsList.MultiSelect = false;
            visitsList.HideSelection = false;
            // Index 4 is the manipulations column, widened for the longer text.
            visitsList.Columns[4].Width = 220;
            AddToolStrip(page, new ToolStripButton("Ново посещение...", null, newVisitButton_Click),
                new ToolStripButton("Отвори", null, visitsList_DoubleClick));
            return page;
        }

        private TabPage CreateTeethPage()
        {
            TabPage page = new TabPage("Зъбен статус") { AutoScroll = true };
            teethLayout = new TeethLayout { Location = new Point(8, 8) };
            teethLayout.ToothClicked += new EventHandler(teethLayout_ToothClicked);
            page.Controls.Add(teethLayout);
            return page;
        }

        private TabPage CreatePicturesPage(string text, out PictureBoxPanel list, out PictureDetailsEx details,
            EventHandler addHandler, EventHandler deleteHandler)
        {
            TabPage page = new TabPage(text);
            list = new PictureBoxPanel { Dock = DockStyle.Fill };
            details = new PictureDetailsEx { Dock = DockStyle.Bottom, Visible = false };
            // Out parameters cannot be captured by a lambda, so they are copied into locals. Each
            // page's handler then refers to its own list and details panel.
            PictureBoxPanel shownList = list;
            PictureDetailsEx shownDetails = details;
            list.SelectedIndexChanged += (sender, e) => ShowPictureDetails(shownList, shownDetails);
            page.Controls.Add(list);
            // The details panel docks at the bottom but stays hidden until a single picture is
            // selected.
            page.Controls.Add(details);
            AddToolStrip(page, new ToolStripButton("Добави...", null, addHandler),
                new ToolStripButton("Изтрий отметнатите", null, deleteHandler));
            return page;
        }

        private TabPage CreateDocumentsPage()
        {
            TabPage page = CreateListPage("Документи", out documentsList, openDocumentButton_Click, new[] { "Документ", "Файл" });
            documentsList.Columns[1].Width = 400;
            AddToolStrip(page, new ToolStripButton("Добави...", null, addDocumentButton_Click),
                new ToolStripButton("Отвори", null, openDocumentButton_Click),
                new ToolStripButton("Изтрий", null, deleteDocumentButton_Click));
            return page;
        }

        private TabPage CreateAnalysesPage()
        {
            TabPage page = CreateListPage("Анализи", out analysesList, openAnalysisButton_Click, new[] { "Анализ" });
            // The check boxes choose the analyses to superimpose. This is separate from the
            // selection, which Open uses.
            analysesList.CheckBoxes = true;
            analysesList.Columns[0].Width = 400;
            AddToolStrip(page, new ToolStripButton("Нов анализ...", null, newAnalysisButton_Click),
                new ToolStripButton("Отвори", null, openAnalysisButton_Click),
                new ToolStripButton("Наслагване на отметнатите", null, superImposeButton_Click));
            return page;
        }

        private TabPage CreateListPage(string text, out ListView list, EventHandler doubleClickHandler, string[] columns)
        {
            TabPage page = new TabPage(text);
            list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            foreach (string column in columns)
            {
                // Every column starts 130 pixels wide; callers widen chosen columns afterwards by
                // index.
                list.Columns.Add(column, 130);
            }
            // Double-click runs the same handler as the page's Open button where the page has one.
            list.DoubleClick += doubleClickHandler;
            page.Controls.Add(list);
            return page;
        }

        private void AddToolStrip(TabPage page, params ToolStripItem[] items)
        {
            ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Items.AddRange(items);
            // Added last to the page and docked to the top by default, so the strip is laid out
            // first and the list fills the space below it.
            page.Controls.Add(strip);
        }

        #endregion

        /// <summary>
        /// Selection happens on Load rather than in the constructor, because the caller sets
        /// AssignmentId only after construction.
        /// </summary>
        private void PatientFileForm_Load(object sender, EventArgs e)
        {
            foreach (ListViewItem item in visitsList.Items)
            {
                // With AssignmentId at 0 nothing is selected; a matching row is scrolled into
                // view.
                if (AssignmentId > 0 && ((Assignment)item.Tag).AssignmentId == AssignmentId)
                {
                    item.Selected = true;
                    item.EnsureVisible();
                }
            }
        }

        #region Patient data

        private void FillPatientData()
        {
            // The heading is the three name parts joined by single spaces; an empty middle name
            // leaves two spaces.
            patientNameLabel.Text = string.Format("{0} {1} {2}", patient.FirstName, patient.MiddleName, patient.LastName);
            firstNameText.Text = patient.FirstName;
            middleNameText.Text = patient.MiddleName;
            lastNameText.Text = patient.LastName;
            egnText.Text = patient.EGN;
            sexText.Text = patient.Sex.ToDisplayString();
            // InvariantCulture keeps the slashes literal; under some cultures '/' in a format
            // string becomes the local date separator.
            dateOfBirthText.Text = patient.DateOfBirth.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            ageText.Text = patient.Age.ToString();
            healthCardText.Text = patient.HealthInsuranceCardNumber;
            areaText.Text = patient.Area;
            municipalityText.Text = patient.Municipality;
            cityText.Text = patient.City;
            quarterText.Text = patient.Quarter;
            streetText.Text = patient.Street;
            numberText.Text = patient.StreetNumber;
            blockText.Text = patient.Block;
            entranceText.Text = patient.Entrance;
            floorText.Text = patient.Floor;
            apartmentText.Text = patient.Apartment;
            remarkText.Text = patient.Remark;
            // Reapplied because the texts just changed, so a field filled in by an edit loses its
            // red.
            SetMandatoryFieldsBackGround();
        }

        /// <summary>
        /// The fields of Patient.HasAllDetailsForHI; only marked once HighlightHIMandatoryFields was
        /// called.
        /// </summary>
        private void SetMandatoryFieldsBackGround()
        {
            // Only these six boxes are checked. Text that is only whitespace counts as empty.
            foreach (TextBox text in new[] { firstNameText, middleNameText, lastNameText, egnText, healthCardText, cityText })
            {
                // With the flag off, every box goes back to the control color, so nothing is
                // marked before HighlightHIMandatoryFields is called.
                text.BackColor = highlightHIFields && text.Text.Trim().Length == 0 ? Color.Red : SystemColors.Control;
            }
        }

        /// <summary>
        /// AddPatientForm writes into the patient it gets even when cancelled, so it edits a copy;
        /// on OK the copy's values go into this patient, which is then saved.
        /// </summary>
        private void editPatientButton_Click(object sender, EventArgs e)
        {
            Patient edited = (Patient)patient.Clone();
            AddPatientForm form = new AddPatientForm(edited);
            form.Text = "Данни за пациента";
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Copies every public writable property from the edited copy back into the
                // original. The same Patient object stays in use here and by the caller that
                // passed it in.
                foreach (PropertyInfo property in typeof(Patient).GetProperties().Where(p => p.CanWrite))
                {
                    property.SetValue(patient, property.GetValue(edited, null), null);
                }
                // Updates the stored row whose PatientId matches; the in-memory patient already
                // holds the new values.
                service.Update(patient, new Constraint(new Expression("PatientId", "=", patient.PatientId)));
                // Stays true for the rest of the form's life, even if later edits are cancelled.
                PatientUpdated = true;
                FillPatientData();
            }
        }

        #endregion

        #region Visits

        private void FillVisits()
        {
            visitsList.Items.Clear();
            // Rows follow patient.Assignments order. The Tag holds the Assignment, which both
            // opening a visit and Load's preselection read.
            foreach (Assignment assignment in patient.Assignments)
            {
                ListViewItem item = new ListViewItem(assignment.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                item.SubItems.Add(WorktimeItem.FormatTime(assignment.Hour, assignment.Minute));
                item.SubItems.Add(assignment.Dentist.ToString());
                item.SubItems.Add(assignment.Status.ToDisplayString());
                item.SubItems.Add(assignment.GetManipulationsText());
                item.SubItems.Add(assignment.Price.ToString("0.00"));
                item.SubItems.Add(assignment.AmountPaid.ToString("0.00"));
                // The row is colored by visit status, the same way the fund manipulation rows are.
                item.ForeColor = assignment.Status.GetColor();
                item.Tag = assignment;
                visitsList.Items.Add(item);
            }
        }

        private void visitsList_DoubleClick(object sender, EventArgs e)
        {
            if (visitsList.SelectedItems.Count == 1)
            {
                OpenVisit((Assignment)visitsList.SelectedItems[0].Tag);
            }
        }

        private void OpenVisit(Assignment assignment)
        {
            // AssignmentId must be above 0 so that a new, unsaved visit whose id is 0 never
            // matches the default value of 0.
            if (AssignmentId > 0 && AssignmentId == assignment.AssignmentId)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            ShowVisitForm(assignment);
        }

        private void newVisitButton_Click(object sender, EventArgs e)
        {
            Assignment assignment = new Assignment();
            assignment.PatientId = patient.PatientId;
            // A missing defaultManipulation setting gives an empty text instead of a null.
            assignment.Manipulation = ApplicationConfiguration.SystemSettings["defaultManipulation"] == null ?
                string.Empty : ApplicationConfiguration.SystemSettings["defaultManipulation"].ToString();
            ShowVisitForm(assignment);
        }

        /// <summary>
        /// The visit stays with this patient, and the file is not opened again from inside it.
        /// </summary>
        private void ShowVisitForm(Assignment assignment)
        {
            AssignmentDetailsForm form = new AssignmentDetailsForm(assignment);
            form.CanChangePatient = false;
            form.CanViewPatient = false;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Reloads the patient's assignments, so both the visits list and the fund lists
                // show what the dialog saved, including a new visit.
                patient.RefreshAssignments();
                FillVisits();
                FillHealthInsurance();
            }
        }

        #endregion

        #region Teeth status

        /// <summary>
        /// The chosen status is stored at once: a new record for a tooth without one, otherwise an
        /// update, which deletes the record when the status was cleared.
        /// </summary>
        private void teethLayout_ToothClicked(object sender, EventArgs e)
        {
            // The layout raises the event with the clicked tooth as sender, not with the
            // TeethLayout itself.
            TeethLayout.ToothInfo tooth = (TeethLayout.ToothInfo)sender;
            ToothStateSelectForm form = new ToothStateSelectForm(tooth);
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (tooth.PersistentToothStatus != null)
            {
                // A tooth that already has a record is updated whatever its new status is. The
                // value returned replaces the record held by the tooth.
                tooth.PersistentToothStatus = patient.TeethStatus.Update(tooth.PersistentToothStatus);
            }
            else if (tooth.Status.Length > 0)
            {
                tooth.PersistentToothStatus = patient.TeethStatus.Add(
                    new ToothStatus { PatientId = patient.PatientId, ToothId = tooth.ToothNumber, StatusText = tooth.Status });
            }
        }

        #endregion

        #region Pictures and radiographs

        private void FillPictures()
        {
            // Rebuilt from patient.Pictures; each box's Tag is the PatientPicture that the delete
            // handler casts back.
            picturesList.Clear();
            foreach (PatientPicture picture in patient.Pictures)
            {
                picturesList.AddPicture(picture.PictureFile, picture.DisplayName, picture);
            }
        }

        private void FillRadiographs()
        {
            radiographsList.Clear();
            foreach (PatientRadiograph radiograph in patient.Radiographs)
            {
                radiographsList.AddPicture(radiograph.PictureFile, radiograph.DisplayName, radiograph);
            }
        }

        private void ShowPictureDetails(PictureBoxPanel list, PictureDetailsEx details)
        {
            // Details show only for a single selection. Selecting none or several pictures hides
            // and clears the panel.
            if (list.SelectedPictures.Count() == 1)
            {
                details.ShowDetails(list.SelectedPictures.ElementAt(0));
                // Animates only when the panel is hidden, so moving from one picture to another
                // does not replay the show animation.
                if (!details.Visible)
                {
                    details.ShowAnimated();
                }
            }
            else
            {
                details.HideAnimated();
                details.Clear();
            }
        }

        /// <summary>
        /// Lets the user choose image files; with copyPicturesIntoPatientFolder "True" each is
        /// copied into the patient's folder first. Returns the paths to store.
        /// </summary>
        private IEnumerable<string> ChoosePictureFiles(bool isRadiograph)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Всички картинки|*.bmp;*.jpg;*.jpeg;*.gif";
            dialog.Multiselect = true;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                // On Cancel an empty list is returned, so the add handlers add nothing but still
                // refresh their list.
                return new string[0];
            }
            // Copying is on only when the setting equals "True"; otherwise the chosen files are
            // stored at their current paths.
            bool copyPicture = ApplicationConfiguration.SystemSettings["copyPicturesIntoPatientFolder"] == "True";
            // ToList runs the copies immediately, so each file is copied once even if the result
            // is enumerated more than once. A copy whose name is already taken in the folder gets
            // a number prefix.
            return dialog.FileNames.Select(fileName => copyPicture
                ? PatientDocumentsUtility.CopyPictureIntoPatientFolder(fileName, patient.PatientId, isRadiograph)
                : fileName).ToList();
        }

        private void addPictureButton_Click(object sender, EventArgs e)
        {
            foreach (string fileName in ChoosePictureFiles(false))
            {
                // The display name comes from the stored path, so a renamed copy shows its prefix,
                // for example "1_scan.jpg".
                patient.AddPicture(new PatientPicture { DisplayName = Path.GetFileName(fileName), PictureFile = fileName });
            }
            FillPictures();
        }

        private void addRadiographButton_Click(object sender, EventArgs e)
        {
            foreach (string fileName in ChoosePictureFiles(true))
            {
                patient.AddRadiograph(new PatientRadiograph { DisplayName = Path.GetFileName(fileName), PictureFile = fileName });
            }
            FillRadiographs();
        }

        /// <summary>
        /// Only the records are deleted; the files stay on disk.
        /// </summary>
        private void deletePicturesButton_Click(object sender, EventArgs e)
        {
            // Acts on checked pictures, not selected ones; with nothing checked, no question is
            // asked.
            if (picturesList.CheckedPictures.Count() > 0 &&
                MessageBox.Show("Сигурни ли сте, че искате да изтриете отметнатите снимки?", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (PictureBoxEx box in picturesList.CheckedPictures)
                {
                    // Each box's Tag is the record placed there by FillPictures.
                    patient.RemovePicture((PatientPicture)box.Tag);
                }
                // The boxes are removed from the panel directly rather than by refilling it from
                // the patient.
                picturesList.RemoveChecked();
                // The details panel is re-evaluated because the picture it showed may have just
                // been removed.
                ShowPictureDetails(picturesList, pictureDetails);
            }
        }

        private void deleteRadiographsButton_Click(object sender, EventArgs e)
        {
            if (radiographsList.CheckedPictures.Count() > 0 &&
                MessageBox.Show("Сигурни ли сте, че искате да изтриете отметнатите рентгенографии?", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (PictureBoxEx box in radiographsList.CheckedPictures)
                {
                    patient.RemoveRadiograph((PatientRadiograph)box.Tag);
                }
                // Same steps as for pictures: the records go through the patient, then the checked
                // boxes leave the panel.
                radiographsList.RemoveChecked();
                ShowPictureDetails(radiographsList, radiographDetails);
            }
        }

        #endregion

        #region Documents

        private void FillDocuments()
        {
            documentsList.Items.Clear();
            foreach (PatientDocument document in patient.Documents)
            {
                ListViewItem item = new ListViewItem(document.DisplayName);
                item.SubItems.Add(document.Path);
                item.Tag = document;
                documentsList.Items.Add(item);
            }
        }

        private void addDocumentButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string fileName in dialog.FileNames)
                {
                    // Unlike pictures, documents are never copied; each record points at the
                    // chosen file where it is.
                    patient.AddDocument(new PatientDocument { DisplayName = Path.GetFileName(fileName), Path = fileName });
                }
                FillDocuments();
            }
        }

        private void openDocumentButton_Click(object sender, EventArgs e)
        {
            if (documentsList.SelectedItems.Count == 1)
            {
                // Opens the file with the program associated with its type.
                Process.Start(((PatientDocument)documentsList.SelectedItems[0].Tag).Path);
            }
        }

        /// <summary>
        /// Only the record is deleted; the file stays on disk.
        /// </summary>
        private void deleteDocumentButton_Click(object sender, EventArgs e)
        {
            if (documentsList.SelectedItems.Count > 0 &&
                MessageBox.Show("Сигурни ли сте, че искате да изтриете избраните документи?", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (ListViewItem item in documentsList.SelectedItems)
                {
                    // Each selected row's record is removed through the patient; the list is then
                    // rebuilt from patient.Documents.
                    patient.RemoveDocument((PatientDocument)item.Tag);
                }
                FillDocuments();
            }
        }

        #endregion

        #region Health-fund manipulations and amb sheets

        /// <summary>
        /// Fills the health-fund manipulations, newest first, and the amb sheets that the patient's
        /// visits belong to.
        /// </summary>
        private void FillHealthInsurance()
        {
            hiManipulationsList.Items.Clear();
            // Flattens the manipulations of every visit, keeps only the fund ones, and pairs each
            // with its visit and date.
            var manipulations = from a in patient.Assignments.Cast<Assignment>()
                                from am in a.Manipulations
                                where am.IsHealthInsurance
                                select new HealthInsuranceManipulationInfo { Appointment = a, AppointmentManipulation = am, Date = a.Date };
            // Ordering by the item itself uses CompareTo, so the newest date and time come first.
            // Within one visit, the higher id comes first.
            foreach (HealthInsuranceManipulationInfo info in manipulations.OrderByDescending(m => m))
            {
                ListViewItem item = new ListViewItem(info.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                item.SubItems.Add(info.Appointment.Dentist.ToString());
                // A record may have no Manipulation loaded; its code cell is then left empty.
                item.SubItems.Add(info.AppointmentManipulation.Manipulation == null ? string.Empty : info.AppointmentManipulation.Manipulation.Code);
                item.SubItems.Add(info.AppointmentManipulation.GetManipulationName());
                item.SubItems.Add(info.AppointmentManipulation.Teeth);
                item.ForeColor = info.Appointment.Status.GetColor();
                item.Tag = info;
                hiManipulationsList.Items.Add(item);
            }

            ambSheetsList.Items.Clear();
            // Visits whose AmbSheetId is 0 or below have no sheet and are skipped. Sorting before
            // grouping keeps each group in time order, because grouping preserves source order. So
            // First gives the sheet's earliest visit, and its date and dentist head the row.
            var sheets = from a in patient.Assignments.Cast<Assignment>()
                         where a.AmbSheetId > 0
                         orderby a.Date, a.Hour, a.Minute
                         group a by a.AmbSheetId;
            foreach (var visits in sheets)
            {
                AmbSheet sheet = AmbSheet.FindById(visits.Key);
                if (sheet == null)
                {
                    // A sheet id with no stored sheet is left out instead of being shown as a
                    // blank row.
                    continue;
                }
                Assignment first = visits.First();
                ListViewItem item = new ListViewItem(sheet.AmbNumber.ToString());
                item.SubItems.Add(first.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                item.SubItems.Add(first.Dentist.ToString());
                // Counts through GetAmbSheetManipulations, so only completed visits count. For
                // example, a sheet with two completed visits of one fund item each, plus one visit
                // not yet done, shows 2.
                item.SubItems.Add(GetAmbSheetManipulations(sheet.AmbSheetId).Count().ToString());
                item.Tag = sheet;
                ambSheetsList.Items.Add(item);
            }
        }

        /// <summary>
        /// The health-fund manipulations of the sheet's completed visits, as the sheet prints them.
        /// </summary>
        private IEnumerable<HealthInsuranceManipulationInfo> GetAmbSheetManipulations(int ambSheetId)
        {
            // Unlike FillHealthInsurance, this keeps only completed visits and lists them oldest
            // first. The query is lazy, so it reads patient.Assignments afresh each time it is
            // enumerated.
            return from a in patient.Assignments.Cast<Assignment>()
                   where a.Status == AppointmentStatus.Completed && a.AmbSheetId == ambSheetId
                   orderby a.Date, a.Hour, a.Minute
                   from am in a.Manipulations
                   where am.IsHealthInsurance
                   select new HealthInsuranceManipulationInfo { Appointment = a, AppointmentManipulation = am, Date = a.Date };
        }

        private void hiManipulationsList_DoubleClick(object sender, EventArgs e)
        {
            if (hiManipulationsList.SelectedItems.Count == 1)
            {
                // Goes through OpenVisit, so choosing the visit the file was opened from closes
                // the file here as well.
                OpenVisit(((HealthInsuranceManipulationInfo)hiManipulationsList.SelectedItems[0].Tag).Appointment);
            }
        }

        private void ambSheetsList_DoubleClick(object sender, EventArgs e)
        {
            if (ambSheetsList.SelectedItems.Count != 1)
            {
                return;
            }
            AmbSheet sheet = (AmbSheet)ambSheetsList.SelectedItems[0].Tag;
            // The dentist comes from the first visit in patient.Assignments order that carries
            // this sheet. One exists, because the sheet's row was built from such visits.
            Dentist dentist = patient.Assignments.Cast<Assignment>().First(a => a.AmbSheetId == sheet.AmbSheetId).Dentist;
            AmbSheetBlankForm form = new AmbSheetBlankForm(sheet.AmbNumber, dentist, patient, sheet.AmbSheetId, GetAmbSheetManipulations(sheet.AmbSheetId));
            // The refills below run however the sheet form closes.
            form.ShowDialog();
            // The sheet can change the patient's data, add visits and issue referrals.
            patient.RefreshAssignments();
            FillPatientData();
            FillVisits();
            FillHealthInsurance();
            FillLetters();
        }

        #endregion

        #region Referrals

        private void FillLetters()
        {
            lettersList.Items.Clear();
            // One constraint serves all three referral kinds. Each kind is fetched with its own
            // Find call and added in turn, so rows are grouped by kind rather than by date.
            Constraint constraint = new Constraint(new Expression("PatientId", "=", patient.PatientId));
            foreach (LetterThree letter in service.Find<LetterThree>(constraint))
            {
                AddLetterItem(string.Format("Бланка {0}", letter.LetterCode), letter.LetterNumber, letter.LetterDate, letter.AmbSheetId, letter.DentistId);
            }
            foreach (LetterMDD letter in service.Find<LetterMDD>(constraint))
            {
                AddLetterItem("МДД", letter.LetterNumber, letter.LetterDate, letter.AmbSheetId, letter.DentistId);
            }
            foreach (LetterDental letter in service.Find<LetterDental>(constraint))
            {
                AddLetterItem("Специалист по дентална медицина", letter.LetterNumber, letter.LetterDate, letter.AmbSheetId, letter.DentistId);
            }
        }

        private void AddLetterItem(string kind, int number, DateTime date, int ambSheetId, int dentistId)
        {
            // A referral with no stored sheet gets an empty sheet column and cannot be opened.
            AmbSheet sheet = AmbSheet.FindById(ambSheetId);
            ListViewItem item = new ListViewItem(kind);
            item.SubItems.Add(number.ToString());
            item.SubItems.Add(date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
            item.SubItems.Add(sheet == null ? string.Empty : sheet.AmbNumber.ToString());
            // The Tag pairs the sheet, which may be null, with the dentist id;
            // lettersList_DoubleClick unpacks the two by position.
            item.Tag = new object[] { sheet, dentistId };
            lettersList.Items.Add(item);
        }

        /// <summary>
        /// Opens all referrals of the letter's amb sheet.
        /// </summary>
        private void lettersList_DoubleClick(object sender, EventArgs e)
        {
            if (lettersList.SelectedItems.Count != 1)
            {
                return;
            }
            object[] tag = (object[])lettersList.SelectedItems[0].Tag;
            AmbSheet sheet = (AmbSheet)tag[0];
            if (sheet == null)
            {
                return;
            }
            // The dentist is the one recorded on the referral, looked up by id in the cache.
            LettersForm form = new LettersForm(SmallCacheHolder.Instance.FindById<Dentist>((int)tag[1]), sheet, patient);
            form.ShowDialog();
            FillLetters();
            // Refills the referrals and the documents after the letters form closes, whatever its
            // result.
            FillDocuments();
        }

        #endregion

        #region Analyses

        private void FillAnalyses()
        {
            analysesList.Items.Clear();
            foreach (OrthoAnalysisBusinessObjects.Analysis analysis in OrthoAnalysisBusinessObjects.Analysis.GetPatientAnalysis(patient))
            {
                // Each row's text is the analysis's ToString; the Tag keeps the analysis for Open
                // and for superimposition.
                analysesList.Items.Add(new ListViewItem(analysis.ToString()) { Tag = analysis });
            }
        }

        /// <summary>
        /// A new analysis of one of the patient's radiographs, started as from the main window.
        /// </summary>
        private void newAnalysisButton_Click(object sender, EventArgs e)
        {
            AnalysisPreliminaryForm form = new AnalysisPreliminaryForm(patient);
            if (form.ShowDialog() == DialogResult.OK)
            {
                var analysis = new OrthoAnalysisBusinessObjects.Analysis();
                // Only the patient, radiograph and definition ids are set before the analysis form
                // opens.
                analysis.PatientId = patient.PatientId;
                analysis.RadiographId = form.RadiographId;
                analysis.AnalysisDefinitionId = form.AnalysisDefinitionId;
                new MainAnalysisForm(new AnalysisProcessor.AnalysisProcessor(analysis)).ShowDialog();
            }
            // The dialog can also have added a radiograph.
            FillRadiographs();
            // Runs after both OK and Cancel, so the list reflects whatever the dialogs stored.
            FillAnalyses();
        }

        private void openAnalysisButton_Click(object sender, EventArgs e)
        {
            if (analysesList.SelectedItems.Count == 1)
            {
                new MainAnalysisForm(new AnalysisProcessor.AnalysisProcessor((OrthoAnalysisBusinessObjects.Analysis)analysesList.SelectedItems[0].Tag)).ShowDialog();
                // Refilled afterwards so changes made in the analysis form show in the list.
                FillAnalyses();
            }
        }

        private void superImposeButton_Click(object sender, EventArgs e)
        {
            // Reads the check boxes, not the selection. For example, a single checked analysis
            // shows the message and opens nothing.
            List<OrthoAnalysisBusinessObjects.Analysis> analyses = analysesList.CheckedItems.Cast<ListViewItem>().Select(item => (OrthoAnalysisBusinessObjects.Analysis)item.Tag).ToList();
            if (analyses.Count < 2)
            {
                MessageBox.Show("Отметнете поне два анализа за наслагване", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            new AnalysisSuperImpositionForm(analyses).ShowDialog();
        }

        #endregion
    }
}
