/*
 * Edits the given SharedResource in place as a modal dialog. Name and active flag are copied into
 * the controls on construction and written back only when OK passes its check.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using SelmeNia;

namespace DentistsAndResources
{
    /// <summary>
    /// Edits a shared resource (a chair, a room, an apparatus): its name, whether it is active
    /// and its working time. The caller saves it on OK.
    /// </summary>
    public class ResourceDetailsForm : Form
    {
        private SharedResource resource;
        private Label nameLabel;
        private TextBox nameText;
        private CheckBox activeCheck;
        private Button worktimeButton;
        private Button okButton;
        private Button cancelButton;

        /// <summary>
        /// InitializeComponent must run before the controls are filled from the resource.
        /// </summary>
        public ResourceDetailsForm(SharedResource resource)
        {
            this.resource = resource;
            InitializeComponent();
            nameText.Text = resource.FirstName;
            activeCheck.Checked = resource.Active;
        }

        private void InitializeComponent()
        {
            this.nameLabel = new Label();
            this.nameText = new TextBox();
            this.activeCheck = new CheckBox();
            this.worktimeButton = new Button();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.nameLabel.Location = new System.Drawing.Point(12, 15);
            this.nameLabel.Size = new System.Drawing.Size(60, 20);
            this.nameLabel.Text = "Име";
            this.nameText.Location = new System.Drawing.Point(78, 12);
            this.nameText.MaxLength = 255;
            this.nameText.Size = new System.Drawing.Size(250, 20);
            this.activeCheck.Location = new System.Drawing.Point(78, 40);
            this.activeCheck.Size = new System.Drawing.Size(250, 20);
            this.activeCheck.Text = "Ресурсът е активен";
            this.worktimeButton.Location = new System.Drawing.Point(78, 68);
            this.worktimeButton.Size = new System.Drawing.Size(130, 30);
            this.worktimeButton.Text = "Работно време...";
            this.worktimeButton.Click += this.worktimeButton_Click;
            this.okButton.Location = new System.Drawing.Point(172, 110);
            this.okButton.Size = new System.Drawing.Size(75, 35);
            this.okButton.Text = "OK";
            this.okButton.Click += this.okButton_Click;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(253, 110);
            this.cancelButton.Size = new System.Drawing.Size(75, 35);
            this.cancelButton.Text = "Отказ";
            this.Controls.AddRange(new Control[] { this.nameLabel, this.nameText, this.activeCheck, this.worktimeButton, this.okButton, this.cancelButton });
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(340, 157);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Детайли на ресурс";
        }

        private void worktimeButton_Click(object sender, EventArgs e)
        {
            new WorktimeDetailsForm(resource).ShowDialog();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name keeps the dialog open, since DialogResult is not
            // set.
            if (nameText.Text.Trim().Length == 0)
            {
                MessageBox.Show("Име е задължително поле");
                return;
            }
            resource.FirstName = nameText.Text.Trim();
            resource.Active = activeCheck.Checked;
            // Setting DialogResult closes the modal dialog; Cancel leaves the resource's name and
            // active flag as they were.
            DialogResult = DialogResult.OK;
        }
    }
}
