/*
 * Copies the given diagnose's name and tooth-status text into two boxes and, on OK, writes the
 * trimmed values back into that same object; cancelling leaves the object as it was.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace SelmeNia
{
    /// <summary>
    /// Edits a diagnose's name and tooth-status code; the caller saves it on OK.
    /// </summary>
    public class DiagnoseDetailsForm : Form
    {
        private Diagnose diagnose;
        private Label nameLabel;
        private TextBox nameText;
        private Label toothStatusLabel;
        private TextBox toothStatusText;
        private Button okButton;
        private Button cancelButton;

        public DiagnoseDetailsForm(Diagnose diagnose)
        {
            this.diagnose = diagnose;
            InitializeComponent();
            nameText.Text = diagnose.Name;
            toothStatusText.Text = diagnose.ToothStatusString;
        }

        private void InitializeComponent()
        {
            this.nameLabel = new Label();
            this.nameText = new TextBox();
            this.toothStatusLabel = new Label();
            this.toothStatusText = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.nameLabel.Location = new System.Drawing.Point(12, 15);
            this.nameLabel.Size = new System.Drawing.Size(90, 20);
            this.nameLabel.Text = "Диагноза";
            this.nameText.Location = new System.Drawing.Point(108, 12);
            this.nameText.MaxLength = 255;
            this.nameText.Size = new System.Drawing.Size(260, 20);
            this.toothStatusLabel.Location = new System.Drawing.Point(12, 45);
            this.toothStatusLabel.Size = new System.Drawing.Size(90, 20);
            this.toothStatusLabel.Text = "Зъбен статус";
            this.toothStatusText.Location = new System.Drawing.Point(108, 42);
            this.toothStatusText.Size = new System.Drawing.Size(60, 20);
            this.okButton.Location = new System.Drawing.Point(212, 78);
            this.okButton.Size = new System.Drawing.Size(75, 35);
            this.okButton.Text = "OK";
            this.okButton.Click += this.okButton_Click;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(293, 78);
            this.cancelButton.Size = new System.Drawing.Size(75, 35);
            this.cancelButton.Text = "Отмяна";
            this.Controls.AddRange(new Control[] { this.nameLabel, this.nameText, this.toothStatusLabel, this.toothStatusText, this.okButton, this.cancelButton });
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(380, 125);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Детайли за диагнозата";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty, and the early return keeps the dialog
            // open.
            if (nameText.Text.Trim().Length == 0)
            {
                MessageBox.Show("Име е задължително поле");
                return;
            }
            diagnose.Name = nameText.Text.Trim();
            // The tooth status is stored trimmed but may be empty; only the name is checked.
            diagnose.ToothStatusString = toothStatusText.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
