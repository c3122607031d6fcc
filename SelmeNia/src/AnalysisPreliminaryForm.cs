/*
 * Dialog where the user picks an analysis definition and one of the patient's radiographs before
 * an analysis starts. The constructor checks the patient, then fills the analysis list from
 * AnalysisDefinition.AllAnalysisDefinitions and the radiograph list from the system service,
 * filtered by the patient's id, and selects the first entry of each. The user can open the
 * selected picture or add a new one; a new one is stored through the patient and selected again
 * after the list is reloaded. OK closes the dialog only when both lists have a selection, and the
 * caller then reads RadiographId and AnalysisDefinitionId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using Common;
using OrthoAnalysisBusinessObjects;
using SystemService;

namespace SelmeNia
{
    public partial class AnalysisPreliminaryForm : Form
    {
        /// <summary>
        /// Set once in the constructor; its PatientId filters the radiograph query and is the owner
        /// of new radiographs and copied pictures.
        /// </summary>
        private Patient patient;

        public AnalysisPreliminaryForm(Patient patient)
        {
            InitializeComponent();

            // Rejects null and any id of zero or below, e.g. a patient whose PatientId is still 0;
            // the controls already exist here because InitializeComponent runs first.
            if (patient == null || (patient != null && patient.PatientId <= 0))
            {
                throw new ArgumentException("Patient not valid");
            } // if

            this.patient = patient;

            // Must come after the patient is assigned, since the radiograph query reads
            // patient.PatientId.
            FillLists();
        } // AnalysisPreliminaryForm

        private void FillLists()
        {
            FillAnalysisTypesList();
            FillRadiographsList();
        } // FillLists

        private void FillRadiographsList()
        {
            radiographList.Items.Clear();

            ISystemService service = SystemService.ServiceFactory.Instance.SystemService;

            Constraint constraint = new Constraint(new Expression("PatientId", "=", patient.PatientId));

            // Only radiographs whose PatientId equals this patient's id are listed.
            List<PatientRadiograph> radiographs = service.Find<PatientRadiograph>(typeof(PatientRadiograph), constraint);
            foreach (PatientRadiograph radiograph in radiographs)
            {
                radiographList.Items.Add(radiograph);
            } // foreach

            if (radiographList.Items.Count > 0)
            {
                radiographList.SelectedIndex = 0;
            }

            // With no radiographs the view button is disabled, while the add button is left
            // enabled so a first picture can be added.
            openRadiographButton.Enabled = (radiographs.Count > 0);
        } // private void FillRadiographsList()

        private void FillAnalysisTypesList()
        {
            analysisTypeList.Items.Clear();

            ICollection<AnalysisDefinition> analysisDefinitions = AnalysisDefinition.AllAnalysisDefinitions;
            foreach (AnalysisDefinition analysisDefinition in analysisDefinitions)
            {
                analysisTypeList.Items.Add(analysisDefinition);
            } // foreach
            
            if (analysisTypeList.Items.Count > 0)
            {
                analysisTypeList.SelectedIndex = 0;
            }
        } // FillAnalysisTypesList

        private void openRadiographButton_Click(object sender, EventArgs e)
        {
            PatientRadiograph radiograph = radiographList.SelectedItem as PatientRadiograph;
            if (radiograph != null)
            {
                Process.Start(radiograph.PictureFile);
            } // if
        } // private void openRadiographButton_Click(object sender, EventArgs e)

        private void addRadiographButton_Click(object sender, EventArgs e)
        {
            AddNewRadiograph();
        } // addRadiographButton_Click(object sender, EventArgs e)

        private void AddNewRadiograph()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Всички картинки|*.bmp;*.jpg;*.jpeg;*.gif";
            dialog.Multiselect = false;
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Exact string comparison: a setting of "true" in lower case does not copy, and
                // the original path is stored instead.
                bool copyPicture = (SystemService.ApplicationConfiguration.SystemSettings["copyPicturesIntoPatientFolder"] == "True");

                string fileName = dialog.FileName;

                PatientRadiograph radiograph = new PatientRadiograph();
                string fullFileName = fileName;
                if (copyPicture)
                {
                    // The path returned for the copy replaces the chosen path, so DisplayName and
                    // PictureFile both refer to the copy.
                    fullFileName = PatientDocumentsUtility.CopyPictureIntoPatientFolder(fileName, patient.PatientId, true);
                }
                radiograph.DisplayName = Path.GetFileName(fullFileName);
                radiograph.PictureFile = fullFileName;

                radiograph.PictureId = patient.AddRadiograph(radiograph);

                // Reloading sets the selection back to the first item, so the loop below selects
                // the new radiograph again by the id AddRadiograph returned; if no item has that
                // id, the first item stays selected.
                FillRadiographsList();

                foreach (PatientRadiograph item in radiographList.Items)
                {
                    if (item.PictureId == radiograph.PictureId)
                    {
                        radiographList.SelectedItem = item;
                        break;
                    } // if
                } // foreach
            } // if
        } // AddNewRadiograph

        private void okButton_Click(object sender, EventArgs e)
        {
            // Without both selections the dialog stays open and shows an error message.
            if (IsInputValid)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Трябва да изберете тип на анализа и рентгенография за да продължите", "BrileVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool IsInputValid
        {
            get
            {
                return analysisTypeList.SelectedItem != null && radiographList.SelectedItem != null;
            }
        }
        
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Public methods and properties
        /// <summary>
        /// The cast assumes a selection, so read this only after the dialog returned OK, which
        /// requires one in both lists.
        /// </summary>
        public int RadiographId
        {
            get
            {
                return (radiographList.SelectedItem as PatientRadiograph).PictureId;
            }
        }

        public int AnalysisDefinitionId
        {
            get
            {
                return (analysisTypeList.SelectedItem as AnalysisDefinition).AnalysisDefinitionId;
            }
        }
        #endregion Public methods and properties
    } // class AnalysisPreliminaryForm
} // namespace SelmeNia
