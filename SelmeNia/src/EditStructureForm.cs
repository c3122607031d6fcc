/*
 * A modal dialog for editing a structure definition's name, description and colour. On Load it
 * copies the values from StructureDefinition into the controls, so that property must be set
 * before the form is shown. Clicking the colour panel opens a colour picker, and dbColor holds the
 * chosen colour until OK is pressed. The OK button writes all three values back only when the name
 * is non-empty, and Cancel writes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OrthoAnalysisBusinessObjects;

namespace SelmeNia
{
    /// <summary>
    /// Edits the name, description and colour of a structure definition.
    /// </summary>
    public class EditStructureForm : Form
    {
        private Label nameLabel;
        private TextBox nameText;
        private Label descriptionLabel;
        private TextBox descriptionText;
        private Label colorLabel;
        private Panel colorPanel;
        private Button okButton;
        private Button cancelButton;
        // 0 means no colour of its own; the analysis colour is drawn then.
        private int dbColor;

        public EditStructureForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.nameLabel = new Label();
            this.nameText = new TextBox();
            this.descriptionLabel = new Label();
            this.descriptionText = new TextBox();
            this.colorLabel = new Label();
            this.colorPanel = new Panel();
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
            this.colorLabel.AutoSize = true;
            this.colorLabel.Location = new System.Drawing.Point(12, 75);
            this.colorLabel.Text = "Цвят";
            this.colorPanel.BorderStyle = BorderStyle.FixedSingle;
            this.colorPanel.Cursor = Cursors.Hand;
            this.colorPanel.Location = new System.Drawing.Point(110, 72);
            this.colorPanel.Size = new System.Drawing.Size(40, 20);
            this.colorPanel.Click += new EventHandler(this.colorPanel_Click);
            this.okButton.Location = new System.Drawing.Point(204, 110);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "Запиши";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(285, 110);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Отказ";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(374, 145);
            this.Controls.AddRange(new Control[] { this.nameLabel, this.nameText, this.descriptionLabel, this.descriptionText, this.colorLabel, this.colorPanel, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Структура";
            this.Load += new EventHandler(this.EditStructureForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public StructureDefinition StructureDefinition { get; set; }

        private void EditStructureForm_Load(object sender, EventArgs e)
        {
            nameText.Text = StructureDefinition.Name;
            descriptionText.Text = StructureDefinition.Description;
            dbColor = StructureDefinition.DBColor;
            // A stored 0 shows the plain control colour. Any other value is read as a packed ARGB
            // integer.
            colorPanel.BackColor = dbColor == 0 ? SystemColors.Control : Color.FromArgb(dbColor);
        }

        private void colorPanel_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Colours from the dialog are opaque, so opaque black becomes -16777216 rather
                // than 0 and stays distinct from "no colour".
                dbColor = dlg.Color.ToArgb();
                colorPanel.BackColor = dlg.Color;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected; a name of spaces passes.
            if (nameText.Text == string.Empty)
            {
                MessageBox.Show("Име е задължително поле", "MediDentAnalysis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Returning without setting DialogResult keeps the modal dialog open so the name
                // can be entered.
                return;
            }
            StructureDefinition.Name = nameText.Text;
            StructureDefinition.Description = descriptionText.Text;
            StructureDefinition.DBColor = dbColor;
            // Setting DialogResult closes the modal dialog and reports the saved values to the
            // caller.
            DialogResult = DialogResult.OK;
        }
    }
}
