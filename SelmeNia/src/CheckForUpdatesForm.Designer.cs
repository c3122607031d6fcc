namespace SelmeNia
{
    partial class CheckForUpdatesForm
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
            this.btnCheckForUpdates = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.explainLabel = new System.Windows.Forms.Label();
            this.downloadProgress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // btnCheckForUpdates
            // 
            this.btnCheckForUpdates.Location = new System.Drawing.Point(12, 153);
            this.btnCheckForUpdates.Name = "btnCheckForUpdates";
            this.btnCheckForUpdates.Size = new System.Drawing.Size(206, 75);
            this.btnCheckForUpdates.TabIndex = 0;
            this.btnCheckForUpdates.Text = "Провери за обновявания и актуализации";
            this.btnCheckForUpdates.UseVisualStyleBackColor = true;
            this.btnCheckForUpdates.Click += new System.EventHandler(this.btnCheckForUpdates_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(229, 154);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(119, 73);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // explainLabel
            // 
            this.explainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.explainLabel.Location = new System.Drawing.Point(13, 13);
            this.explainLabel.Name = "explainLabel";
            this.explainLabel.Size = new System.Drawing.Size(335, 85);
            this.explainLabel.TabIndex = 2;
            this.explainLabel.Text = "Проверката за актуализации изисква интернет връзка.";
            // 
            // downloadProgress
            // 
            this.downloadProgress.Location = new System.Drawing.Point(12, 124);
            this.downloadProgress.Name = "downloadProgress";
            this.downloadProgress.Size = new System.Drawing.Size(335, 23);
            this.downloadProgress.TabIndex = 3;
            this.downloadProgress.Visible = false;
            // 
            // CheckForUpdatesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(359, 239);
            this.Controls.Add(this.downloadProgress);
            this.Controls.Add(this.explainLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.btnCheckForUpdates);
            this.Name = "CheckForUpdatesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Проверка за обновявания";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnCheckForUpdates;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label explainLabel;
        private System.Windows.Forms.ProgressBar downloadProgress;
    }
}
