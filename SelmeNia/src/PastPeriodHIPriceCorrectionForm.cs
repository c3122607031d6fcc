/*
 * Rewrites the fund price stored on past visit records for one manipulation. OK parses the new
 * price and collects the ids of assignments dated on or after the chosen day. It then loads every
 * AppointmentManipulation of this manipulation and saves the new HIPrice on those whose
 * AppointmentId is in that set. Finally it reports how many records changed. The manipulation's
 * own HIPrice only supplies the box's default here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using Common;
using SystemService;

namespace SelmeNia
{
    /// <summary>
    /// Sets a new health-insurance price on the visits' manipulations of this kind that were done
    /// on or after a date in the past.
    /// </summary>
    public class PastPeriodHIPriceCorrectionForm : Form
    {
        private HealthInsuranceManipulation manipulation;
        private Label explainLabel;
        private Label fromLabel;
        private DateTimePicker fromDatePicker;
        private Label hiPriceLabel;
        private TextBox hiPriceText;
        private Button okButton;
        private Button cancelButton;

        public PastPeriodHIPriceCorrectionForm(HealthInsuranceManipulation manipulation)
        {
            this.manipulation = manipulation;
            InitializeComponent();
            explainLabel.Text = string.Format("Цената по НЗОК на \"{0}\" ще бъде сменена във всички посещения от избраната дата насам.", manipulation.Name);
            // The start date defaults to the first day of the current month.
            fromDatePicker.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            hiPriceText.Text = manipulation.HIPrice.ToString("0.00");
        }

        private void InitializeComponent()
        {
            this.explainLabel = new Label();
            this.fromLabel = new Label();
            this.fromDatePicker = new DateTimePicker();
            this.hiPriceLabel = new Label();
            this.hiPriceText = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.explainLabel.Location = new System.Drawing.Point(12, 9);
            this.explainLabel.Size = new System.Drawing.Size(360, 45);
            this.fromLabel.Location = new System.Drawing.Point(12, 63);
            this.fromLabel.Size = new System.Drawing.Size(150, 20);
            this.fromLabel.Text = "От дата";
            this.fromDatePicker.Location = new System.Drawing.Point(170, 60);
            this.fromDatePicker.Size = new System.Drawing.Size(150, 20);
            this.hiPriceLabel.Location = new System.Drawing.Point(12, 93);
            this.hiPriceLabel.Size = new System.Drawing.Size(150, 20);
            this.hiPriceLabel.Text = "Нова цена по НЗОК (лв.)";
            this.hiPriceText.Location = new System.Drawing.Point(170, 90);
            this.hiPriceText.Size = new System.Drawing.Size(70, 20);
            this.okButton.Location = new System.Drawing.Point(170, 125);
            this.okButton.Size = new System.Drawing.Size(120, 35);
            this.okButton.Text = "Коригирай цените";
            this.okButton.Click += this.okButton_Click;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(296, 125);
            this.cancelButton.Size = new System.Drawing.Size(75, 35);
            this.cancelButton.Text = "Отмяна";
            this.Controls.AddRange(new Control[] { this.explainLabel, this.fromLabel, this.fromDatePicker, this.hiPriceLabel, this.hiPriceText, this.okButton, this.cancelButton });
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(384, 172);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Корекция на цената по НЗОК със задна дата";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            decimal hiPrice;
            if (!decimal.TryParse(hiPriceText.Text, out hiPrice))
            {
                MessageBox.Show("Невалидна цена", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            ISystemService service = ServiceFactory.Instance.SystemService;
            // A HashSet makes each membership test in the loop below constant time. The .Date call
            // drops the picker's time of day, so visits on the chosen day itself still match.
            HashSet<int> appointmentIds = new HashSet<int>(service.Find<Assignment>(
                new Constraint(new Expression("AssignmentDate", ">=", fromDatePicker.Value.Date))).Select(a => a.AssignmentId));
            List<AppointmentManipulation> done = service.Find<AppointmentManipulation>(
                new Constraint(new Expression("ManipulationId", "=", manipulation.ManipulationId)));
            int count = 0;
            // Only records whose visit falls in the date set are touched. Each one is saved
            // separately, so an exception partway through leaves the earlier records saved and
            // skips the count message.
            foreach (AppointmentManipulation am in done.Where(m => appointmentIds.Contains(m.AppointmentId)))
            {
                am.HIPrice = hiPrice;
                am.Save(service);
                count++;
            }
            MessageBox.Show(string.Format("Коригирани дейности: {0}", count), "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }
    }
}
