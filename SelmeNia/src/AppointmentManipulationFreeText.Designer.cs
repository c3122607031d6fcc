namespace SelmeNia
{
    partial class AppointmentManipulationFreeText
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.diagnoseLabel = new System.Windows.Forms.Label();
            this.manipulationLabel = new System.Windows.Forms.Label();
            this.diagnoseText = new System.Windows.Forms.TextBox();
            this.manipulationText = new System.Windows.Forms.TextBox();
            this.teethLabel = new System.Windows.Forms.Label();
            this.teethText = new System.Windows.Forms.TextBox();
            this.priceText = new System.Windows.Forms.TextBox();
            this.priceLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.validator = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.validator)).BeginInit();
            this.SuspendLayout();
            // 
            // diagnoseLabel
            // 
            this.diagnoseLabel.AutoSize = true;
            this.diagnoseLabel.Location = new System.Drawing.Point(13, 13);
            this.diagnoseLabel.Name = "diagnoseLabel";
            this.diagnoseLabel.Size = new System.Drawing.Size(57, 13);
            this.diagnoseLabel.TabIndex = 0;
            this.diagnoseLabel.Text = "Диагноза";
            // 
            // manipulationLabel
            // 
            this.manipulationLabel.AutoSize = true;
            this.manipulationLabel.Location = new System.Drawing.Point(13, 93);
            this.manipulationLabel.Name = "manipulationLabel";
            this.manipulationLabel.Size = new System.Drawing.Size(75, 13);
            this.manipulationLabel.TabIndex = 1;
            this.manipulationLabel.Text = "Манипулация";
            // 
            // diagnoseText
            // 
            this.diagnoseText.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.diagnoseText.Location = new System.Drawing.Point(16, 30);
            this.diagnoseText.MaxLength = 255;
            this.diagnoseText.Multiline = true;
            this.diagnoseText.Name = "diagnoseText";
            this.diagnoseText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.diagnoseText.Size = new System.Drawing.Size(441, 60);
            this.diagnoseText.TabIndex = 2;
            // 
            // manipulationText
            // 
            this.manipulationText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.manipulationText.Location = new System.Drawing.Point(16, 109);
            this.manipulationText.MaxLength = 255;
            this.manipulationText.Multiline = true;
            this.manipulationText.Name = "manipulationText";
            this.manipulationText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.manipulationText.Size = new System.Drawing.Size(441, 60);
            this.manipulationText.TabIndex = 3;
            this.manipulationText.TextChanged += new System.EventHandler(this.manipulationText_TextChanged);
            this.manipulationText.Validating += new System.ComponentModel.CancelEventHandler(this.manipulationText_Validating);
            // 
            // teethLabel
            // 
            this.teethLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.teethLabel.AutoSize = true;
            this.teethLabel.Location = new System.Drawing.Point(17, 226);
            this.teethLabel.Name = "teethLabel";
            this.teethLabel.Size = new System.Drawing.Size(62, 13);
            this.teethLabel.TabIndex = 15;
            this.teethLabel.Text = "Зъб (Зъби)";
            // 
            // teethText
            // 
            this.teethText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.teethText.Location = new System.Drawing.Point(17, 242);
            this.teethText.Name = "teethText";
            this.teethText.Size = new System.Drawing.Size(100, 20);
            this.teethText.TabIndex = 14;
            // 
            // priceText
            // 
            this.priceText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.priceText.Location = new System.Drawing.Point(17, 199);
            this.priceText.Name = "priceText";
            this.priceText.Size = new System.Drawing.Size(54, 20);
            this.priceText.TabIndex = 13;
            this.priceText.Validating += new System.ComponentModel.CancelEventHandler(this.manipulationText_Validating);
            // 
            // priceLabel
            // 
            this.priceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.priceLabel.AutoSize = true;
            this.priceLabel.Location = new System.Drawing.Point(13, 183);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(160, 13);
            this.priceLabel.TabIndex = 12;
            this.priceLabel.Text = "Цена, заплащана от пациента";
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(382, 235);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 50);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(301, 235);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 50);
            this.okButton.TabIndex = 10;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // validator
            // 
            this.validator.ContainerControl = this;
            // 
            // AppointmentManipulationFreeText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(486, 297);
            this.Controls.Add(this.teethLabel);
            this.Controls.Add(this.teethText);
            this.Controls.Add(this.priceText);
            this.Controls.Add(this.priceLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.manipulationText);
            this.Controls.Add(this.diagnoseText);
            this.Controls.Add(this.manipulationLabel);
            this.Controls.Add(this.diagnoseLabel);
            this.Name = "AppointmentManipulationFreeText";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Въвеждане на диагноза и манипулация в свободен текст";
            ((System.ComponentModel.ISupportInitialize)(this.validator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label diagnoseLabel;
        private System.Windows.Forms.Label manipulationLabel;
        private System.Windows.Forms.TextBox diagnoseText;
        private System.Windows.Forms.TextBox manipulationText;
        private System.Windows.Forms.Label teethLabel;
        private System.Windows.Forms.TextBox teethText;
        private System.Windows.Forms.TextBox priceText;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.ErrorProvider validator;
    }
}
