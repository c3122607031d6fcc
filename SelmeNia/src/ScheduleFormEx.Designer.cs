using Calendar;
namespace SelmeNia
{
    partial class ScheduleFormEx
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
            this.scheduleList = new DayView();
            DrawTool drawTool1 = new DrawTool();
            BusinessObjects.Dentist dentist1 = new BusinessObjects.Dentist();
            BusinessObjects.DentistHIDetails dentistHIDetails1 = new BusinessObjects.DentistHIDetails();
            BusinessObjects.Worktime worktime1 = new BusinessObjects.Worktime();
            this.schedulePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newPatientAssignmentItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showPatientFileItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.newAssignmentItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assignmentDetailsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteAssignmentItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topPanel = new System.Windows.Forms.Panel();
            this.minutesLabel = new System.Windows.Forms.Label();
            this.minutesList = new System.Windows.Forms.ComboBox();
            this.discretionLabel = new System.Windows.Forms.Label();
            this.dentistLabel = new System.Windows.Forms.Label();
            this.scheduleLabel = new System.Windows.Forms.Label();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.nextMonthCalendar = new System.Windows.Forms.MonthCalendar();
            this.thisMonthCalendar = new System.Windows.Forms.MonthCalendar();
            this.pastMonthCalendar = new System.Windows.Forms.MonthCalendar();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.standardScheduleButton = new System.Windows.Forms.Button();
            this.weekScheduleButton = new System.Windows.Forms.Button();
            this.saveRemarksButton = new System.Windows.Forms.Button();
            this.commonRemarksText = new System.Windows.Forms.TextBox();
            this.commonRemarksLabel = new System.Windows.Forms.Label();
            this.splitter = new System.Windows.Forms.Splitter();
            this.schedulePopupMenu.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // scheduleList
            // 
            drawTool1.DayView = this.scheduleList;
            this.scheduleList.ActiveTool = drawTool1;
            this.scheduleList.AllowDrop = true;
            this.scheduleList.AllowInplaceEditing = false;
            this.scheduleList.AllowNew = false;
            this.scheduleList.ContextMenuStrip = this.schedulePopupMenu;
            dentist1.Active = true;
            dentist1.Deleted = false;
            dentist1.DentistId = 0;
            dentist1.FirstName = null;
            dentistHIDetails1.Apartment = null;
            dentistHIDetails1.Area = null;
            dentistHIDetails1.Bank = null;
            dentistHIDetails1.BIC = null;
            dentistHIDetails1.Block = null;
            dentistHIDetails1.Bulstat = null;
            dentistHIDetails1.City = null;
            dentistHIDetails1.CivilId = null;
            dentistHIDetails1.DentistHIDetailsId = 0;
            dentistHIDetails1.DentistId = 0;
            dentistHIDetails1.Entrance = null;
            dentistHIDetails1.Floor = null;
            dentistHIDetails1.HealthOrgName = null;
            dentistHIDetails1.IBAN = null;
            dentistHIDetails1.Identity = 0;
            dentistHIDetails1.LPK = null;
            dentistHIDetails1.Municipality = null;
            dentistHIDetails1.PidpSidpCode = null;
            dentistHIDetails1.Quarter = null;
            dentistHIDetails1.RegNumber = null;
            dentistHIDetails1.Street = null;
            dentistHIDetails1.StreetNumber = null;
            dentist1.HIDetails = dentistHIDetails1;
            dentist1.Identity = 0;
            dentist1.IsResource = false;
            dentist1.LastName = null;
            dentist1.LicenseKey = null;
            dentist1.MiddleName = null;
            dentist1.PictureFile = null;
            dentist1.Title = null;
            worktime1.DBWorktimeType = 0;
            worktime1.DentistId = 0;
            worktime1.RestDayString = null;
            worktime1.WorktimeId = 0;
            dentist1.Worktime = worktime1;
            this.scheduleList.Dentist = dentist1;
            this.scheduleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scheduleList.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.scheduleList.HalfHourHeight = 25;
            this.scheduleList.Location = new System.Drawing.Point(237, 53);
            this.scheduleList.Name = "scheduleList";
            this.scheduleList.RowsPerHour = 2;
            this.scheduleList.SelectionEnd = new System.DateTime(((long)(0)));
            this.scheduleList.SelectionStart = new System.DateTime(((long)(0)));
            this.scheduleList.Size = new System.Drawing.Size(540, 475);
            this.scheduleList.StartDate = new System.DateTime(((long)(0)));
            this.scheduleList.TabIndex = 3;
            this.scheduleList.Text = "dayView1";
            this.scheduleList.DoubleClick += new System.EventHandler(this.scheduleList_DoubleClick);
            this.scheduleList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scheduleList_MouseDown);
            this.scheduleList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scheduleList_MouseUp);
            // 
            // schedulePopupMenu
            // 
            this.schedulePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newPatientAssignmentItem,
            this.showPatientFileItem,
            this.toolStripSeparator2,
            this.newAssignmentItem,
            this.assignmentDetailsItem,
            this.toolStripSeparator1,
            this.deleteAssignmentItem});
            this.schedulePopupMenu.Name = "schedulePopupMenu";
            this.schedulePopupMenu.Size = new System.Drawing.Size(268, 126);
            this.schedulePopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.schedulePopupMenu_Opening);
            // 
            // newPatientAssignmentItem
            // 
            this.newPatientAssignmentItem.Name = "newPatientAssignmentItem";
            this.newPatientAssignmentItem.Size = new System.Drawing.Size(267, 22);
            this.newPatientAssignmentItem.Text = "Ново посещение за този пациент...";
            this.newPatientAssignmentItem.Click += new System.EventHandler(this.newPatientAssignmentItem_Click);
            // 
            // showPatientFileItem
            // 
            this.showPatientFileItem.Name = "showPatientFileItem";
            this.showPatientFileItem.Size = new System.Drawing.Size(267, 22);
            this.showPatientFileItem.Text = "Картон на този пациент...";
            this.showPatientFileItem.Click += new System.EventHandler(this.showPatientFileItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(264, 6);
            // 
            // newAssignmentItem
            // 
            this.newAssignmentItem.Name = "newAssignmentItem";
            this.newAssignmentItem.Size = new System.Drawing.Size(267, 22);
            this.newAssignmentItem.Text = "Ново посещение...";
            this.newAssignmentItem.Click += new System.EventHandler(this.newAssignmentItem_Click);
            // 
            // assignmentDetailsItem
            // 
            this.assignmentDetailsItem.Name = "assignmentDetailsItem";
            this.assignmentDetailsItem.Size = new System.Drawing.Size(267, 22);
            this.assignmentDetailsItem.Text = "Детайли за посещението...";
            this.assignmentDetailsItem.Click += new System.EventHandler(this.assignmentDetailsItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(264, 6);
            // 
            // deleteAssignmentItem
            // 
            this.deleteAssignmentItem.Name = "deleteAssignmentItem";
            this.deleteAssignmentItem.Size = new System.Drawing.Size(267, 22);
            this.deleteAssignmentItem.Text = "Изтрий това посещение...";
            this.deleteAssignmentItem.Click += new System.EventHandler(this.deleteAssignmentItem_Click);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.minutesLabel);
            this.topPanel.Controls.Add(this.minutesList);
            this.topPanel.Controls.Add(this.discretionLabel);
            this.topPanel.Controls.Add(this.dentistLabel);
            this.topPanel.Controls.Add(this.scheduleLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(777, 53);
            this.topPanel.TabIndex = 0;
            // 
            // minutesLabel
            // 
            this.minutesLabel.AutoSize = true;
            this.minutesLabel.Location = new System.Drawing.Point(178, 29);
            this.minutesLabel.Name = "minutesLabel";
            this.minutesLabel.Size = new System.Drawing.Size(43, 13);
            this.minutesLabel.TabIndex = 4;
            this.minutesLabel.Text = "минути";
            // 
            // minutesList
            // 
            this.minutesList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.minutesList.FormattingEnabled = true;
            this.minutesList.Location = new System.Drawing.Point(123, 26);
            this.minutesList.Name = "minutesList";
            this.minutesList.Size = new System.Drawing.Size(49, 21);
            this.minutesList.TabIndex = 3;
            // 
            // discretionLabel
            // 
            this.discretionLabel.AutoSize = true;
            this.discretionLabel.Location = new System.Drawing.Point(13, 29);
            this.discretionLabel.Name = "discretionLabel";
            this.discretionLabel.Size = new System.Drawing.Size(84, 13);
            this.discretionLabel.TabIndex = 2;
            this.discretionLabel.Text = "Показвай през";
            // 
            // dentistLabel
            // 
            this.dentistLabel.AutoSize = true;
            this.dentistLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dentistLabel.Location = new System.Drawing.Point(120, 5);
            this.dentistLabel.Name = "dentistLabel";
            this.dentistLabel.Size = new System.Drawing.Size(52, 17);
            this.dentistLabel.TabIndex = 1;
            this.dentistLabel.Text = "label1";
            // 
            // scheduleLabel
            // 
            this.scheduleLabel.AutoSize = true;
            this.scheduleLabel.Location = new System.Drawing.Point(10, 7);
            this.scheduleLabel.Name = "scheduleLabel";
            this.scheduleLabel.Size = new System.Drawing.Size(104, 13);
            this.scheduleLabel.TabIndex = 0;
            this.scheduleLabel.Text = "Работен график на";
            // 
            // leftPanel
            // 
            this.leftPanel.Controls.Add(this.nextMonthCalendar);
            this.leftPanel.Controls.Add(this.thisMonthCalendar);
            this.leftPanel.Controls.Add(this.pastMonthCalendar);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 53);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(227, 475);
            this.leftPanel.TabIndex = 1;
            // 
            // nextMonthCalendar
            // 
            this.nextMonthCalendar.Dock = System.Windows.Forms.DockStyle.Top;
            this.nextMonthCalendar.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.nextMonthCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nextMonthCalendar.Location = new System.Drawing.Point(0, 324);
            this.nextMonthCalendar.Name = "nextMonthCalendar";
            this.nextMonthCalendar.ShowToday = false;
            this.nextMonthCalendar.ShowTodayCircle = false;
            this.nextMonthCalendar.TabIndex = 2;
            this.nextMonthCalendar.TabStop = false;
            // 
            // thisMonthCalendar
            // 
            this.thisMonthCalendar.Dock = System.Windows.Forms.DockStyle.Top;
            this.thisMonthCalendar.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.thisMonthCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.thisMonthCalendar.Location = new System.Drawing.Point(0, 162);
            this.thisMonthCalendar.Name = "thisMonthCalendar";
            this.thisMonthCalendar.TabIndex = 1;
            this.thisMonthCalendar.TabStop = false;
            // 
            // pastMonthCalendar
            // 
            this.pastMonthCalendar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pastMonthCalendar.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.pastMonthCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pastMonthCalendar.Location = new System.Drawing.Point(0, 0);
            this.pastMonthCalendar.MaxSelectionCount = 1;
            this.pastMonthCalendar.MinDate = new System.DateTime(1901, 1, 1, 0, 0, 0, 0);
            this.pastMonthCalendar.Name = "pastMonthCalendar";
            this.pastMonthCalendar.ShowToday = false;
            this.pastMonthCalendar.ShowTodayCircle = false;
            this.pastMonthCalendar.TabIndex = 0;
            this.pastMonthCalendar.TabStop = false;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.standardScheduleButton);
            this.bottomPanel.Controls.Add(this.weekScheduleButton);
            this.bottomPanel.Controls.Add(this.saveRemarksButton);
            this.bottomPanel.Controls.Add(this.commonRemarksText);
            this.bottomPanel.Controls.Add(this.commonRemarksLabel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 528);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(777, 145);
            this.bottomPanel.TabIndex = 2;
            // 
            // standardScheduleButton
            // 
            this.standardScheduleButton.Location = new System.Drawing.Point(120, 98);
            this.standardScheduleButton.Name = "standardScheduleButton";
            this.standardScheduleButton.Size = new System.Drawing.Size(116, 44);
            this.standardScheduleButton.TabIndex = 7;
            this.standardScheduleButton.Text = "Стандартен изглед";
            this.standardScheduleButton.UseVisualStyleBackColor = true;
            this.standardScheduleButton.Click += new System.EventHandler(this.standardScheduleButton_Click);
            // 
            // weekScheduleButton
            // 
            this.weekScheduleButton.Location = new System.Drawing.Point(12, 97);
            this.weekScheduleButton.Name = "weekScheduleButton";
            this.weekScheduleButton.Size = new System.Drawing.Size(101, 45);
            this.weekScheduleButton.TabIndex = 6;
            this.weekScheduleButton.Text = "Седмичен График";
            this.weekScheduleButton.UseVisualStyleBackColor = true;
            this.weekScheduleButton.Click += new System.EventHandler(this.weekScheduleButton_Click);
            // 
            // saveRemarksButton
            // 
            this.saveRemarksButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveRemarksButton.Enabled = false;
            this.saveRemarksButton.Location = new System.Drawing.Point(679, 97);
            this.saveRemarksButton.Name = "saveRemarksButton";
            this.saveRemarksButton.Size = new System.Drawing.Size(95, 45);
            this.saveRemarksButton.TabIndex = 5;
            this.saveRemarksButton.Text = "Запиши";
            this.saveRemarksButton.UseVisualStyleBackColor = true;
            this.saveRemarksButton.Click += new System.EventHandler(this.saveRemarksButton_Click);
            // 
            // commonRemarksText
            // 
            this.commonRemarksText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.commonRemarksText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.commonRemarksText.Location = new System.Drawing.Point(12, 27);
            this.commonRemarksText.MaxLength = 255;
            this.commonRemarksText.Multiline = true;
            this.commonRemarksText.Name = "commonRemarksText";
            this.commonRemarksText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.commonRemarksText.Size = new System.Drawing.Size(762, 64);
            this.commonRemarksText.TabIndex = 4;
            this.commonRemarksText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.commonRemarksText_KeyPress);
            // 
            // commonRemarksLabel
            // 
            this.commonRemarksLabel.AutoSize = true;
            this.commonRemarksLabel.Location = new System.Drawing.Point(12, 11);
            this.commonRemarksLabel.Name = "commonRemarksLabel";
            this.commonRemarksLabel.Size = new System.Drawing.Size(165, 13);
            this.commonRemarksLabel.TabIndex = 3;
            this.commonRemarksLabel.Text = "Общи забележки за тази дата:";
            // 
            // splitter
            // 
            this.splitter.Location = new System.Drawing.Point(227, 53);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(10, 475);
            this.splitter.TabIndex = 4;
            this.splitter.TabStop = false;
            // 
            // ScheduleFormEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 673);
            this.Controls.Add(this.scheduleList);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "ScheduleFormEx";
            this.Text = "Работен График";
            this.Load += new System.EventHandler(this.ScheduleFormEx_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScheduleFormEx_FormClosing);
            this.schedulePopupMenu.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.leftPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Calendar.DayView scheduleList;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.MonthCalendar pastMonthCalendar;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.MonthCalendar nextMonthCalendar;
        private System.Windows.Forms.MonthCalendar thisMonthCalendar;
        private System.Windows.Forms.Button saveRemarksButton;
        private System.Windows.Forms.TextBox commonRemarksText;
        private System.Windows.Forms.Label commonRemarksLabel;
        private System.Windows.Forms.Label dentistLabel;
        private System.Windows.Forms.Label scheduleLabel;
        private System.Windows.Forms.Button weekScheduleButton;
        private System.Windows.Forms.Button standardScheduleButton;
        private System.Windows.Forms.ContextMenuStrip schedulePopupMenu;
        private System.Windows.Forms.ToolStripMenuItem newPatientAssignmentItem;
        private System.Windows.Forms.ToolStripMenuItem showPatientFileItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem newAssignmentItem;
        private System.Windows.Forms.ToolStripMenuItem assignmentDetailsItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem deleteAssignmentItem;
        private System.Windows.Forms.Splitter splitter;
        private System.Windows.Forms.Label discretionLabel;
        private System.Windows.Forms.Label minutesLabel;
        private System.Windows.Forms.ComboBox minutesList;
    }
}
