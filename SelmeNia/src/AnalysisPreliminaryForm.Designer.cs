namespace SelmeNia
{
    partial class AnalysisPreliminaryForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.analysisTypeLabel = new System.Windows.Forms.Label();
            this.analysisTypeList = new System.Windows.Forms.ComboBox();
            this.radiographLabel = new System.Windows.Forms.Label();
            this.radiographList = new System.Windows.Forms.ComboBox();
            this.openRadiographButton = new System.Windows.Forms.Button();
            this.addRadiographButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // analysisTypeLabel
            // 
            this.analysisTypeLabel.AutoSize = true;
            this.analysisTypeLabel.Location = new System.Drawing.Point(13, 13);
            this.analysisTypeLabel.Name = "analysisTypeLabel";
            this.analysisTypeLabel.Size = new System.Drawing.Size(86, 13);
            this.analysisTypeLabel.TabIndex = 0;
            this.analysisTypeLabel.Text = "Тип на анализа";
            // 
            // analysisTypeList
            // 
            this.analysisTypeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.analysisTypeList.FormattingEnabled = true;
            this.analysisTypeList.Location = new System.Drawing.Point(116, 10);
            this.analysisTypeList.Name = "analysisTypeList";
            this.analysisTypeList.Size = new System.Drawing.Size(294, 21);
            this.analysisTypeList.TabIndex = 1;
            // 
            // radiographLabel
            // 
            this.radiographLabel.AutoSize = true;
            this.radiographLabel.Location = new System.Drawing.Point(13, 48);
            this.radiographLabel.Name = "radiographLabel";
            this.radiographLabel.Size = new System.Drawing.Size(91, 13);
            this.radiographLabel.TabIndex = 2;
            this.radiographLabel.Text = "Рентгенография";
            // 
            // radiographList
            // 
            this.radiographList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.radiographList.FormattingEnabled = true;
            this.radiographList.Location = new System.Drawing.Point(116, 44);
            this.radiographList.Name = "radiographList";
            this.radiographList.Size = new System.Drawing.Size(231, 21);
            this.radiographList.TabIndex = 3;
            // 
            // openRadiographButton
            // 
            this.openRadiographButton.Location = new System.Drawing.Point(353, 42);
            this.openRadiographButton.Name = "openRadiographButton";
            this.openRadiographButton.Size = new System.Drawing.Size(25, 23);
            this.openRadiographButton.TabIndex = 4;
            this.openRadiographButton.Text = "...";
            this.toolTip1.SetToolTip(this.openRadiographButton, "Преглед на рентгенографията");
            this.openRadiographButton.UseVisualStyleBackColor = true;
            this.openRadiographButton.Click += new System.EventHandler(this.openRadiographButton_Click);
            // 
            // addRadiographButton
            // 
            this.addRadiographButton.Location = new System.Drawing.Point(384, 42);
            this.addRadiographButton.Name = "addRadiographButton";
            this.addRadiographButton.Size = new System.Drawing.Size(26, 23);
            this.addRadiographButton.TabIndex = 5;
            this.addRadiographButton.Text = "+";
            this.toolTip1.SetToolTip(this.addRadiographButton, "Нова рентгенография");
            this.addRadiographButton.UseVisualStyleBackColor = true;
            this.addRadiographButton.Click += new System.EventHandler(this.addRadiographButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(253, 86);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(334, 86);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // AnalysisPreliminaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 121);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.addRadiographButton);
            this.Controls.Add(this.openRadiographButton);
            this.Controls.Add(this.radiographList);
            this.Controls.Add(this.radiographLabel);
            this.Controls.Add(this.analysisTypeList);
            this.Controls.Add(this.analysisTypeLabel);
            this.Name = "AnalysisPreliminaryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Изберете тип на анализа и рентгенография";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label analysisTypeLabel;
        private System.Windows.Forms.ComboBox analysisTypeList;
        private System.Windows.Forms.Label radiographLabel;
        private System.Windows.Forms.ComboBox radiographList;
        private System.Windows.Forms.Button openRadiographButton;
        private System.Windows.Forms.Button addRadiographButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
