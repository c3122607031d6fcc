/*
 * Edits an existing PlaneDefinition in place. The caller sets AnalysisDefinition and
 * PlaneDefinition before showing the dialog; Load fills both point lists from the analysis and
 * copies the plane's values into the controls, the colour panel opens a colour picker that updates
 * dbColor, and OK validates and writes everything back with an OK result. Cancel leaves the plane
 * untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OrthoAnalysisBusinessObjects;

namespace SelmeNia
{
    /// <summary>
    /// Edits a plane definition: name, description, its two points (chosen from the analysis
    /// definition's points), drawing pattern, colour and whether its length is calculated.
    /// </summary>
    public class EditPlaneForm : Form
    {
        private Label nameLabel;
        private TextBox nameText;
        private Label descriptionLabel;
        private TextBox descriptionText;
        private Label point1Label;
        private ComboBox point1List;
        private Label point2Label;
        private ComboBox point2List;
        private Label patternLabel;
        private ComboBox patternList;
        private Label colorLabel;
        private Panel colorPanel;
        private CheckBox lengthCheck;
        private Button okButton;
        private Button cancelButton;
        // 0 means no colour of its own; the analysis colour is drawn then.
        private int dbColor;

        public EditPlaneForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.nameLabel = new Label();
            this.nameText = new TextBox();
            this.descriptionLabel = new Label();
            this.descriptionText = new TextBox();
            this.point1Label = new Label();
            this.point1List = new ComboBox();
            this.point2Label = new Label();
            this.point2List = new ComboBox();
            this.patternLabel = new Label();
            this.patternList = new ComboBox();
            this.colorLabel = new Label();
            this.colorPanel = new Panel();
            this.lengthCheck = new CheckBox();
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
            this.point1Label.AutoSize = true;
            this.point1Label.Location = new System.Drawing.Point(12, 75);
            this.point1Label.Text = "Точка 1";
            this.point1List.DropDownStyle = ComboBoxStyle.DropDownList;
            this.point1List.Location = new System.Drawing.Point(110, 72);
            this.point1List.Size = new System.Drawing.Size(250, 21);
            this.point1List.TabIndex = 2;
            this.point2Label.AutoSize = true;
            this.point2Label.Location = new System.Drawing.Point(12, 105);
            this.point2Label.Text = "Точка 2";
            this.point2List.DropDownStyle = ComboBoxStyle.DropDownList;
            this.point2List.Location = new System.Drawing.Point(110, 102);
            this.point2List.Size = new System.Drawing.Size(250, 21);
            this.point2List.TabIndex = 3;
            this.patternLabel.AutoSize = true;
            this.patternLabel.Location = new System.Drawing.Point(12, 135);
            this.patternLabel.Text = "Линия";
            this.patternList.DropDownStyle = ComboBoxStyle.DropDownList;
            // Same order as PlaneDrawingPattern: Solid, Dashed, Dotted, Invisible.
            this.patternList.Items.AddRange(new object[] { "Плътна", "Прекъсната", "Точкова", "Невидима" });
            this.patternList.Location = new System.Drawing.Point(110, 132);
            this.patternList.Size = new System.Drawing.Size(250, 21);
            this.patternList.TabIndex = 4;
            this.colorLabel.AutoSize = true;
            this.colorLabel.Location = new System.Drawing.Point(12, 165);
            this.colorLabel.Text = "Цвят";
            this.colorPanel.BorderStyle = BorderStyle.FixedSingle;
            this.colorPanel.Cursor = Cursors.Hand;
            this.colorPanel.Location = new System.Drawing.Point(110, 162);
            this.colorPanel.Size = new System.Drawing.Size(40, 20);
            this.colorPanel.Click += new EventHandler(this.colorPanel_Click);
            this.lengthCheck.AutoSize = true;
            this.lengthCheck.Location = new System.Drawing.Point(110, 192);
            this.lengthCheck.TabIndex = 5;
            this.lengthCheck.Text = "Изчислявай дължината";
            this.okButton.Location = new System.Drawing.Point(204, 230);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "Запиши";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(285, 230);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Отказ";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(374, 265);
            this.Controls.AddRange(new Control[] { this.nameLabel, this.nameText, this.descriptionLabel, this.descriptionText,
                this.point1Label, this.point1List, this.point2Label, this.point2List, this.patternLabel, this.patternList,
                this.colorLabel, this.colorPanel, this.lengthCheck, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Равнина";
            this.Load += new EventHandler(this.EditPlaneForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Read only in Load, as the source of the points to choose from; it must be set before the
        /// form is shown.
        /// </summary>
        public AnalysisDefinition AnalysisDefinition { get; set; }

        public PlaneDefinition PlaneDefinition { get; set; }

        private void EditPlaneForm_Load(object sender, EventArgs e)
        {
            nameText.Text = PlaneDefinition.Name;
            descriptionText.Text = PlaneDefinition.Description;
            foreach (PointDefinition point in AnalysisDefinition.PointDefinitions)
            {
                point1List.Items.Add(point);
                point2List.Items.Add(point);
            }
            // Both lists hold the same point objects, so SelectedItem matches the plane's current
            // points and OK can compare selections by reference.
            point1List.SelectedItem = PlaneDefinition.PointDefinition1;
            point2List.SelectedItem = PlaneDefinition.PointDefinition2;
            // SelectedIndex throws for values outside 0 to 3, so a stored pattern beyond the four
            // listed entries stops the load.
            patternList.SelectedIndex = (int)PlaneDefinition.DrawingPattern;
            dbColor = PlaneDefinition.DBColor;
            // When there is no colour of its own, the panel shows the ordinary control colour
            // rather than black, which Color.FromArgb(0) would give.
            colorPanel.BackColor = dbColor == 0 ? SystemColors.Control : Color.FromArgb(dbColor);
            lengthCheck.Checked = PlaneDefinition.MustCalculateLength;
        }

        private void colorPanel_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // ToArgb includes the alpha byte, so picking black, for example, gives 0xFF000000
                // (-16777216), not 0; a picked colour is therefore kept as the plane's own.
                dbColor = dlg.Color.ToArgb();
                colorPanel.BackColor = dlg.Color;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (nameText.Text == string.Empty)
            {
                MessageBox.Show("Име е задължително поле", "MediDentAnalysis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (point1List.SelectedItem == null || point2List.SelectedItem == null || point1List.SelectedItem == point2List.SelectedItem)
            {
                MessageBox.Show("Изберете две различни точки", "MediDentAnalysis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            PlaneDefinition.Name = nameText.Text;
            PlaneDefinition.Description = descriptionText.Text;
            PlaneDefinition.PointDefinition1 = (PointDefinition)point1List.SelectedItem;
            PlaneDefinition.PointDefinition2 = (PointDefinition)point2List.SelectedItem;
            // Load always selects an index and the list cannot be cleared by the user, so the
            // index maps straight back to the enum.
            PlaneDefinition.DrawingPattern = (PlaneDrawingPattern)patternList.SelectedIndex;
            PlaneDefinition.DBColor = dbColor;
            PlaneDefinition.MustCalculateLength = lengthCheck.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
