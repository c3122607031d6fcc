/*
 * Searches stored patients by the criteria typed into the form's fields, lists the matches and
 * lets the user open, pick, delete, book or add a patient. GetExpressionList turns the non-blank
 * fields into expressions, and FindPatients folds them into one Constraint for the system
 * service's Find. DisplaySearchResult then refills the list, putting each Patient object in its
 * row's Tag so the row handlers can read it back. The patient field holds the outcome that callers
 * read through the Patient property. In choose mode, picking or creating a patient closes the
 * dialog with OK; otherwise it opens the patient's file form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Common;
using BusinessObjects;
using SystemService;

namespace SelmeNia
{
    public class SearchPatientForm : Form
    {
        #region UI Generated code
        private System.ComponentModel.IContainer components = null;
        private TextBox lastNameText;
        private Label lastNameLabel;
        private TextBox secondNameText;
        private Label secondNameLabel;
        private TextBox firstNameText;
        private Label firstNameLabel;
        private Label instructionsLabel;
        private Button searchButton;
        private Label sectionLabel;
        private ListView resultList;
        private ColumnHeader idColumn;
        private ColumnHeader namesColumn;
        private ColumnHeader ageColumn;
        private ColumnHeader remarkColumn;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem deletePatientToolStripMenuItem;
        private Label warningLabel;
        private Label addressLabel;
        private TextBox addressText;
        private Label remarksLabel;
        private TextBox remarkText;
        private Label egnLabel;
        private TextBox egnText;
        private Label explainLabel;
        private ToolStripMenuItem newAppointmentToolStripMenuItem;
        private Button newPatientButton;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires all six text boxes to firstNameText_KeyDown so Enter in any of them runs a search,
        /// and attaches the delete/new-appointment context menu to resultList.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lastNameText = new System.Windows.Forms.TextBox();
            this.lastNameLabel = new System.Windows.Forms.Label();
            this.secondNameText = new System.Windows.Forms.TextBox();
            this.secondNameLabel = new System.Windows.Forms.Label();
            this.firstNameText = new System.Windows.Forms.TextBox();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.instructionsLabel = new System.Windows.Forms.Label();
            this.searchButton = new System.Windows.Forms.Button();
            this.sectionLabel = new System.Windows.Forms.Label();
            this.resultList = new System.Windows.Forms.ListView();
            this.idColumn = new System.Windows.Forms.ColumnHeader();
            this.namesColumn = new System.Windows.Forms.ColumnHeader();
            this.ageColumn = new System.Windows.Forms.ColumnHeader();
            this.remarkColumn = new System.Windows.Forms.ColumnHeader();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deletePatientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newAppointmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.warningLabel = new System.Windows.Forms.Label();
            this.addressLabel = new System.Windows.Forms.Label();
            this.addressText = new System.Windows.Forms.TextBox();
            this.remarksLabel = new System.Windows.Forms.Label();
            this.remarkText = new System.Windows.Forms.TextBox();
            this.egnLabel = new System.Windows.Forms.Label();
            this.egnText = new System.Windows.Forms.TextBox();
            this.explainLabel = new System.Windows.Forms.Label();
            this.newPatientButton = new System.Windows.Forms.Button();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lastNameText
            // 
            this.lastNameText.Location = new System.Drawing.Point(84, 115);
            this.lastNameText.Name = "lastNameText";
            this.lastNameText.Size = new System.Drawing.Size(455, 20);
            this.lastNameText.TabIndex = 3;
            this.lastNameText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.firstNameText_KeyDown);
            // 
            // lastNameLabel
            // 
            this.lastNameLabel.AutoSize = true;
            this.lastNameLabel.Location = new System.Drawing.Point(14, 118);
            this.lastNameLabel.Name = "lastNameLabel";
            this.lastNameLabel.Size = new System.Drawing.Size(56, 13);
            this.lastNameLabel.TabIndex = 26;
            this.lastNameLabel.Text = "Фамилия";
            // 
            // secondNameText
            // 
            this.secondNameText.Location = new System.Drawing.Point(84, 89);
            this.secondNameText.Name = "secondNameText";
            this.secondNameText.Size = new System.Drawing.Size(455, 20);
            this.secondNameText.TabIndex = 2;
            this.secondNameText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.firstNameText_KeyDown);
            // 
            // secondNameLabel
            // 
            this.secondNameLabel.AutoSize = true;
            this.secondNameLabel.Location = new System.Drawing.Point(14, 92);
            this.secondNameLabel.Name = "secondNameLabel";
            this.secondNameLabel.Size = new System.Drawing.Size(53, 13);
            this.secondNameLabel.TabIndex = 24;
            this.secondNameLabel.Text = "Презиме";
            // 
            // firstNameText
            // 
            this.firstNameText.Location = new System.Drawing.Point(84, 63);
            this.firstNameText.Name = "firstNameText";
            this.firstNameText.Size = new System.Drawing.Size(455, 20);
            this.firstNameText.TabIndex = 1;
            this.firstNameText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.firstNameText_KeyDown);
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.AutoSize = true;
            this.firstNameLabel.Location = new System.Drawing.Point(14, 66);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Size = new System.Drawing.Size(29, 13);
            this.firstNameLabel.TabIndex = 22;
            this.firstNameLabel.Text = "Име";
            // 
            // instructionsLabel
            // 
            this.instructionsLabel.AutoSize = true;
            this.instructionsLabel.Location = new System.Drawing.Point(12, 9);
            this.instructionsLabel.Name = "instructionsLabel";
            this.instructionsLabel.Size = new System.Drawing.Size(381, 13);
            this.instructionsLabel.TabIndex = 28;
            this.instructionsLabel.Text = "Въведете данните за пациента които знаете и натиснете бутона \"Търси\"";
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(248, 185);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(97, 46);
            this.searchButton.TabIndex = 6;
            this.searchButton.Text = "&Търси";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // sectionLabel
            // 
            this.sectionLabel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.sectionLabel.Location = new System.Drawing.Point(0, 247);
            this.sectionLabel.Name = "sectionLabel";
            this.sectionLabel.Size = new System.Drawing.Size(575, 23);
            this.sectionLabel.TabIndex = 30;
            this.sectionLabel.Text = "Резултат от търсенето";
            this.sectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // resultList
            // 
            this.resultList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.idColumn,
            this.namesColumn,
            this.ageColumn,
            this.remarkColumn});
            this.resultList.ContextMenuStrip = this.contextMenu;
            this.resultList.FullRowSelect = true;
            this.resultList.Location = new System.Drawing.Point(15, 277);
            this.resultList.Name = "resultList";
            this.resultList.Size = new System.Drawing.Size(548, 291);
            this.resultList.TabIndex = 31;
            this.resultList.UseCompatibleStateImageBehavior = false;
            this.resultList.View = System.Windows.Forms.View.Details;
            this.resultList.DoubleClick += new System.EventHandler(this.resultList_DoubleClick);
            this.resultList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.resultList_KeyUp);
            // 
            // idColumn
            // 
            this.idColumn.Text = "Номер";
            // 
            // namesColumn
            // 
            this.namesColumn.Text = "Имена";
            this.namesColumn.Width = 243;
            // 
            // ageColumn
            // 
            this.ageColumn.Text = "Възраст";
            // 
            // remarkColumn
            // 
            this.remarkColumn.Text = "Забележка";
            this.remarkColumn.Width = 175;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deletePatientToolStripMenuItem,
            this.newAppointmentToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(268, 48);
            // 
            // deletePatientToolStripMenuItem
            // 
            this.deletePatientToolStripMenuItem.Name = "deletePatientToolStripMenuItem";
            this.deletePatientToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.deletePatientToolStripMenuItem.Text = "Изтрий този пациент";
            this.deletePatientToolStripMenuItem.Click += new System.EventHandler(this.deletePatientToolStripMenuItem_Click);
            // 
            // newAppointmentToolStripMenuItem
            // 
            this.newAppointmentToolStripMenuItem.Name = "newAppointmentToolStripMenuItem";
            this.newAppointmentToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.newAppointmentToolStripMenuItem.Text = "Ново посещение за този пациент...";
            this.newAppointmentToolStripMenuItem.Click += new System.EventHandler(this.newAppointmentToolStripMenuItem_Click);
            // 
            // warningLabel
            // 
            this.warningLabel.ForeColor = System.Drawing.Color.Red;
            this.warningLabel.Location = new System.Drawing.Point(4, 184);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(238, 63);
            this.warningLabel.TabIndex = 34;
            this.warningLabel.Text = "Търсенето Ви върна твърде много резултати. Моля ограничете търсенето като въвед" +
                "ете по-точни критерии в горните полета.";
            this.warningLabel.Visible = false;
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(14, 145);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(38, 13);
            this.addressLabel.TabIndex = 35;
            this.addressLabel.Text = "Адрес";
            // 
            // addressText
            // 
            this.addressText.Location = new System.Drawing.Point(84, 141);
            this.addressText.Name = "addressText";
            this.addressText.Size = new System.Drawing.Size(158, 20);
            this.addressText.TabIndex = 4;
            this.addressText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.firstNameText_KeyDown);
            // 
            // remarksLabel
            // 
            this.remarksLabel.AutoSize = true;
            this.remarksLabel.Location = new System.Drawing.Point(249, 145);
            this.remarksLabel.Name = "remarksLabel";
            this.remarksLabel.Size = new System.Drawing.Size(64, 13);
            this.remarksLabel.TabIndex = 37;
            this.remarksLabel.Text = "Забележка";
            // 
            // remarkText
            // 
            this.remarkText.Location = new System.Drawing.Point(320, 142);
            this.remarkText.Name = "remarkText";
            this.remarkText.Size = new System.Drawing.Size(219, 20);
            this.remarkText.TabIndex = 5;
            this.remarkText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.firstNameText_KeyDown);
            // 
            // egnLabel
            // 
            this.egnLabel.AutoSize = true;
            this.egnLabel.Location = new System.Drawing.Point(15, 37);
            this.egnLabel.Name = "egnLabel";
            this.egnLabel.Size = new System.Drawing.Size(28, 13);
            this.egnLabel.TabIndex = 39;
            this.egnLabel.Text = "ЕГН";
            // 
            // egnText
            // 
            this.egnText.Location = new System.Drawing.Point(84, 34);
            this.egnText.Name = "egnText";
            this.egnText.Size = new System.Drawing.Size(158, 20);
            this.egnText.TabIndex = 0;
            this.egnText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.firstNameText_KeyDown);
            // 
            // explainLabel
            // 
            this.explainLabel.Location = new System.Drawing.Point(352, 165);
            this.explainLabel.Name = "explainLabel";
            this.explainLabel.Size = new System.Drawing.Size(223, 82);
            this.explainLabel.TabIndex = 40;
            // 
            // newPatientButton
            // 
            this.newPatientButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.newPatientButton.Location = new System.Drawing.Point(431, 575);
            this.newPatientButton.Name = "newPatientButton";
            this.newPatientButton.Size = new System.Drawing.Size(131, 32);
            this.newPatientButton.TabIndex = 41;
            this.newPatientButton.Text = "&Нов Пациент...";
            this.newPatientButton.UseVisualStyleBackColor = true;
            this.newPatientButton.Click += new System.EventHandler(this.newPatientButton_Click);
            // 
            // SearchPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 616);
            this.Controls.Add(this.newPatientButton);
            this.Controls.Add(this.explainLabel);
            this.Controls.Add(this.egnText);
            this.Controls.Add(this.egnLabel);
            this.Controls.Add(this.remarkText);
            this.Controls.Add(this.remarksLabel);
            this.Controls.Add(this.addressText);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.warningLabel);
            this.Controls.Add(this.resultList);
            this.Controls.Add(this.instructionsLabel);
            this.Controls.Add(this.sectionLabel);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.lastNameText);
            this.Controls.Add(this.firstNameText);
            this.Controls.Add(this.lastNameLabel);
            this.Controls.Add(this.firstNameLabel);
            this.Controls.Add(this.secondNameText);
            this.Controls.Add(this.secondNameLabel);
            this.Name = "SearchPatientForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Търсене на пациент";
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Passed to the service as the record cap, and compared again in DisplaySearchResult: a
        /// result count of 101 or more shows warningLabel.
        /// </summary>
        private const int MAX_PATIENTS_COUNT = 101;
        private Patient patient;
        private bool choosePatient; // if true, will close dialog on choosing patient

        /// <summary>
        /// Chains to the private constructor, so the controls exist before the mode flag is stored.
        /// </summary>
        public SearchPatientForm(bool choosePatient)
            : this()
        {
            this.choosePatient = choosePatient;
        }

        /// <summary>
        /// The EGN box is only prefilled here; no search runs until the user starts one.
        /// </summary>
        public SearchPatientForm(bool choosePatient, string initialEgn)
            : this(choosePatient)
        {
            egnText.Text = initialEgn;
        }

        /// <summary>
        /// Private, so every caller has to go through a constructor that sets choosePatient.
        /// </summary>
        private SearchPatientForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            FindPatients();
        }

        /// <summary>
        /// Builds the search from the form fields, runs it through the system service and hands the
        /// rows to DisplaySearchResult.
        /// </summary>
        private void FindPatients()
        {
            List<Expression> expressions = GetExpressionList();
            Constraint constraint = null;

            if (expressions != null && expressions.Count > 0)
            {
                // The first expression seeds the Constraint and the rest are added in field order:
                // first, middle and last name, remark, address, EGN.
                constraint = new Constraint(expressions[0]);
                for (int i = 1; i < expressions.Count; i++)
                {
                    constraint.AddExpression(expressions[i]);
                }
            }
            
            // With every field blank, a PatientId >= 0 condition is used, so an empty form still
            // runs a search.
            if (constraint == null)
                constraint = new Constraint(new Expression("PatientId", ">=", 0d));

            if (constraint != null)
            {
                ISystemService service = ServiceFactory.Instance.SystemService;
                // Set on the shared service instance just before Find, so this cap applies to this
                // query. Results are ordered by FirstName ascending.
                service.MaxRecordCount = MAX_PATIENTS_COUNT;
                System.Collections.ArrayList result = service.Find(typeof(Patient), constraint, "FirstName ASC");

                DisplaySearchResult(result);
            }
        }

        private void DisplaySearchResult(System.Collections.ArrayList result)
        {
            // The rows are still listed when the cap is hit; the label only asks the user to
            // narrow the criteria.
            if (result.Count >= MAX_PATIENTS_COUNT)
            {
                warningLabel.Visible = true;
            }
            else
            {
                warningLabel.Visible = false;
            }

            if (result.Count == 0)
            {
                explainLabel.Text = "Не са открити пациенти, отговарящи на критериите за търсене.";
            }
            else
            {
                explainLabel.Text = "Щракнете два пъти с ляв бутон върху името на даден пациент за да изберете пациента." +
                                    " Щракнете с десен бутон върху даден пациент за изтриване или запис на нов час.";
            }

            // Clears the previous search's rows before the new results are added.
            resultList.Items.Clear();

            if (result != null)
            {
                ListViewItem lvi;
                foreach (Patient p in result)
                {
                    // The item text fills the first column (id); ConstructListItem appends the
                    // other three.
                    lvi = new ListViewItem(p.PatientId.ToString());
                    ConstructListItem(lvi, p);

                    resultList.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Appends the sub-items in the same order as the columns: full name, age, remark. Also
        /// used by the double-click handler to rebuild an edited row.
        /// </summary>
        private void ConstructListItem(ListViewItem item, Patient patient)
        {
            item.SubItems.Add(String.Format("{0} {1} {2}", patient.FirstName, patient.MiddleName, patient.LastName));
            item.SubItems.Add(patient.Age.ToString());
            // Turns line breaks into spaces so a multi-line remark fits on one row, e.g. "a\r\nb"
            // becomes "a b".
            item.SubItems.Add(patient.Remark.Replace("\r\n", " "));
            
            // The Patient object kept here is what the double-click, delete and new-appointment
            // handlers read.
            item.Tag = patient;
        }

        private List<Expression> GetExpressionList()
        {
            List<Expression> result = new List<Expression>();

            // A field is skipped only when it is blank after trimming, but the untrimmed text is
            // sent as the value.
            if (firstNameText.Text.Trim().Length > 0)
            {
                result.Add(new Expression("FirstName", "=", firstNameText.Text));
            }

            if (secondNameText.Text.Trim().Length > 0)
            {
                result.Add(new Expression("MiddleName", "=", secondNameText.Text));
            }

            if (lastNameText.Text.Trim().Length > 0)
            {
                result.Add(new Expression("LastName", "=", lastNameText.Text));
            }

            if (remarkText.Text.Trim().Length > 0)
            {
                result.Add(new Expression("Remark", "=", remarkText.Text));
            }

            if (addressText.Text.Trim().Length > 0)
            {
                result.Add(new Expression("Address", "=", addressText.Text));
            }

            if (egnText.Text.Trim().Length > 0)
            {
                // Unlike the other fields, EGN is matched by prefix: typing "850" sends "850%"
                // with the like operator.
                result.Add(new Expression("EGN", "like", String.Format("{0}%", egnText.Text)));
            }

            return result;
        }

        /// <summary>
        /// Null until a row is chosen or a patient is created; in choose mode the caller reads it
        /// after the dialog returns OK.
        /// </summary>
        public Patient Patient
        {
            get { return patient; }
        }

        /// <summary>
        /// Open the chosen patient in PatientFileForm
        /// </summary>
        private void resultList_DoubleClick(object sender, EventArgs e)
        {
            if (resultList.SelectedItems.Count > 0)
            {
                // Only the first selected row is used.
                ListViewItem item = resultList.SelectedItems[0];
                patient = item.Tag as Patient;

                if (choosePatient)
                {
                    // Setting DialogResult closes the modal dialog, handing the patient stored
                    // above to the caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    PatientFileForm form = new PatientFileForm(this.patient);
                    form.ShowDialog();

                    // Clearing SubItems also removes the item text, so Text is reset before
                    // ConstructListItem adds the rest. The row then shows the object's current
                    // values after the file form closes.
                    item.SubItems.Clear();
                    item.Text = patient.PatientId.ToString();
                    ConstructListItem(item, patient);
                }
            }
        }

        #region Delete Patient from Database
        /// <summary>
        /// Delete Patient from Database together with
        /// his assignments, etc
        /// </summary>
        private void deletePatientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (resultList.SelectedItems.Count > 0)
            {
                DialogResult result = MessageBox.Show(
                    "Сигурни ли сте че искате да изтриете този пациент? " +
                    "ВНИМАНИЕ!!! Това е необратима операция, с която ще изтриете данните за пациента и НЕГОВИТЕ ПОСЕЩЕНИЯ. Тези данни няма да могат да бъдат възстановени. Потвърждавате ли изтриването?",
                    "MediDent",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                // Any answer other than No goes on to delete.
                if (result == DialogResult.No)
                    return;

                this.patient = resultList.SelectedItems[0].Tag as Patient;

                ISystemService service = ServiceFactory.Instance.SystemService;

                // Each related record kind is deleted only when the patient's collection is not
                // empty. The first element is passed with a PatientId constraint instead of
                // looping over the collection.
                if (patient.Assignments.Count > 0)
                {
                    Assignment assignment = patient.Assignments[0] as Assignment;
                    service.Delete(assignment, new Constraint(new Expression("PatientId", "=", patient.PatientId)));
                }
                if (patient.Documents.Count > 0)
                {
                    PatientDocument document = patient.Documents[0] as PatientDocument;
                    service.Delete(document, new Constraint(new Expression("PatientId", "=", patient.PatientId)));
                }
                if (patient.Pictures.Count > 0)
                {
                    PatientPicture picture = patient.Pictures[0] as PatientPicture;
                    service.Delete(picture, new Constraint(new Expression("PatientId", "=", patient.PatientId)));
                }
                if (patient.Radiographs.Count > 0)
                {
                    PatientRadiograph radiograph = patient.Radiographs[0] as PatientRadiograph;
                    service.Delete(radiograph, new Constraint(new Expression("PatientId", "=", patient.PatientId)));
                }
                {
                    // Tooth status is deleted with a fresh instance and no emptiness check.
                    ToothStatus toothStatus = new ToothStatus();
                    service.Delete(toothStatus, new Constraint(new Expression("PatientId", "=", patient.PatientId)));
                }

                // Related rows and the patient's directory are removed before the patient row
                // itself.
                PatientDocumentsUtility.DeletePatientDirectory(patient.PatientId);

                service.Delete(patient, new Constraint(new Expression("PatientId", "=", patient.PatientId)));
                // Removes the deleted patient's row from the list without running a new search.
                resultList.Items.RemoveAt(resultList.SelectedItems[0].Index);
            }
        }
        #endregion

        /// <summary>
        /// Adds new assignment in AssignmentDetailsForm
        /// </summary>
        private void newAppointmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (resultList.SelectedItems.Count > 0)
            {
                // Prepares a new Assignment for the selected patient. The manipulation comes from
                // the "defaultManipulation" setting, or an empty string when that setting is null.
                Patient patient = resultList.SelectedItems[0].Tag as Patient;
                Assignment assignment = new Assignment();
                assignment.PatientId = patient.PatientId;
                assignment.Manipulation = SystemService.ApplicationConfiguration.SystemSettings["defaultManipulation"] == null ? 
                    string.Empty : SystemService.ApplicationConfiguration.SystemSettings["defaultManipulation"].ToString();
                AssignmentDetailsForm form = new AssignmentDetailsForm(assignment);
                // Fixes the patient on the new assignment in the details form.
                form.CanChangePatient = false;

                DialogResult dr = form.ShowDialog();
            }
        }

        private void newPatientButton_Click(object sender, EventArgs e)
        {
            Patient newPatient = new Patient();
            AddPatientForm form = new AddPatientForm(newPatient);
            // The EGN is passed on only when the trimmed text is exactly 10 characters long. Name
            // fields are trimmed and have "%" removed, e.g. "Ив%" becomes "Ив".
            if (egnText.Text.Trim().Length == 10)
            {
                form.InitialCivilId = egnText.Text.Trim();
            }
            form.InitialFirstName = firstNameText.Text.Trim().Replace("%", string.Empty);
            form.InitialMiddleName = secondNameText.Text.Trim().Replace("%", string.Empty);
            form.InitialLastName = lastNameText.Text.Trim().Replace("%", string.Empty);

            DialogResult result = form.ShowDialog();

            if (result == DialogResult.OK)
            {
                // The id returned by Add is stored on the patient before its documents are set up.
                newPatient.PatientId = ServiceFactory.Instance.SystemService.Add(newPatient);
                PatientDocumentsUtility.AddPatientDocuments(newPatient);
                // In choose mode the new patient becomes the dialog's result. Otherwise its file
                // form opens first, and the search dialog closes with OK either way.
                if (choosePatient)
                {
                    patient = newPatient;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {

                    PatientFileForm pfForm = new PatientFileForm(newPatient);
                    pfForm.ShowDialog();

                    this.DialogResult = DialogResult.OK;

                }
            }
        }

        /// <summary>
        /// Shared by all six search boxes, so Enter in any of them behaves like clicking Search.
        /// </summary>
        private void firstNameText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.searchButton_Click(searchButton, EventArgs.Empty);
        }

        /// <summary>
        /// Enter on the list acts like a double-click on the selected row.
        /// </summary>
        private void resultList_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.resultList_DoubleClick(resultList, EventArgs.Empty);
        }
    }
}
