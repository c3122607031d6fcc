namespace SelmeNia
{
    partial class WorktimeItemDetailsForm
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
            this.workTimeForLabel = new System.Windows.Forms.Label();
            this.workingDayRadio = new System.Windows.Forms.RadioButton();
            this.nonWorkingDayRadio = new System.Windows.Forms.RadioButton();
            this.startTimeLabel = new System.Windows.Forms.Label();
            this.startHourList = new System.Windows.Forms.ComboBox();
            this.startMinuteList = new System.Windows.Forms.ComboBox();
            this.endWorktimeLabel = new System.Windows.Forms.Label();
            this.endMinuteList = new System.Windows.Forms.ComboBox();
            this.endHourList = new System.Windows.Forms.ComboBox();
            this.hasLunchBreakCheck = new System.Windows.Forms.CheckBox();
            this.lunchBreakGroup = new System.Windows.Forms.GroupBox();
            this.lunchBreakEndMinuteList = new System.Windows.Forms.ComboBox();
            this.lunchBreakEndHourList = new System.Windows.Forms.ComboBox();
            this.lunchBreakEndLabel = new System.Windows.Forms.Label();
            this.lunchBreakStartMinuteList = new System.Windows.Forms.ComboBox();
            this.lunchBreakStartHourList = new System.Windows.Forms.ComboBox();
            this.lunchBreakStartLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.validator = new System.Windows.Forms.ErrorProvider(this.components);
            this.lunchBreakGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.validator)).BeginInit();
            this.SuspendLayout();
            // 
            // workTimeForLabel
            // 
            this.workTimeForLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.workTimeForLabel.Location = new System.Drawing.Point(3, 9);
            this.workTimeForLabel.Name = "workTimeForLabel";
            this.workTimeForLabel.Size = new System.Drawing.Size(455, 50);
            this.workTimeForLabel.TabIndex = 0;
            this.workTimeForLabel.Text = "ddd";
            // 
            // workingDayRadio
            // 
            this.workingDayRadio.AutoSize = true;
            this.workingDayRadio.Checked = true;
            this.workingDayRadio.Location = new System.Drawing.Point(17, 53);
            this.workingDayRadio.Name = "workingDayRadio";
            this.workingDayRadio.Size = new System.Drawing.Size(76, 17);
            this.workingDayRadio.TabIndex = 1;
            this.workingDayRadio.TabStop = true;
            this.workingDayRadio.Text = "Работи се";
            this.workingDayRadio.UseVisualStyleBackColor = true;
            // 
            // nonWorkingDayRadio
            // 
            this.nonWorkingDayRadio.AutoSize = true;
            this.nonWorkingDayRadio.Location = new System.Drawing.Point(100, 53);
            this.nonWorkingDayRadio.Name = "nonWorkingDayRadio";
            this.nonWorkingDayRadio.Size = new System.Drawing.Size(92, 17);
            this.nonWorkingDayRadio.TabIndex = 2;
            this.nonWorkingDayRadio.TabStop = true;
            this.nonWorkingDayRadio.Text = "Не се работи";
            this.nonWorkingDayRadio.UseVisualStyleBackColor = true;
            // 
            // startTimeLabel
            // 
            this.startTimeLabel.AutoSize = true;
            this.startTimeLabel.Location = new System.Drawing.Point(44, 77);
            this.startTimeLabel.Name = "startTimeLabel";
            this.startTimeLabel.Size = new System.Drawing.Size(149, 13);
            this.startTimeLabel.TabIndex = 3;
            this.startTimeLabel.Text = "Начало на работното време";
            // 
            // startHourList
            // 
            this.startHourList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.startHourList.FormattingEnabled = true;
            this.startHourList.Location = new System.Drawing.Point(199, 74);
            this.startHourList.Name = "startHourList";
            this.startHourList.Size = new System.Drawing.Size(58, 21);
            this.startHourList.TabIndex = 4;
            // 
            // startMinuteList
            // 
            this.startMinuteList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.startMinuteList.FormattingEnabled = true;
            this.startMinuteList.Location = new System.Drawing.Point(276, 74);
            this.startMinuteList.Name = "startMinuteList";
            this.startMinuteList.Size = new System.Drawing.Size(58, 21);
            this.startMinuteList.TabIndex = 5;
            // 
            // endWorktimeLabel
            // 
            this.endWorktimeLabel.AutoSize = true;
            this.endWorktimeLabel.Location = new System.Drawing.Point(44, 112);
            this.endWorktimeLabel.Name = "endWorktimeLabel";
            this.endWorktimeLabel.Size = new System.Drawing.Size(137, 13);
            this.endWorktimeLabel.TabIndex = 6;
            this.endWorktimeLabel.Text = "Край на работното време";
            // 
            // endMinuteList
            // 
            this.endMinuteList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.endMinuteList.FormattingEnabled = true;
            this.endMinuteList.Location = new System.Drawing.Point(276, 109);
            this.endMinuteList.Name = "endMinuteList";
            this.endMinuteList.Size = new System.Drawing.Size(58, 21);
            this.endMinuteList.TabIndex = 8;
            // 
            // endHourList
            // 
            this.endHourList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.endHourList.FormattingEnabled = true;
            this.endHourList.Location = new System.Drawing.Point(199, 109);
            this.endHourList.Name = "endHourList";
            this.endHourList.Size = new System.Drawing.Size(58, 21);
            this.endHourList.TabIndex = 7;
            // 
            // hasLunchBreakCheck
            // 
            this.hasLunchBreakCheck.AutoSize = true;
            this.hasLunchBreakCheck.Location = new System.Drawing.Point(47, 150);
            this.hasLunchBreakCheck.Name = "hasLunchBreakCheck";
            this.hasLunchBreakCheck.Size = new System.Drawing.Size(215, 17);
            this.hasLunchBreakCheck.TabIndex = 9;
            this.hasLunchBreakCheck.Text = "Маркирайте ако има обедна почивка";
            this.hasLunchBreakCheck.UseVisualStyleBackColor = true;
            // 
            // lunchBreakGroup
            // 
            this.lunchBreakGroup.Controls.Add(this.lunchBreakEndMinuteList);
            this.lunchBreakGroup.Controls.Add(this.lunchBreakEndHourList);
            this.lunchBreakGroup.Controls.Add(this.lunchBreakEndLabel);
            this.lunchBreakGroup.Controls.Add(this.lunchBreakStartMinuteList);
            this.lunchBreakGroup.Controls.Add(this.lunchBreakStartHourList);
            this.lunchBreakGroup.Controls.Add(this.lunchBreakStartLabel);
            this.lunchBreakGroup.Location = new System.Drawing.Point(100, 174);
            this.lunchBreakGroup.Name = "lunchBreakGroup";
            this.lunchBreakGroup.Size = new System.Drawing.Size(358, 105);
            this.lunchBreakGroup.TabIndex = 10;
            this.lunchBreakGroup.TabStop = false;
            this.lunchBreakGroup.Text = "Начало и край за обедна почивка";
            // 
            // lunchBreakEndMinuteList
            // 
            this.lunchBreakEndMinuteList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lunchBreakEndMinuteList.FormattingEnabled = true;
            this.lunchBreakEndMinuteList.Location = new System.Drawing.Point(271, 68);
            this.lunchBreakEndMinuteList.Name = "lunchBreakEndMinuteList";
            this.lunchBreakEndMinuteList.Size = new System.Drawing.Size(58, 21);
            this.lunchBreakEndMinuteList.TabIndex = 21;
            // 
            // lunchBreakEndHourList
            // 
            this.lunchBreakEndHourList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lunchBreakEndHourList.FormattingEnabled = true;
            this.lunchBreakEndHourList.Location = new System.Drawing.Point(194, 68);
            this.lunchBreakEndHourList.Name = "lunchBreakEndHourList";
            this.lunchBreakEndHourList.Size = new System.Drawing.Size(58, 21);
            this.lunchBreakEndHourList.TabIndex = 20;
            // 
            // lunchBreakEndLabel
            // 
            this.lunchBreakEndLabel.AutoSize = true;
            this.lunchBreakEndLabel.Location = new System.Drawing.Point(39, 71);
            this.lunchBreakEndLabel.Name = "lunchBreakEndLabel";
            this.lunchBreakEndLabel.Size = new System.Drawing.Size(102, 13);
            this.lunchBreakEndLabel.TabIndex = 19;
            this.lunchBreakEndLabel.Text = "Край на почивката";
            // 
            // lunchBreakStartMinuteList
            // 
            this.lunchBreakStartMinuteList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lunchBreakStartMinuteList.FormattingEnabled = true;
            this.lunchBreakStartMinuteList.Location = new System.Drawing.Point(271, 33);
            this.lunchBreakStartMinuteList.Name = "lunchBreakStartMinuteList";
            this.lunchBreakStartMinuteList.Size = new System.Drawing.Size(58, 21);
            this.lunchBreakStartMinuteList.TabIndex = 18;
            // 
            // lunchBreakStartHourList
            // 
            this.lunchBreakStartHourList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lunchBreakStartHourList.FormattingEnabled = true;
            this.lunchBreakStartHourList.Location = new System.Drawing.Point(194, 33);
            this.lunchBreakStartHourList.Name = "lunchBreakStartHourList";
            this.lunchBreakStartHourList.Size = new System.Drawing.Size(58, 21);
            this.lunchBreakStartHourList.TabIndex = 17;
            // 
            // lunchBreakStartLabel
            // 
            this.lunchBreakStartLabel.AutoSize = true;
            this.lunchBreakStartLabel.Location = new System.Drawing.Point(39, 36);
            this.lunchBreakStartLabel.Name = "lunchBreakStartLabel";
            this.lunchBreakStartLabel.Size = new System.Drawing.Size(114, 13);
            this.lunchBreakStartLabel.TabIndex = 16;
            this.lunchBreakStartLabel.Text = "Начало на почивката";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(294, 290);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 39);
            this.okButton.TabIndex = 11;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(375, 290);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 39);
            this.cancelButton.TabIndex = 12;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // validator
            // 
            this.validator.ContainerControl = this;
            // 
            // WorktimeItemDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 338);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.lunchBreakGroup);
            this.Controls.Add(this.hasLunchBreakCheck);
            this.Controls.Add(this.endMinuteList);
            this.Controls.Add(this.endHourList);
            this.Controls.Add(this.endWorktimeLabel);
            this.Controls.Add(this.startMinuteList);
            this.Controls.Add(this.startHourList);
            this.Controls.Add(this.startTimeLabel);
            this.Controls.Add(this.nonWorkingDayRadio);
            this.Controls.Add(this.workingDayRadio);
            this.Controls.Add(this.workTimeForLabel);
            this.Name = "WorktimeItemDetailsForm";
            this.ShowInTaskbar = false;
            this.Text = "Детайли за работното време";
            this.lunchBreakGroup.ResumeLayout(false);
            this.lunchBreakGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.validator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label workTimeForLabel;
        private System.Windows.Forms.RadioButton workingDayRadio;
        private System.Windows.Forms.RadioButton nonWorkingDayRadio;
        private System.Windows.Forms.Label startTimeLabel;
        private System.Windows.Forms.ComboBox startHourList;
        private System.Windows.Forms.ComboBox startMinuteList;
        private System.Windows.Forms.Label endWorktimeLabel;
        private System.Windows.Forms.ComboBox endMinuteList;
        private System.Windows.Forms.ComboBox endHourList;
        private System.Windows.Forms.CheckBox hasLunchBreakCheck;
        private System.Windows.Forms.GroupBox lunchBreakGroup;
        private System.Windows.Forms.ComboBox lunchBreakEndMinuteList;
        private System.Windows.Forms.ComboBox lunchBreakEndHourList;
        private System.Windows.Forms.Label lunchBreakEndLabel;
        private System.Windows.Forms.ComboBox lunchBreakStartMinuteList;
        private System.Windows.Forms.ComboBox lunchBreakStartHourList;
        private System.Windows.Forms.Label lunchBreakStartLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ErrorProvider validator;
    }
}
