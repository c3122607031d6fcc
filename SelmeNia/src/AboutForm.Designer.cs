namespace SelmeNia {
    partial class AboutForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.siteLabel = new System.Windows.Forms.LinkLabel();
            this.copyrightLabel = new System.Windows.Forms.Label();
            this.explainLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.mediDentLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.checkForUpdatesButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.siteLabel);
            this.groupBox1.Controls.Add(this.copyrightLabel);
            this.groupBox1.Controls.Add(this.explainLabel);
            this.groupBox1.Controls.Add(this.versionLabel);
            this.groupBox1.Controls.Add(this.mediDentLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 220);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // siteLabel
            // 
            this.siteLabel.AutoSize = true;
            this.siteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.siteLabel.Location = new System.Drawing.Point(27, 158);
            this.siteLabel.Name = "siteLabel";
            this.siteLabel.Size = new System.Drawing.Size(192, 17);
            this.siteLabel.TabIndex = 4;
            this.siteLabel.TabStop = true;
            this.siteLabel.Text = "http://medident.example/";
            this.siteLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.siteLabel_LinkClicked);
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.AutoSize = true;
            this.copyrightLabel.Location = new System.Drawing.Point(161, 202);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new System.Drawing.Size(152, 13);
            this.copyrightLabel.TabIndex = 3;
            this.copyrightLabel.Text = "(c) Quarato Systems Ltd, 2008";
            // 
            // explainLabel
            // 
            this.explainLabel.Location = new System.Drawing.Point(27, 65);
            this.explainLabel.Name = "explainLabel";
            this.explainLabel.Size = new System.Drawing.Size(273, 56);
            this.explainLabel.TabIndex = 2;
            this.explainLabel.Text = "MediDent е ново поколение софтуер за управление на работата в стоматологичната п" +
                "рактика.  Въпроси и коментари можете да изпращате на support@medident.example";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(204, 35);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(31, 13);
            this.versionLabel.TabIndex = 1;
            this.versionLabel.Text = "2008";
            // 
            // mediDentLabel
            // 
            this.mediDentLabel.AutoSize = true;
            this.mediDentLabel.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mediDentLabel.Location = new System.Drawing.Point(81, 16);
            this.mediDentLabel.Name = "mediDentLabel";
            this.mediDentLabel.Size = new System.Drawing.Size(132, 32);
            this.mediDentLabel.TabIndex = 0;
            this.mediDentLabel.Text = "MediDent";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(256, 245);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // checkForUpdatesButton
            // 
            this.checkForUpdatesButton.Location = new System.Drawing.Point(12, 245);
            this.checkForUpdatesButton.Name = "checkForUpdatesButton";
            this.checkForUpdatesButton.Size = new System.Drawing.Size(176, 23);
            this.checkForUpdatesButton.TabIndex = 5;
            this.checkForUpdatesButton.Text = "Проверка за нови версии...";
            this.checkForUpdatesButton.UseVisualStyleBackColor = true;
            this.checkForUpdatesButton.Click += new System.EventHandler(this.checkForUpdatesButton_Click);
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 280);
            this.Controls.Add(this.checkForUpdatesButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AboutForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label explainLabel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Label mediDentLabel;
        private System.Windows.Forms.LinkLabel siteLabel;
        private System.Windows.Forms.Label copyrightLabel;
        private System.Windows.Forms.Button checkForUpdatesButton;
    }
}
