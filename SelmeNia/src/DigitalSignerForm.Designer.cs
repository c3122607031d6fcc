namespace SelmeNia
{
    partial class DigitalSignerForm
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
            this.explainLabel = new System.Windows.Forms.Label();
            this.chooseDocumentButton = new System.Windows.Forms.Button();
            this.chooseCertificate = new System.Windows.Forms.Button();
            this.checkSignatureButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // explainLabel
            // 
            this.explainLabel.Location = new System.Drawing.Point(13, 13);
            this.explainLabel.Name = "explainLabel";
            this.explainLabel.Size = new System.Drawing.Size(444, 63);
            this.explainLabel.TabIndex = 0;
            this.explainLabel.Text = "От тук можете да подписвате произволни документи с електронния си подпис. Изберете документ и сертификат (електронен подпис) за да се извърши подписването.";
            // 
            // chooseDocumentButton
            // 
            this.chooseDocumentButton.Location = new System.Drawing.Point(16, 70);
            this.chooseDocumentButton.Name = "chooseDocumentButton";
            this.chooseDocumentButton.Size = new System.Drawing.Size(429, 51);
            this.chooseDocumentButton.TabIndex = 1;
            this.chooseDocumentButton.Text = "Изберете документ или документи...";
            this.chooseDocumentButton.UseVisualStyleBackColor = true;
            this.chooseDocumentButton.Click += new System.EventHandler(this.chooseDocumentButton_Click);
            // 
            // chooseCertificate
            // 
            this.chooseCertificate.Enabled = false;
            this.chooseCertificate.Location = new System.Drawing.Point(16, 146);
            this.chooseCertificate.Name = "chooseCertificate";
            this.chooseCertificate.Size = new System.Drawing.Size(429, 51);
            this.chooseCertificate.TabIndex = 2;
            this.chooseCertificate.Text = "Подписване...";
            this.chooseCertificate.UseVisualStyleBackColor = true;
            this.chooseCertificate.Click += new System.EventHandler(this.chooseCertificate_Click);
            // 
            // checkSignatureButton
            // 
            this.checkSignatureButton.Enabled = false;
            this.checkSignatureButton.Location = new System.Drawing.Point(16, 220);
            this.checkSignatureButton.Name = "checkSignatureButton";
            this.checkSignatureButton.Size = new System.Drawing.Size(429, 51);
            this.checkSignatureButton.TabIndex = 3;
            this.checkSignatureButton.Text = "Проверка за валидност и автентичност на подписан документ.";
            this.checkSignatureButton.UseVisualStyleBackColor = true;
            this.checkSignatureButton.Click += new System.EventHandler(this.checkSignatureButton_Click);
            // 
            // DigitalSignerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 294);
            this.Controls.Add(this.checkSignatureButton);
            this.Controls.Add(this.chooseCertificate);
            this.Controls.Add(this.chooseDocumentButton);
            this.Controls.Add(this.explainLabel);
            this.Name = "DigitalSignerForm";
            this.ShowInTaskbar = false;
            this.Text = "Подписване на документи с електронен подпис";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label explainLabel;
        private System.Windows.Forms.Button chooseDocumentButton;
        private System.Windows.Forms.Button chooseCertificate;
        private System.Windows.Forms.Button checkSignatureButton;
    }
}
