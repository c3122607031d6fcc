/*
 * Lists every cached diagnosis not flagged deleted, lets the user add, edit or flag entries as
 * deleted, and returns the selected ones. Each row keeps its Diagnose object in Tag, which the
 * edit, delete and result handlers read back from the selection. After each save through the
 * cache, LoadDiagnoses rebuilds the list; OK copies the selection into Diagnoses and closes the
 * dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using SystemService;
using Common;


namespace SelmeNia
{
    public partial class DiagnosesForm : Form
    {
        private ISystemService service = ServiceFactory.Instance.SystemService;
        /// <summary>
        /// Stays null until BuildResult runs, so callers should read Diagnoses only after the
        /// dialog returned OK.
        /// </summary>
        BusinessObjects.Diagnose[] diagnoses;

        public BusinessObjects.Diagnose[] Diagnoses
        {
            get { return diagnoses; }
        }

        public DiagnosesForm()
        {
            InitializeComponent();

            LoadDiagnoses();
        }

        private void LoadDiagnoses()
        {
            // Clearing first makes repeated reloads safe; the filter hides flagged entries without
            // removing them from the cache.
            diagnosesList.Items.Clear();

            foreach (BusinessObjects.Diagnose diagnose in SmallCacheHolder.Instance.FindAll<BusinessObjects.Diagnose>().Where(d => !d.Deleted))
            {
                ListViewItem item = new ListViewItem();
                item.Text = diagnose.Name;
                item.Tag = diagnose;
                item.SubItems.Add(diagnose.ToothStatusString);
                diagnosesList.Items.Add(item);
            }
        }

        private void manipulationsList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the edit path, which checks for a selection itself and takes
            // only the first selected item.
            editButton_Click(sender, e);
        }

        private void BuildResult()
        {
            // The array is sized to the selection count, so with nothing selected Diagnoses
            // becomes an empty array, not null.
            diagnoses = new Diagnose[diagnosesList.SelectedItems.Count];
            int i = 0;
            foreach (ListViewItem item in diagnosesList.SelectedItems)
            {
                diagnoses[i] = item.Tag as BusinessObjects.Diagnose;
                i++;
            }
            // Setting DialogResult on a modally shown form closes it and becomes the ShowDialog
            // return value.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            BuildResult();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            BusinessObjects.Diagnose myDiagnosis = new BusinessObjects.Diagnose();
            DiagnoseDetailsForm diagnoseDetailsForm = new DiagnoseDetailsForm(myDiagnosis);
            if (diagnoseDetailsForm.ShowDialog() == DialogResult.OK)
            {
                // The new object is saved only when the details dialog reports OK; cancelling
                // discards it.
                SmallCacheHolder.Instance.Save<BusinessObjects.Diagnose>(myDiagnosis);
                LoadDiagnoses();
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            if (diagnosesList.SelectedItems.Count > 0)
            {
                BusinessObjects.Diagnose myDiagnosis = diagnosesList.SelectedItems[0].Tag as BusinessObjects.Diagnose;
                DiagnoseDetailsForm diagnoseDetailsForm = new DiagnoseDetailsForm(myDiagnosis);
                if (diagnoseDetailsForm.ShowDialog() == DialogResult.OK)
                {
                    SmallCacheHolder.Instance.Save(myDiagnosis);
                    LoadDiagnoses();
                }
            }
        }

        private void diagnosesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDeleteButtonState();
            SetEditButtonState();
        }

        private void SetDeleteButtonState()
        {
            deleteButton.Enabled = diagnosesList.SelectedItems.Count > 0;
        }

        private void SetEditButtonState()
        {
            editButton.Enabled = diagnosesList.SelectedItems.Count == 1;
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Сигурни ли сте, че искате да изтриете селектираните диагнози? Внимание, това е необратима операция.", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Deletion only sets Deleted and saves, so the record stays in the cache; with no
                // selection the loop is skipped and the list is just reloaded.
                foreach (ListViewItem item in diagnosesList.SelectedItems)
                {
                    BusinessObjects.Diagnose myDiagnosis = item.Tag as BusinessObjects.Diagnose;
                    myDiagnosis.Deleted = true;
                    SmallCacheHolder.Instance.Save(myDiagnosis);
                }
                LoadDiagnoses();
            }
        }
    }
}
