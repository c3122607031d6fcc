using System;
namespace SelmeNia
{
    partial class DentistLicenseKey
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DentistLicenseKey));
            this.licenseExplainLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.civilIdLabel = new System.Windows.Forms.Label();
            this.dynamicNameLabel = new System.Windows.Forms.Label();
            this.civilIdText = new System.Windows.Forms.TextBox();
            this.licenseKeyLabel = new System.Windows.Forms.Label();
            this.licenseKeyText = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.licenseTypeLabel = new System.Windows.Forms.Label();
            this.demoVersionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // licenseExplainLabel
            // 
            this.licenseExplainLabel.Location = new System.Drawing.Point(13, 13);
            this.licenseExplainLabel.Name = "licenseExplainLabel";
            this.licenseExplainLabel.Size = new System.Drawing.Size(456, 79);
            this.licenseExplainLabel.TabIndex = 0;
            this.licenseExplainLabel.Text = resources.GetString("licenseExplainLabel.Text");
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(19, 163);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(29, 13);
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Text = "Име";
            // 
            // civilIdLabel
            // 
            this.civilIdLabel.AutoSize = true;
            this.civilIdLabel.Location = new System.Drawing.Point(19, 183);
            this.civilIdLabel.Name = "civilIdLabel";
            this.civilIdLabel.Size = new System.Drawing.Size(28, 13);
            this.civilIdLabel.TabIndex = 2;
            this.civilIdLabel.Text = "ЕГН";
            // 
            // dynamicNameLabel
            // 
            this.dynamicNameLabel.AutoSize = true;
            this.dynamicNameLabel.Location = new System.Drawing.Point(51, 163);
            this.dynamicNameLabel.Name = "dynamicNameLabel";
            this.dynamicNameLabel.Size = new System.Drawing.Size(35, 13);
            this.dynamicNameLabel.TabIndex = 3;
            this.dynamicNameLabel.Text = "label1";
            // 
            // civilIdText
            // 
            this.civilIdText.Location = new System.Drawing.Point(54, 179);
            this.civilIdText.Name = "civilIdText";
            this.civilIdText.Size = new System.Drawing.Size(100, 20);
            this.civilIdText.TabIndex = 4;
            // 
            // licenseKeyLabel
            // 
            this.licenseKeyLabel.Location = new System.Drawing.Point(19, 238);
            this.licenseKeyLabel.Name = "licenseKeyLabel";
            this.licenseKeyLabel.Size = new System.Drawing.Size(334, 48);
            this.licenseKeyLabel.TabIndex = 5;
            this.licenseKeyLabel.Text = "ЛИЦЕНЗЕН КЛЮЧ. След като ни изпратите горните данни, и закупите лиценза, в рамкит" +
    "е на 2 работни дни ще получите лицензния ключ, който трябва да въведете в полет" +
    "о по-долу";
            // 
            // licenseKeyText
            // 
            this.licenseKeyText.Location = new System.Drawing.Point(54, 289);
            this.licenseKeyText.Name = "licenseKeyText";
            this.licenseKeyText.Size = new System.Drawing.Size(415, 20);
            this.licenseKeyText.TabIndex = 6;
            this.licenseKeyText.TextChanged += new System.EventHandler(this.licenseKeyText_TextChanged);
            // 
            // okButton
            // 
            this.okButton.Enabled = false;
            this.okButton.Location = new System.Drawing.Point(277, 324);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(93, 56);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(376, 324);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(93, 56);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // licenseTypeLabel
            // 
            this.licenseTypeLabel.AutoSize = true;
            this.licenseTypeLabel.Location = new System.Drawing.Point(19, 202);
            this.licenseTypeLabel.Name = "licenseTypeLabel";
            this.licenseTypeLabel.Size = new System.Drawing.Size(444, 13);
            this.licenseTypeLabel.TabIndex = 9;
            this.licenseTypeLabel.Text = "Вид на лиценза: nano или Standard, телефон за връзка, email адрес (ако имате тако" +
    "ъв)";
            // 
            // demoVersionLabel
            // 
            this.demoVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.demoVersionLabel.ForeColor = System.Drawing.Color.Red;
            this.demoVersionLabel.Location = new System.Drawing.Point(19, 92);
            this.demoVersionLabel.Name = "demoVersionLabel";
            this.demoVersionLabel.Size = new System.Drawing.Size(444, 58);
            this.demoVersionLabel.TabIndex = 10;
            this.demoVersionLabel.Text = "MediDent ще функцион";
            // 
            // DentistLicenseKey
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(481, 392);
            this.Controls.Add(this.demoVersionLabel);
            this.Controls.Add(this.licenseTypeLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.licenseKeyText);
            this.Controls.Add(this.licenseKeyLabel);
            this.Controls.Add(this.civilIdText);
            this.Controls.Add(this.dynamicNameLabel);
            this.Controls.Add(this.civilIdLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.licenseExplainLabel);
            this.Name = "DentistLicenseKey";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Лицензен Ключ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label licenseExplainLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label civilIdLabel;
        private System.Windows.Forms.Label dynamicNameLabel;
        private System.Windows.Forms.TextBox civilIdText;
        private System.Windows.Forms.Label licenseKeyLabel;
        private System.Windows.Forms.TextBox licenseKeyText;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label licenseTypeLabel;
        private System.Windows.Forms.Label demoVersionLabel;
    }
}
