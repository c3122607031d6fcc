/*
 * Edits one tooth's Status as free text in a modal dialog, writing into the passed ToothInfo only
 * on OK.
 */
using System;
using System.Windows.Forms;

namespace SelmeNia
{
    /// <summary>
    /// Takes the tooth's state as free text; OK writes it into the tooth.
    /// </summary>
    public class ToothStateDetailsForm : Form
    {
        private TeethLayout.ToothInfo toothInfo;
        private Label toothLabel;
        private TextBox statusText;
        private Button okButton;
        private Button cancelButton;

        public ToothStateDetailsForm(TeethLayout.ToothInfo toothInfo)
        {
            this.toothInfo = toothInfo;
            InitializeComponent();
            toothLabel.Text = string.Format("Зъбен статус на зъб {0}", toothInfo.ToothNumber);
            statusText.Text = toothInfo.Status;
        }

        private void InitializeComponent()
        {
            this.toothLabel = new Label();
            this.statusText = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.toothLabel.Location = new System.Drawing.Point(12, 12);
            this.toothLabel.Size = new System.Drawing.Size(230, 20);
            this.statusText.Location = new System.Drawing.Point(12, 35);
            this.statusText.Size = new System.Drawing.Size(230, 20);
            this.okButton.Location = new System.Drawing.Point(86, 68);
            this.okButton.Size = new System.Drawing.Size(75, 35);
            this.okButton.Text = "OK";
            this.okButton.Click += this.okButton_Click;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(167, 68);
            this.cancelButton.Size = new System.Drawing.Size(75, 35);
            this.cancelButton.Text = "Отмяна";
            this.Controls.AddRange(new Control[] { this.toothLabel, this.statusText, this.okButton, this.cancelButton });
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(254, 115);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Свободен текст за зъбен статус";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The text is stored as typed, neither trimmed nor checked, so an empty status is
            // accepted.
            toothInfo.Status = statusText.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
