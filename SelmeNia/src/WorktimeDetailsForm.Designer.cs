namespace SelmeNia
{
    partial class WorktimeDetailsForm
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
            this.topPanel = new System.Windows.Forms.Panel();
            this.remarkLabel = new System.Windows.Forms.Label();
            this.editWorktimeItemsButton = new System.Windows.Forms.Button();
            this.oddEvenDaysRadio = new System.Windows.Forms.RadioButton();
            this.worktimeTypeLabel = new System.Windows.Forms.Label();
            this.dayOfWeekRadio = new System.Windows.Forms.RadioButton();
            this.worktimeOfLabel = new System.Windows.Forms.Label();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.restDayPanel = new System.Windows.Forms.Panel();
            this.sundayCheck = new System.Windows.Forms.CheckBox();
            this.saturdayCheck = new System.Windows.Forms.CheckBox();
            this.fridayCheck = new System.Windows.Forms.CheckBox();
            this.thursdayCheck = new System.Windows.Forms.CheckBox();
            this.wednesdayCheck = new System.Windows.Forms.CheckBox();
            this.tuesdayCheck = new System.Windows.Forms.CheckBox();
            this.mondayCheck = new System.Windows.Forms.CheckBox();
            this.restDaysLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.itemsList = new System.Windows.Forms.ListView();
            this.dayHeader = new System.Windows.Forms.ColumnHeader();
            this.isWorkingDay = new System.Windows.Forms.ColumnHeader();
            this.workFrom = new System.Windows.Forms.ColumnHeader();
            this.workTo = new System.Windows.Forms.ColumnHeader();
            this.lunchBreak = new System.Windows.Forms.ColumnHeader();
            this.breakFrom = new System.Windows.Forms.ColumnHeader();
            this.breakTo = new System.Windows.Forms.ColumnHeader();
            this.topPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.restDayPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.White;
            this.topPanel.Controls.Add(this.remarkLabel);
            this.topPanel.Controls.Add(this.editWorktimeItemsButton);
            this.topPanel.Controls.Add(this.oddEvenDaysRadio);
            this.topPanel.Controls.Add(this.worktimeTypeLabel);
            this.topPanel.Controls.Add(this.dayOfWeekRadio);
            this.topPanel.Controls.Add(this.worktimeOfLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(645, 95);
            this.topPanel.TabIndex = 0;
            // 
            // remarkLabel
            // 
            this.remarkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.remarkLabel.Location = new System.Drawing.Point(10, 52);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Size = new System.Drawing.Size(426, 40);
            this.remarkLabel.TabIndex = 5;
            this.remarkLabel.Text = "Можете да редактирате няколко дни едновременно като ги селектирате с мишката док" +
    "ато държите натиснат клавиша CTRL";
            // 
            // editWorktimeItemsButton
            // 
            this.editWorktimeItemsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.editWorktimeItemsButton.Location = new System.Drawing.Point(442, 39);
            this.editWorktimeItemsButton.Name = "editWorktimeItemsButton";
            this.editWorktimeItemsButton.Size = new System.Drawing.Size(191, 48);
            this.editWorktimeItemsButton.TabIndex = 4;
            this.editWorktimeItemsButton.Text = "Редакция на избраните...";
            this.editWorktimeItemsButton.UseVisualStyleBackColor = true;
            this.editWorktimeItemsButton.Click += new System.EventHandler(this.editWorktimeItemsButton_Click);
            // 
            // oddEvenDaysRadio
            // 
            this.oddEvenDaysRadio.AutoSize = true;
            this.oddEvenDaysRadio.Location = new System.Drawing.Point(301, 32);
            this.oddEvenDaysRadio.Name = "oddEvenDaysRadio";
            this.oddEvenDaysRadio.Size = new System.Drawing.Size(135, 17);
            this.oddEvenDaysRadio.TabIndex = 3;
            this.oddEvenDaysRadio.Text = "Четни / Нечетни дати";
            this.oddEvenDaysRadio.UseVisualStyleBackColor = true;
            // 
            // worktimeTypeLabel
            // 
            this.worktimeTypeLabel.AutoSize = true;
            this.worktimeTypeLabel.Location = new System.Drawing.Point(7, 33);
            this.worktimeTypeLabel.Name = "worktimeTypeLabel";
            this.worktimeTypeLabel.Size = new System.Drawing.Size(173, 13);
            this.worktimeTypeLabel.TabIndex = 2;
            this.worktimeTypeLabel.Text = "Работното време е базирано на:";
            // 
            // dayOfWeekRadio
            // 
            this.dayOfWeekRadio.AutoSize = true;
            this.dayOfWeekRadio.Checked = true;
            this.dayOfWeekRadio.Location = new System.Drawing.Point(186, 32);
            this.dayOfWeekRadio.Name = "dayOfWeekRadio";
            this.dayOfWeekRadio.Size = new System.Drawing.Size(118, 17);
            this.dayOfWeekRadio.TabIndex = 1;
            this.dayOfWeekRadio.TabStop = true;
            this.dayOfWeekRadio.Text = "Ден от седмицата";
            this.dayOfWeekRadio.UseVisualStyleBackColor = true;
            // 
            // worktimeOfLabel
            // 
            this.worktimeOfLabel.AutoSize = true;
            this.worktimeOfLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.worktimeOfLabel.Location = new System.Drawing.Point(3, 9);
            this.worktimeOfLabel.Name = "worktimeOfLabel";
            this.worktimeOfLabel.Size = new System.Drawing.Size(51, 20);
            this.worktimeOfLabel.TabIndex = 0;
            this.worktimeOfLabel.Text = "label1";
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.Controls.Add(this.restDayPanel);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Controls.Add(this.okButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 263);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(645, 81);
            this.bottomPanel.TabIndex = 1;
            // 
            // restDayPanel
            // 
            this.restDayPanel.Controls.Add(this.sundayCheck);
            this.restDayPanel.Controls.Add(this.saturdayCheck);
            this.restDayPanel.Controls.Add(this.fridayCheck);
            this.restDayPanel.Controls.Add(this.thursdayCheck);
            this.restDayPanel.Controls.Add(this.wednesdayCheck);
            this.restDayPanel.Controls.Add(this.tuesdayCheck);
            this.restDayPanel.Controls.Add(this.mondayCheck);
            this.restDayPanel.Controls.Add(this.restDaysLabel);
            this.restDayPanel.Location = new System.Drawing.Point(4, 4);
            this.restDayPanel.Name = "restDayPanel";
            this.restDayPanel.Size = new System.Drawing.Size(476, 74);
            this.restDayPanel.TabIndex = 2;
            // 
            // sundayCheck
            // 
            this.sundayCheck.AutoSize = true;
            this.sundayCheck.Location = new System.Drawing.Point(96, 51);
            this.sundayCheck.Name = "sundayCheck";
            this.sundayCheck.Size = new System.Drawing.Size(64, 17);
            this.sundayCheck.TabIndex = 7;
            this.sundayCheck.Tag = "7";
            this.sundayCheck.Text = "Неделя";
            this.sundayCheck.UseVisualStyleBackColor = true;
            // 
            // saturdayCheck
            // 
            this.saturdayCheck.AutoSize = true;
            this.saturdayCheck.Location = new System.Drawing.Point(247, 28);
            this.saturdayCheck.Name = "saturdayCheck";
            this.saturdayCheck.Size = new System.Drawing.Size(63, 17);
            this.saturdayCheck.TabIndex = 6;
            this.saturdayCheck.Tag = "6";
            this.saturdayCheck.Text = "Събота";
            this.saturdayCheck.UseVisualStyleBackColor = true;
            // 
            // fridayCheck
            // 
            this.fridayCheck.AutoSize = true;
            this.fridayCheck.Location = new System.Drawing.Point(182, 28);
            this.fridayCheck.Name = "fridayCheck";
            this.fridayCheck.Size = new System.Drawing.Size(58, 17);
            this.fridayCheck.TabIndex = 5;
            this.fridayCheck.Tag = "5";
            this.fridayCheck.Text = "Петък";
            this.fridayCheck.UseVisualStyleBackColor = true;
            // 
            // thursdayCheck
            // 
            this.thursdayCheck.AutoSize = true;
            this.thursdayCheck.Location = new System.Drawing.Point(96, 28);
            this.thursdayCheck.Name = "thursdayCheck";
            this.thursdayCheck.Size = new System.Drawing.Size(82, 17);
            this.thursdayCheck.TabIndex = 4;
            this.thursdayCheck.Tag = "4";
            this.thursdayCheck.Text = "Четвъртък";
            this.thursdayCheck.UseVisualStyleBackColor = true;
            // 
            // wednesdayCheck
            // 
            this.wednesdayCheck.AutoSize = true;
            this.wednesdayCheck.Location = new System.Drawing.Point(247, 5);
            this.wednesdayCheck.Name = "wednesdayCheck";
            this.wednesdayCheck.Size = new System.Drawing.Size(57, 17);
            this.wednesdayCheck.TabIndex = 3;
            this.wednesdayCheck.Tag = "3";
            this.wednesdayCheck.Text = "Сряда";
            this.wednesdayCheck.UseVisualStyleBackColor = true;
            // 
            // tuesdayCheck
            // 
            this.tuesdayCheck.AutoSize = true;
            this.tuesdayCheck.Location = new System.Drawing.Point(182, 5);
            this.tuesdayCheck.Name = "tuesdayCheck";
            this.tuesdayCheck.Size = new System.Drawing.Size(68, 17);
            this.tuesdayCheck.TabIndex = 2;
            this.tuesdayCheck.Tag = "2";
            this.tuesdayCheck.Text = "Вторник";
            this.tuesdayCheck.UseVisualStyleBackColor = true;
            // 
            // mondayCheck
            // 
            this.mondayCheck.AutoSize = true;
            this.mondayCheck.Location = new System.Drawing.Point(96, 5);
            this.mondayCheck.Name = "mondayCheck";
            this.mondayCheck.Size = new System.Drawing.Size(88, 17);
            this.mondayCheck.TabIndex = 1;
            this.mondayCheck.Tag = "1";
            this.mondayCheck.Text = "Понеделник";
            this.mondayCheck.UseVisualStyleBackColor = true;
            // 
            // restDaysLabel
            // 
            this.restDaysLabel.AutoSize = true;
            this.restDaysLabel.Location = new System.Drawing.Point(6, 6);
            this.restDaysLabel.Name = "restDaysLabel";
            this.restDaysLabel.Size = new System.Drawing.Size(89, 13);
            this.restDaysLabel.TabIndex = 0;
            this.restDaysLabel.Text = "Почивни дни са:";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(567, 32);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 37);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Отказ";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(486, 32);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 37);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // itemsList
            // 
            this.itemsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dayHeader,
            this.isWorkingDay,
            this.workFrom,
            this.workTo,
            this.lunchBreak,
            this.breakFrom,
            this.breakTo});
            this.itemsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsList.FullRowSelect = true;
            this.itemsList.Location = new System.Drawing.Point(0, 95);
            this.itemsList.Name = "itemsList";
            this.itemsList.ShowGroups = false;
            this.itemsList.Size = new System.Drawing.Size(645, 168);
            this.itemsList.TabIndex = 2;
            this.itemsList.UseCompatibleStateImageBehavior = false;
            this.itemsList.View = System.Windows.Forms.View.Details;
            this.itemsList.SelectedIndexChanged += new System.EventHandler(this.itemsList_SelectedIndexChanged);
            // 
            // dayHeader
            // 
            this.dayHeader.Text = "Ден";
            this.dayHeader.Width = 130;
            // 
            // isWorkingDay
            // 
            this.isWorkingDay.Text = "Работен ден";
            this.isWorkingDay.Width = 80;
            // 
            // workFrom
            // 
            this.workFrom.Text = "Начало";
            // 
            // workTo
            // 
            this.workTo.Text = "Край";
            // 
            // lunchBreak
            // 
            this.lunchBreak.Text = "Обедна Почивка";
            this.lunchBreak.Width = 120;
            // 
            // breakFrom
            // 
            this.breakFrom.Text = "Почивка от";
            this.breakFrom.Width = 71;
            // 
            // breakTo
            // 
            this.breakTo.Text = "Почивка до";
            this.breakTo.Width = 75;
            // 
            // WorktimeDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 344);
            this.Controls.Add(this.itemsList);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "WorktimeDetailsForm";
            this.ShowInTaskbar = false;
            this.Text = "Работно време";
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.restDayPanel.ResumeLayout(false);
            this.restDayPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Label worktimeOfLabel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.ListView itemsList;
        private System.Windows.Forms.ColumnHeader dayHeader;
        private System.Windows.Forms.ColumnHeader isWorkingDay;
        private System.Windows.Forms.ColumnHeader workFrom;
        private System.Windows.Forms.ColumnHeader workTo;
        private System.Windows.Forms.ColumnHeader lunchBreak;
        private System.Windows.Forms.ColumnHeader breakFrom;
        private System.Windows.Forms.ColumnHeader breakTo;
        private System.Windows.Forms.RadioButton oddEvenDaysRadio;
        private System.Windows.Forms.Label worktimeTypeLabel;
        private System.Windows.Forms.RadioButton dayOfWeekRadio;
        private System.Windows.Forms.Panel restDayPanel;
        private System.Windows.Forms.CheckBox sundayCheck;
        private System.Windows.Forms.CheckBox saturdayCheck;
        private System.Windows.Forms.CheckBox fridayCheck;
        private System.Windows.Forms.CheckBox thursdayCheck;
        private System.Windows.Forms.CheckBox wednesdayCheck;
        private System.Windows.Forms.CheckBox tuesdayCheck;
        private System.Windows.Forms.CheckBox mondayCheck;
        private System.Windows.Forms.Label restDaysLabel;
        private System.Windows.Forms.Button editWorktimeItemsButton;
        private System.Windows.Forms.Label remarkLabel;
    }
}
