/*
 * A user control that shows a centred heading above a horizontally stretching panel holding two
 * side-by-side buttons. InitializeComponent builds the layout and attaches both click handlers,
 * and the constructor calls it before anything else.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using Common;

namespace SelmeNia
{
    /// <summary>
    /// Analysis Wizard Choose Patient Control
    /// </summary>
    public class AnalysisWizardChoosePatient : UserControl
    {
        public AnalysisWizardChoosePatient()
        {
            // Creates the child controls, sizes them and subscribes the button click handlers, so
            // no control field is usable before this call.
            InitializeComponent();
        }

        private void searchPatientButton_Click(object sender, EventArgs e)
        {
        }

        private void newPatientButton_Click(object sender, EventArgs e)
        {
        }

        #region Winform designer code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base Dispose runs whether or not the components container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.choosePatientLabel = new Label();
            this.searchPatientButton = new Button();
            this.newPatientButton = new Button();
            this.buttonPanel = new Panel();
            this.buttonPanel.SuspendLayout();
            SuspendLayout();
            // 
            // choosePatientLabel
            // 
            this.choosePatientLabel.Dock = DockStyle.Top;
            this.choosePatientLabel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.choosePatientLabel.Location = new Point(0, 0);
            this.choosePatientLabel.Name = "choosePatientLabel";
            this.choosePatientLabel.Size = new Size(428, 26);
            this.choosePatientLabel.TabIndex = 0;
            this.choosePatientLabel.Text = "Изберете пациент";
            this.choosePatientLabel.TextAlign = ContentAlignment.TopCenter;
            // 
            // searchPatientButton
            // 
            this.searchPatientButton.FlatStyle = FlatStyle.System;
            this.searchPatientButton.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.searchPatientButton.Location = new Point(8, 34);
            this.searchPatientButton.Name = "searchPatientButton";
            this.searchPatientButton.Size = new Size(189, 53);
            this.searchPatientButton.TabIndex = 1;
            this.searchPatientButton.Text = "Търсене на пациент...";
            this.searchPatientButton.UseVisualStyleBackColor = true;
            this.searchPatientButton.Click += new EventHandler(this.searchPatientButton_Click);
            // 
            // newPatientButton
            // 
            this.newPatientButton.FlatStyle = FlatStyle.System;
            this.newPatientButton.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.newPatientButton.Location = new Point(203, 34);
            this.newPatientButton.Name = "newPatientButton";
            this.newPatientButton.Size = new Size(189, 53);
            this.newPatientButton.TabIndex = 2;
            this.newPatientButton.Text = "Нов пациент...";
            this.newPatientButton.UseVisualStyleBackColor = true;
            this.newPatientButton.Click += new EventHandler(this.newPatientButton_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.buttonPanel.Controls.Add(this.newPatientButton);
            this.buttonPanel.Controls.Add(this.searchPatientButton);
            this.buttonPanel.Location = new Point(5, 53);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new Size(408, 109);
            this.buttonPanel.TabIndex = 3;
            // 
            // AnalysisWizardChoosePatient
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.choosePatientLabel);
            this.Name = "AnalysisWizardChoosePatient";
            this.Size = new Size(428, 281);
            this.buttonPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Label choosePatientLabel;
        private Button searchPatientButton;
        private Button newPatientButton;
        private Panel buttonPanel;
        #endregion
    }
}
