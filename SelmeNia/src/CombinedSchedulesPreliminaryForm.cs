/*
 * Lists every active dentist in a check list and, when OK is pressed with at least one checked,
 * stores the checked ones in SelectedDentists and closes with an OK result. Cancel closes without
 * setting SelectedDentists, so callers should read it only after an OK result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;

namespace SelmeNia
{
    /// <summary>
    /// Picks the dentists and resources whose schedules are shown side by side.
    /// </summary>
    public class CombinedSchedulesPreliminaryForm : Form
    {
        private Label explainLabel;
        private CheckedListBox dentistCheckList;
        private Button okButton;
        private Button cancelButton;

        public CombinedSchedulesPreliminaryForm()
        {
            InitializeComponent();
            // InitializeComponent has to run first because it creates the check list; each entry
            // wraps the dentist, so the list shows its ToString text while keeping the object for
            // the result.
            foreach (Dentist dentist in Dentist.GetAll().Where(d => d.Active))
            {
                dentistCheckList.Items.Add(new ListBoxItem<Dentist>(dentist.ToString(), dentist));
            }
        }

        /// <summary>
        /// The checked dentists and resources, in list order; set on OK.
        /// </summary>
        public Dentist[] SelectedDentists { get; private set; }

        private void InitializeComponent()
        {
            this.explainLabel = new Label();
            this.dentistCheckList = new CheckedListBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.explainLabel.Location = new System.Drawing.Point(12, 9);
            this.explainLabel.Size = new System.Drawing.Size(300, 20);
            this.explainLabel.Text = "Изберете стоматолози / ресурси за графика";
            this.dentistCheckList.CheckOnClick = true;
            this.dentistCheckList.Location = new System.Drawing.Point(12, 32);
            this.dentistCheckList.Size = new System.Drawing.Size(300, 184);
            this.okButton.Location = new System.Drawing.Point(156, 226);
            this.okButton.Size = new System.Drawing.Size(75, 35);
            this.okButton.Text = "OK";
            this.okButton.Click += this.okButton_Click;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(237, 226);
            this.cancelButton.Size = new System.Drawing.Size(75, 35);
            this.cancelButton.Text = "Отмяна";
            this.Controls.AddRange(new Control[] { this.explainLabel, this.dentistCheckList, this.okButton, this.cancelButton });
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(324, 273);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Комбиниран график";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (dentistCheckList.CheckedItems.Count == 0)
            {
                MessageBox.Show("Изберете поне един стоматолог или ресурс", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Returning without setting DialogResult keeps the dialog open so the user can fix
                // the selection.
                return;
            }
            SelectedDentists = dentistCheckList.CheckedItems.Cast<ListBoxItem<Dentist>>().Select(i => i.Value).ToArray();
            DialogResult = DialogResult.OK;
        }
    }
}
