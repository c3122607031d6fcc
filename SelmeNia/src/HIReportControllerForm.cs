/*
 * A dialog that fills a list with the active dentists and sets the period from the first of the
 * current month to today. OK with a dentist selected opens the activity-selection form modally for
 * that dentist and the two dates. Once that form closes, this dialog closes with OK whatever the
 * result of the inner form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using Common;

namespace SelmeNia
{
    /// <summary>
    /// Picks the dentist and the period of the health-insurance report and opens the list of the
    /// activities to report.
    /// </summary>
    public class HIReportControllerForm : Form
    {
        private Label dentistLabel;
        private ComboBox dentistList;
        private Label fromLabel;
        private DateTimePicker fromDatePicker;
        private Label toLabel;
        private DateTimePicker toDatePicker;
        private Button okButton;
        private Button cancelButton;

        public HIReportControllerForm()
        {
            InitializeComponent();
            // The default period is the current month up to today.
            fromDatePicker.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            toDatePicker.Value = DateTime.Today;
            // Only active dentists are listed, each shown by its ToString text and carrying the
            // Dentist object as its value.
            Dentist.GetAllDentists().Where(d => d.Active).Execute(d => dentistList.Items.Add(new ListBoxItem<Dentist>(d.ToString(), d)));
            // With no active dentist nothing is selected, so OK finds no dentist and does nothing.
            if (dentistList.Items.Count > 0)
            {
                dentistList.SelectedIndex = 0;
            }
        }

        private void InitializeComponent()
        {
            this.dentistLabel = new Label();
            this.dentistList = new ComboBox();
            this.fromLabel = new Label();
            this.fromDatePicker = new DateTimePicker();
            this.toLabel = new Label();
            this.toDatePicker = new DateTimePicker();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.dentistLabel.Location = new System.Drawing.Point(12, 15);
            this.dentistLabel.Size = new System.Drawing.Size(70, 20);
            this.dentistLabel.Text = "Стоматолог";
            this.dentistList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dentistList.Location = new System.Drawing.Point(88, 12);
            this.dentistList.Size = new System.Drawing.Size(320, 21);
            this.fromLabel.Location = new System.Drawing.Point(12, 47);
            this.fromLabel.Size = new System.Drawing.Size(70, 20);
            this.fromLabel.Text = "От";
            this.fromDatePicker.Location = new System.Drawing.Point(88, 44);
            this.fromDatePicker.Size = new System.Drawing.Size(145, 20);
            this.toLabel.Location = new System.Drawing.Point(237, 47);
            this.toLabel.Size = new System.Drawing.Size(25, 20);
            this.toLabel.Text = "До";
            this.toDatePicker.Location = new System.Drawing.Point(263, 44);
            this.toDatePicker.Size = new System.Drawing.Size(145, 20);
            this.okButton.Location = new System.Drawing.Point(202, 80);
            this.okButton.Size = new System.Drawing.Size(125, 38);
            this.okButton.Text = "Напред >>";
            this.okButton.Click += this.okButton_Click;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(333, 80);
            this.cancelButton.Size = new System.Drawing.Size(75, 38);
            this.cancelButton.Text = "Отмяна";
            this.Controls.AddRange(new Control[] { this.dentistLabel, this.dentistList, this.fromLabel, this.fromDatePicker, this.toLabel, this.toDatePicker, this.okButton, this.cancelButton });
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(420, 130);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Отчет по НЗОК";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Dentist dentist = dentistList.GetSelectedValue<Dentist>();
            if (dentist == null)
            {
                return;
            }
            // Date drops the pickers' time of day, so both bounds are passed as midnight.
            var form = new HIReportSelectManipulationsForm(dentist, fromDatePicker.Value.Date, toDatePicker.Value.Date);
            form.ShowDialog();
            DialogResult = DialogResult.OK;
        }
    }
}
