namespace SelmeNia {
    partial class DentistPeriodByTimeController {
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
            this.fromLabel = new System.Windows.Forms.Label();
            this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
            this.toDatePicker = new System.Windows.Forms.DateTimePicker();
            this.toLabel = new System.Windows.Forms.Label();
            this.periodLabel = new System.Windows.Forms.Label();
            this.dentistLabel = new System.Windows.Forms.Label();
            this.dentistList = new System.Windows.Forms.ComboBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.statusFilterLabel = new System.Windows.Forms.Label();
            this.statusList = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point(13, 27);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(20, 13);
            this.fromLabel.TabIndex = 0;
            this.fromLabel.Text = "От";
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.Location = new System.Drawing.Point(40, 23);
            this.fromDatePicker.Name = "fromDatePicker";
            this.fromDatePicker.Size = new System.Drawing.Size(152, 20);
            this.fromDatePicker.TabIndex = 1;
            // 
            // toDatePicker
            // 
            this.toDatePicker.Location = new System.Drawing.Point(225, 22);
            this.toDatePicker.Name = "toDatePicker";
            this.toDatePicker.Size = new System.Drawing.Size(152, 20);
            this.toDatePicker.TabIndex = 2;
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(198, 25);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(22, 13);
            this.toLabel.TabIndex = 3;
            this.toLabel.Text = "До";
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.Location = new System.Drawing.Point(2, 3);
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(116, 13);
            this.periodLabel.TabIndex = 4;
            this.periodLabel.Text = "Период на справката";
            // 
            // dentistLabel
            // 
            this.dentistLabel.AutoSize = true;
            this.dentistLabel.Location = new System.Drawing.Point(5, 54);
            this.dentistLabel.Name = "dentistLabel";
            this.dentistLabel.Size = new System.Drawing.Size(67, 13);
            this.dentistLabel.TabIndex = 5;
            this.dentistLabel.Text = "Стоматолог";
            // 
            // dentistList
            // 
            this.dentistList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dentistList.FormattingEnabled = true;
            this.dentistList.Location = new System.Drawing.Point(79, 50);
            this.dentistList.Name = "dentistList";
            this.dentistList.Size = new System.Drawing.Size(298, 21);
            this.dentistList.TabIndex = 6;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(79, 121);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(175, 38);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "Генерирай справката...";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(260, 121);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(118, 38);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // statusFilterLabel
            // 
            this.statusFilterLabel.Location = new System.Drawing.Point(5, 82);
            this.statusFilterLabel.Name = "statusFilterLabel";
            this.statusFilterLabel.Size = new System.Drawing.Size(67, 42);
            this.statusFilterLabel.TabIndex = 9;
            this.statusFilterLabel.Text = "Статус на посещението";
            // 
            // statusList
            // 
            this.statusList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusList.FormattingEnabled = true;
            this.statusList.Location = new System.Drawing.Point(79, 82);
            this.statusList.Name = "statusList";
            this.statusList.Size = new System.Drawing.Size(298, 21);
            this.statusList.TabIndex = 10;
            // 
            // DentistPeriodByTimeController
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(411, 183);
            this.Controls.Add(this.statusList);
            this.Controls.Add(this.statusFilterLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.dentistList);
            this.Controls.Add(this.dentistLabel);
            this.Controls.Add(this.periodLabel);
            this.Controls.Add(this.toLabel);
            this.Controls.Add(this.toDatePicker);
            this.Controls.Add(this.fromDatePicker);
            this.Controls.Add(this.fromLabel);
            this.Name = "DentistPeriodByTimeController";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Справка за извършени дейности";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.DateTimePicker fromDatePicker;
        private System.Windows.Forms.DateTimePicker toDatePicker;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.Label periodLabel;
        private System.Windows.Forms.Label dentistLabel;
        private System.Windows.Forms.ComboBox dentistList;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label statusFilterLabel;
        private System.Windows.Forms.ComboBox statusList;
    }
}
