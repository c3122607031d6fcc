namespace SelmeNia
{
    partial class HelperPlaneForm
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
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.degreesLabel = new System.Windows.Forms.Label();
            this.basePlaneList = new System.Windows.Forms.ComboBox();
            this.basePlaneLabel = new System.Windows.Forms.Label();
            this.angleList = new System.Windows.Forms.ComboBox();
            this.angleLabel = new System.Windows.Forms.Label();
            this.basePointList = new System.Windows.Forms.ComboBox();
            this.basePointLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(312, 235);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 21;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(175, 235);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(131, 23);
            this.okButton.TabIndex = 20;
            this.okButton.Text = "Построй равнината";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // degreesLabel
            // 
            this.degreesLabel.AutoSize = true;
            this.degreesLabel.Location = new System.Drawing.Point(234, 110);
            this.degreesLabel.Name = "degreesLabel";
            this.degreesLabel.Size = new System.Drawing.Size(47, 13);
            this.degreesLabel.TabIndex = 19;
            this.degreesLabel.Text = "градуса";
            // 
            // basePlaneList
            // 
            this.basePlaneList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.basePlaneList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.basePlaneList.FormattingEnabled = true;
            this.basePlaneList.Location = new System.Drawing.Point(175, 170);
            this.basePlaneList.Name = "basePlaneList";
            this.basePlaneList.Size = new System.Drawing.Size(212, 21);
            this.basePlaneList.TabIndex = 18;
            // 
            // basePlaneLabel
            // 
            this.basePlaneLabel.AutoSize = true;
            this.basePlaneLabel.Location = new System.Drawing.Point(12, 173);
            this.basePlaneLabel.Name = "basePlaneLabel";
            this.basePlaneLabel.Size = new System.Drawing.Size(91, 13);
            this.basePlaneLabel.TabIndex = 17;
            this.basePlaneLabel.Text = "Спрямо равнина";
            // 
            // angleList
            // 
            this.angleList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.angleList.FormattingEnabled = true;
            this.angleList.Location = new System.Drawing.Point(175, 107);
            this.angleList.MaxDropDownItems = 20;
            this.angleList.Name = "angleList";
            this.angleList.Size = new System.Drawing.Size(52, 21);
            this.angleList.TabIndex = 16;
            // 
            // angleLabel
            // 
            this.angleLabel.Location = new System.Drawing.Point(12, 107);
            this.angleLabel.Name = "angleLabel";
            this.angleLabel.Size = new System.Drawing.Size(157, 55);
            this.angleLabel.TabIndex = 15;
            this.angleLabel.Text = "Равнината да се построи така, че да застане под ъгъл";
            // 
            // basePointList
            // 
            this.basePointList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.basePointList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.basePointList.FormattingEnabled = true;
            this.basePointList.Location = new System.Drawing.Point(175, 42);
            this.basePointList.Name = "basePointList";
            this.basePointList.Size = new System.Drawing.Size(175, 21);
            this.basePointList.TabIndex = 14;
            // 
            // basePointLabel
            // 
            this.basePointLabel.Location = new System.Drawing.Point(12, 42);
            this.basePointLabel.Name = "basePointLabel";
            this.basePointLabel.Size = new System.Drawing.Size(157, 33);
            this.basePointLabel.TabIndex = 13;
            this.basePointLabel.Text = "Начертай помощна равнина, минаваща през точка";
            // 
            // HelperPlaneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 266);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.degreesLabel);
            this.Controls.Add(this.basePlaneList);
            this.Controls.Add(this.basePlaneLabel);
            this.Controls.Add(this.angleList);
            this.Controls.Add(this.angleLabel);
            this.Controls.Add(this.basePointList);
            this.Controls.Add(this.basePointLabel);
            this.Name = "HelperPlaneForm";
            this.Text = "Построяване на помощна равнина";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label degreesLabel;
        private System.Windows.Forms.ComboBox basePlaneList;
        private System.Windows.Forms.Label basePlaneLabel;
        private System.Windows.Forms.ComboBox angleList;
        private System.Windows.Forms.Label angleLabel;
        private System.Windows.Forms.ComboBox basePointList;
        private System.Windows.Forms.Label basePointLabel;
    }
}
