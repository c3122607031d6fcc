/*
 * Edits the name and description of an existing PointDefinition in place: the caller sets
 * PointDefinition before showing the dialog, Load copies its two texts into the boxes, and OK
 * writes them back and closes with an OK result, while Cancel leaves the point unchanged.
 */
using System;
using System.Windows.Forms;
using OrthoAnalysisBusinessObjects;

namespace SelmeNia
{
    /// <summary>
    /// Edits the name and description of a point definition.
    /// </summary>
    public class EditPointForm : Form
    {
        private Label nameLabel;
        private TextBox nameText;
        private Label descriptionLabel;
        private TextBox descriptionText;
        private Button okButton;
        private Button cancelButton;

        public EditPointForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.nameLabel = new Label();
            this.nameText = new TextBox();
            this.descriptionLabel = new Label();
            this.descriptionText = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(12, 15);
            this.nameLabel.Text = "Име";
            this.nameText.Location = new System.Drawing.Point(110, 12);
            this.nameText.Size = new System.Drawing.Size(250, 20);
            this.nameText.TabIndex = 0;
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(12, 45);
            this.descriptionLabel.Text = "Описание";
            this.descriptionText.Location = new System.Drawing.Point(110, 42);
            this.descriptionText.Size = new System.Drawing.Size(250, 20);
            this.descriptionText.TabIndex = 1;
            this.okButton.Location = new System.Drawing.Point(204, 80);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "Запиши";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(285, 80);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Отказ";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(374, 115);
            this.Controls.AddRange(new Control[] { this.nameLabel, this.nameText, this.descriptionLabel, this.descriptionText, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Точка";
            this.Load += new EventHandler(this.EditPointForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The object edited in place; Load reads it, so it must be set before the form is shown.
        /// </summary>
        public PointDefinition PointDefinition { get; set; }

        private void EditPointForm_Load(object sender, EventArgs e)
        {
            nameText.Text = PointDefinition.Name;
            descriptionText.Text = PointDefinition.Description;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Only a truly empty name is refused; spaces pass.
            if (nameText.Text == string.Empty)
            {
                MessageBox.Show("Име е задължително поле", "MediDentAnalysis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            PointDefinition.Name = nameText.Text;
            PointDefinition.Description = descriptionText.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
