/*
 * Edits an existing RelationDefinition in place. The caller sets AnalysisDefinition and
 * RelationDefinition before showing the dialog; Load copies the relation's name and description
 * and offers the analysis' planes in both lists; OK requires a name and two different planes,
 * writes them back and closes with an OK result. Cancel changes nothing.
 */
using System;
using System.Windows.Forms;
using OrthoAnalysisBusinessObjects;

namespace SelmeNia
{
    /// <summary>
    /// Edits a relation definition: name, description and the two planes (chosen from the analysis
    /// definition's planes) whose lengths are related.
    /// </summary>
    public class EditRelationForm : Form
    {
        private Label nameLabel;
        private TextBox nameText;
        private Label descriptionLabel;
        private TextBox descriptionText;
        private Label plane1Label;
        private ComboBox plane1List;
        private Label plane2Label;
        private ComboBox plane2List;
        private Button okButton;
        private Button cancelButton;

        public EditRelationForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.nameLabel = new Label();
            this.nameText = new TextBox();
            this.descriptionLabel = new Label();
            this.descriptionText = new TextBox();
            this.plane1Label = new Label();
            this.plane1List = new ComboBox();
            this.plane2Label = new Label();
            this.plane2List = new ComboBox();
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
            this.plane1Label.AutoSize = true;
            this.plane1Label.Location = new System.Drawing.Point(12, 75);
            this.plane1Label.Text = "Равнина 1";
            this.plane1List.DropDownStyle = ComboBoxStyle.DropDownList;
            this.plane1List.Location = new System.Drawing.Point(110, 72);
            this.plane1List.Size = new System.Drawing.Size(250, 21);
            this.plane1List.TabIndex = 2;
            this.plane2Label.AutoSize = true;
            this.plane2Label.Location = new System.Drawing.Point(12, 105);
            this.plane2Label.Text = "Равнина 2";
            this.plane2List.DropDownStyle = ComboBoxStyle.DropDownList;
            this.plane2List.Location = new System.Drawing.Point(110, 102);
            this.plane2List.Size = new System.Drawing.Size(250, 21);
            this.plane2List.TabIndex = 3;
            this.okButton.Location = new System.Drawing.Point(204, 140);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "Запиши";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(285, 140);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Отказ";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(374, 175);
            this.Controls.AddRange(new Control[] { this.nameLabel, this.nameText, this.descriptionLabel, this.descriptionText,
                this.plane1Label, this.plane1List, this.plane2Label, this.plane2List, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Отношение";
            this.Load += new EventHandler(this.EditRelationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Read only in Load, as the source of the planes; it must be set before showing.
        /// </summary>
        public AnalysisDefinition AnalysisDefinition { get; set; }

        /// <summary>
        /// The object edited in place: Load reads it and OK writes to it.
        /// </summary>
        public RelationDefinition RelationDefinition { get; set; }

        private void EditRelationForm_Load(object sender, EventArgs e)
        {
            nameText.Text = RelationDefinition.Name;
            descriptionText.Text = RelationDefinition.Description;
            // Both lists receive the same plane objects, so the current planes can be selected and
            // later compared by reference.
            foreach (PlaneDefinition plane in AnalysisDefinition.PlaneDefinitions)
            {
                plane1List.Items.Add(plane);
                plane2List.Items.Add(plane);
            }
            plane1List.SelectedItem = RelationDefinition.PlaneDefinition1;
            plane2List.SelectedItem = RelationDefinition.PlaneDefinition2;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Only a truly empty name is refused; a name of spaces passes.
            if (nameText.Text == string.Empty)
            {
                MessageBox.Show("Име е задължително поле", "MediDentAnalysis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The reference test stops the same plane being chosen twice; a missing selection is
            // refused too.
            if (plane1List.SelectedItem == null || plane2List.SelectedItem == null || plane1List.SelectedItem == plane2List.SelectedItem)
            {
                MessageBox.Show("Изберете две различни равнини", "MediDentAnalysis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            RelationDefinition.Name = nameText.Text;
            RelationDefinition.Description = descriptionText.Text;
            RelationDefinition.PlaneDefinition1 = (PlaneDefinition)plane1List.SelectedItem;
            RelationDefinition.PlaneDefinition2 = (PlaneDefinition)plane2List.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
