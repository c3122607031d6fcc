namespace SelmeNia
{
    partial class ChooseTeethForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.patientLabel = new System.Windows.Forms.Label();
            this.chosenTeethStaticLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.teethLayout = new SelmeNia.TeethLayout();
            this.SuspendLayout();
            // 
            // patientLabel
            // 
            this.patientLabel.AutoSize = true;
            this.patientLabel.Location = new System.Drawing.Point(13, 13);
            this.patientLabel.Name = "patientLabel";
            this.patientLabel.Size = new System.Drawing.Size(35, 13);
            this.patientLabel.TabIndex = 1;
            this.patientLabel.Text = "label1";
            // 
            // chosenTeethStaticLabel
            // 
            this.chosenTeethStaticLabel.AutoSize = true;
            this.chosenTeethStaticLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chosenTeethStaticLabel.Location = new System.Drawing.Point(12, 397);
            this.chosenTeethStaticLabel.Name = "chosenTeethStaticLabel";
            this.chosenTeethStaticLabel.Size = new System.Drawing.Size(77, 20);
            this.chosenTeethStaticLabel.TabIndex = 2;
            this.chosenTeethStaticLabel.Text = "Избрано:";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(451, 441);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(95, 62);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(552, 441);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(95, 62);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // teethLayout
            // 
            this.teethLayout.Location = new System.Drawing.Point(12, 42);
            this.teethLayout.MinimumSize = new System.Drawing.Size(635, 352);
            this.teethLayout.Name = "teethLayout";
            this.teethLayout.Size = new System.Drawing.Size(635, 352);
            this.teethLayout.TabIndex = 0;
            this.teethLayout.ToothClicked += new System.EventHandler(this.teethLayout_ToothClicked);
            this.teethLayout.ToothRightClicked += new System.EventHandler(this.teethLayout_ToothRightClicked);
            // 
            // ChooseTeethForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(659, 515);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.chosenTeethStaticLabel);
            this.Controls.Add(this.patientLabel);
            this.Controls.Add(this.teethLayout);
            this.Name = "ChooseTeethForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Изберете Зъб или Зъби ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TeethLayout teethLayout;
        private System.Windows.Forms.Label patientLabel;
        private System.Windows.Forms.Label chosenTeethStaticLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
