/*
 * Shows one dentist's or resource's schedule for a chosen date as a list of time slots, and lets
 * the user open, create, delete or pick appointments and edit remarks for that date. A date change
 * runs FullRefresh, which reselects the hour range, rebuilds the Schedule and, outside
 * time-picking mode, reloads the day's remarks. It then calls RefreshView, which reads the hour
 * and step controls, and FillList, which rebuilds the rows. Each row's Tag holds its
 * ScheduleDisplayItem, which the owner-draw, hover, menu, double-click and print handlers read
 * back. In time-picking mode a chosen slot sets DialogResult OK and is exposed through ResultDate,
 * ResultHour and ResultMinute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BusinessObjects;
using Common;
using Constraint = Common.Constraint;
using SystemService;
using CommonExtensions = Common.Extensions;
using System.Globalization;

namespace SelmeNia
{
    public class ScheduleForm : Form
    {
        #region "Класови данни"

        /// <summary>
        /// Background for rows inside working time that also fall in the lunch break.
        /// </summary>
        public static readonly Color lunchBreakColor = Color.FromArgb(255, 190, 190, 190);
        /// <summary>
        /// Background for rows outside the dentist's working time for the shown date.
        /// </summary>
        public static readonly Color outOfWorkingTimeColor = Color.LightYellow;
        /// <summary>
        /// Marker written into the printout's Details column for a row that continues the previous
        /// booked row's appointment.
        /// </summary>
        private const string REPEAT = "*";
        /// <summary>
        /// Used to find and save the day's remarks; deleteAssignmentItem_Click fetches its own
        /// service instance instead.
        /// </summary>
        private ISystemService service = ServiceFactory.Instance.SystemService;

        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The context menu and image list were created with components, so disposing the
            // container releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel toolsPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.ListView scheduleList;
        private System.Windows.Forms.ColumnHeader timeColumn;
        private System.Windows.Forms.ColumnHeader patientColumn;
        private System.Windows.Forms.ColumnHeader manipulationColumn;
        private System.Windows.Forms.ColumnHeader remarkColumn;
        private System.Windows.Forms.Label lblDentist;
        private System.Windows.Forms.Label lblScheduleFor;
        private System.Windows.Forms.Label lblH1;
        private System.Windows.Forms.ComboBox fromHourCombo;
        private System.Windows.Forms.Label lblShowFrom;
        private System.Windows.Forms.DateTimePicker datePicker;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ComboBox toHourCombo;
        private System.Windows.Forms.Label lblH2;
        private System.Windows.Forms.Label lblMinutes;
        private System.Windows.Forms.NumericUpDown discretionUpDown;
        private System.Windows.Forms.ContextMenuStrip schedulePopupMenu;
        private System.Windows.Forms.ToolStripMenuItem newPatientAssignmentItem;
        private System.Windows.Forms.ToolStripMenuItem newAssignmentItem;
        private System.Windows.Forms.ToolStripMenuItem assignmentDetailsItem;
        private System.Windows.Forms.ToolStripMenuItem chooseHourItem;
        private System.Windows.Forms.ToolStripMenuItem showPatientFileItem;
        private System.Windows.Forms.ToolStripMenuItem deleteAssignmentItem;
        private System.Windows.Forms.Label commonRemarksLabel;
        private System.Windows.Forms.TextBox commonRemarksText;
        private System.Windows.Forms.Button saveRemarksButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ImageList scheduleImageList;
        private System.Windows.Forms.Button weekScheduleButton;
        private System.Windows.Forms.Button outlookStyleButton;
        private System.Windows.Forms.Button printButton;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolsPanel = new System.Windows.Forms.Panel();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.discretionUpDown = new System.Windows.Forms.NumericUpDown();
            this.lblH2 = new System.Windows.Forms.Label();
            this.toHourCombo = new System.Windows.Forms.ComboBox();
            this.lblH1 = new System.Windows.Forms.Label();
            this.fromHourCombo = new System.Windows.Forms.ComboBox();
            this.lblShowFrom = new System.Windows.Forms.Label();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblDentist = new System.Windows.Forms.Label();
            this.lblScheduleFor = new System.Windows.Forms.Label();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.outlookStyleButton = new System.Windows.Forms.Button();
            this.weekScheduleButton = new System.Windows.Forms.Button();
            this.saveRemarksButton = new System.Windows.Forms.Button();
            this.commonRemarksText = new System.Windows.Forms.TextBox();
            this.commonRemarksLabel = new System.Windows.Forms.Label();
            this.scheduleList = new System.Windows.Forms.ListView();
            this.timeColumn = new System.Windows.Forms.ColumnHeader();
            this.patientColumn = new System.Windows.Forms.ColumnHeader();
            this.manipulationColumn = new System.Windows.Forms.ColumnHeader();
            this.remarkColumn = new System.Windows.Forms.ColumnHeader();
            this.schedulePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newPatientAssignmentItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showPatientFileItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.newAssignmentItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assignmentDetailsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chooseHourItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteAssignmentItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scheduleImageList = new System.Windows.Forms.ImageList(this.components);
            this.printButton = new System.Windows.Forms.Button();
            this.toolsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.discretionUpDown)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.schedulePopupMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolsPanel
            // 
            this.toolsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolsPanel.Controls.Add(this.lblMinutes);
            this.toolsPanel.Controls.Add(this.discretionUpDown);
            this.toolsPanel.Controls.Add(this.lblH2);
            this.toolsPanel.Controls.Add(this.toHourCombo);
            this.toolsPanel.Controls.Add(this.lblH1);
            this.toolsPanel.Controls.Add(this.fromHourCombo);
            this.toolsPanel.Controls.Add(this.lblShowFrom);
            this.toolsPanel.Controls.Add(this.datePicker);
            this.toolsPanel.Controls.Add(this.lblDate);
            this.toolsPanel.Controls.Add(this.lblDentist);
            this.toolsPanel.Controls.Add(this.lblScheduleFor);
            this.toolsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolsPanel.Location = new System.Drawing.Point(0, 0);
            this.toolsPanel.Name = "toolsPanel";
            this.toolsPanel.Size = new System.Drawing.Size(719, 48);
            this.toolsPanel.TabIndex = 0;
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(596, 24);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(43, 13);
            this.lblMinutes.TabIndex = 10;
            this.lblMinutes.Text = "минути";
            // 
            // discretionUpDown
            // 
            this.discretionUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.discretionUpDown.Location = new System.Drawing.Point(545, 20);
            this.discretionUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.discretionUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.discretionUpDown.Name = "discretionUpDown";
            this.discretionUpDown.Size = new System.Drawing.Size(45, 20);
            this.discretionUpDown.TabIndex = 9;
            this.discretionUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblH2
            // 
            this.lblH2.AutoSize = true;
            this.lblH2.Location = new System.Drawing.Point(497, 23);
            this.lblH2.Name = "lblH2";
            this.lblH2.Size = new System.Drawing.Size(42, 13);
            this.lblH2.TabIndex = 8;
            this.lblH2.Text = "ч. през";
            // 
            // toHourCombo
            // 
            this.toHourCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toHourCombo.FormattingEnabled = true;
            this.toHourCombo.Location = new System.Drawing.Point(436, 19);
            this.toHourCombo.Name = "toHourCombo";
            this.toHourCombo.Size = new System.Drawing.Size(54, 21);
            this.toHourCombo.TabIndex = 7;
            // 
            // lblH1
            // 
            this.lblH1.AutoSize = true;
            this.lblH1.Location = new System.Drawing.Point(397, 23);
            this.lblH1.Name = "lblH1";
            this.lblH1.Size = new System.Drawing.Size(33, 13);
            this.lblH1.TabIndex = 6;
            this.lblH1.Text = "ч. до:";
            // 
            // fromHourCombo
            // 
            this.fromHourCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fromHourCombo.FormattingEnabled = true;
            this.fromHourCombo.Location = new System.Drawing.Point(336, 19);
            this.fromHourCombo.Name = "fromHourCombo";
            this.fromHourCombo.Size = new System.Drawing.Size(54, 21);
            this.fromHourCombo.TabIndex = 5;
            // 
            // lblShowFrom
            // 
            this.lblShowFrom.AutoSize = true;
            this.lblShowFrom.Location = new System.Drawing.Point(256, 23);
            this.lblShowFrom.Name = "lblShowFrom";
            this.lblShowFrom.Size = new System.Drawing.Size(74, 13);
            this.lblShowFrom.TabIndex = 4;
            this.lblShowFrom.Text = "Показвай от:";
            // 
            // datePicker
            // 
            this.datePicker.Location = new System.Drawing.Point(47, 21);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(200, 20);
            this.datePicker.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(7, 24);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(33, 13);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Дата";
            // 
            // lblDentist
            // 
            this.lblDentist.AutoSize = true;
            this.lblDentist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDentist.Location = new System.Drawing.Point(124, 4);
            this.lblDentist.Name = "lblDentist";
            this.lblDentist.Size = new System.Drawing.Size(11, 13);
            this.lblDentist.TabIndex = 1;
            this.lblDentist.Text = "-";
            // 
            // lblScheduleFor
            // 
            this.lblScheduleFor.AutoSize = true;
            this.lblScheduleFor.Location = new System.Drawing.Point(4, 4);
            this.lblScheduleFor.Name = "lblScheduleFor";
            this.lblScheduleFor.Size = new System.Drawing.Size(122, 13);
            this.lblScheduleFor.TabIndex = 0;
            this.lblScheduleFor.Text = "График на стоматолог";
            // 
            // bottomPanel
            // 
            this.bottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bottomPanel.Controls.Add(this.printButton);
            this.bottomPanel.Controls.Add(this.outlookStyleButton);
            this.bottomPanel.Controls.Add(this.weekScheduleButton);
            this.bottomPanel.Controls.Add(this.saveRemarksButton);
            this.bottomPanel.Controls.Add(this.commonRemarksText);
            this.bottomPanel.Controls.Add(this.commonRemarksLabel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 447);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(719, 144);
            this.bottomPanel.TabIndex = 1;
            // 
            // outlookStyleButton
            // 
            this.outlookStyleButton.Location = new System.Drawing.Point(142, 86);
            this.outlookStyleButton.Name = "outlookStyleButton";
            this.outlookStyleButton.Size = new System.Drawing.Size(124, 45);
            this.outlookStyleButton.TabIndex = 4;
            this.outlookStyleButton.Text = "График в MS Outlook стил...";
            this.outlookStyleButton.UseVisualStyleBackColor = true;
            this.outlookStyleButton.Click += new System.EventHandler(this.outlookStyleButton_Click);
            // 
            // weekScheduleButton
            // 
            this.weekScheduleButton.Location = new System.Drawing.Point(7, 86);
            this.weekScheduleButton.Name = "weekScheduleButton";
            this.weekScheduleButton.Size = new System.Drawing.Size(128, 45);
            this.weekScheduleButton.TabIndex = 3;
            this.weekScheduleButton.Text = "Седмичен график";
            this.weekScheduleButton.UseVisualStyleBackColor = true;
            this.weekScheduleButton.Click += new System.EventHandler(this.weekScheduleButton_Click);
            // 
            // saveRemarksButton
            // 
            this.saveRemarksButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveRemarksButton.Enabled = false;
            this.saveRemarksButton.Location = new System.Drawing.Point(619, 86);
            this.saveRemarksButton.Name = "saveRemarksButton";
            this.saveRemarksButton.Size = new System.Drawing.Size(95, 45);
            this.saveRemarksButton.TabIndex = 2;
            this.saveRemarksButton.Text = "Запиши";
            this.saveRemarksButton.UseVisualStyleBackColor = true;
            this.saveRemarksButton.Click += new System.EventHandler(this.saveRemarksButton_Click);
            // 
            // commonRemarksText
            // 
            this.commonRemarksText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.commonRemarksText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.commonRemarksText.Location = new System.Drawing.Point(7, 19);
            this.commonRemarksText.MaxLength = 255;
            this.commonRemarksText.Multiline = true;
            this.commonRemarksText.Name = "commonRemarksText";
            this.commonRemarksText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.commonRemarksText.Size = new System.Drawing.Size(707, 64);
            this.commonRemarksText.TabIndex = 1;
            this.commonRemarksText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.commonRemarksText_KeyPress);
            // 
            // commonRemarksLabel
            // 
            this.commonRemarksLabel.AutoSize = true;
            this.commonRemarksLabel.Location = new System.Drawing.Point(3, 3);
            this.commonRemarksLabel.Name = "commonRemarksLabel";
            this.commonRemarksLabel.Size = new System.Drawing.Size(165, 13);
            this.commonRemarksLabel.TabIndex = 0;
            this.commonRemarksLabel.Text = "Общи забележки за тази дата:";
            // 
            // scheduleList
            // 
            this.scheduleList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.timeColumn,
            this.patientColumn,
            this.manipulationColumn,
            this.remarkColumn});
            this.scheduleList.ContextMenuStrip = this.schedulePopupMenu;
            this.scheduleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scheduleList.FullRowSelect = true;
            this.scheduleList.GridLines = true;
            this.scheduleList.Location = new System.Drawing.Point(0, 48);
            this.scheduleList.MultiSelect = false;
            this.scheduleList.Name = "scheduleList";
            this.scheduleList.Size = new System.Drawing.Size(719, 399);
            this.scheduleList.TabIndex = 2;
            this.scheduleList.UseCompatibleStateImageBehavior = false;
            this.scheduleList.View = System.Windows.Forms.View.Details;
            this.scheduleList.DoubleClick += new System.EventHandler(this.scheduleList_DoubleClick);
            // 
            // timeColumn
            // 
            this.timeColumn.Text = "Час";
            this.timeColumn.Width = 85;
            // 
            // patientColumn
            // 
            this.patientColumn.Text = "Пациент";
            this.patientColumn.Width = 214;
            // 
            // manipulationColumn
            // 
            this.manipulationColumn.Text = "Манипулация";
            this.manipulationColumn.Width = 225;
            // 
            // remarkColumn
            // 
            this.remarkColumn.Text = "Забележка";
            this.remarkColumn.Width = 164;
            // 
            // schedulePopupMenu
            // 
            this.schedulePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newPatientAssignmentItem,
            this.showPatientFileItem,
            this.toolStripSeparator2,
            this.newAssignmentItem,
            this.assignmentDetailsItem,
            this.chooseHourItem,
            this.toolStripSeparator1,
            this.deleteAssignmentItem});
            this.schedulePopupMenu.Name = "schedulePopupMenu";
            this.schedulePopupMenu.Size = new System.Drawing.Size(268, 148);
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
            // chooseHourItem
            // 
            this.chooseHourItem.Name = "chooseHourItem";
            this.chooseHourItem.Size = new System.Drawing.Size(267, 22);
            this.chooseHourItem.Text = "Избери този час";
            this.chooseHourItem.Click += new System.EventHandler(this.chooseHourItem_Click);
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
            // scheduleImageList
            // 
            this.scheduleImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.scheduleImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.scheduleImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(272, 86);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(124, 45);
            this.printButton.TabIndex = 5;
            this.printButton.Text = "Разпечатване...";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // ScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 591);
            this.Controls.Add(this.scheduleList);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.toolsPanel);
            this.Name = "ScheduleForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "График";
            this.Load += new System.EventHandler(this.ScheduleForm_Load);
            this.toolsPanel.ResumeLayout(false);
            this.toolsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.discretionUpDown)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.schedulePopupMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region "Класови свойства"

        /// <summary>
        /// Id of the appointment being rescheduled: its own slots count as free in ChooseHour and
        /// the menu, and deleteAssignmentItem_Click refuses to delete it. Left at 0 unless set.
        /// </summary>
        public int ChangingAssignmentId
        {
            get
            {
                return changingAssignmentId;
            }
            set
            {
                changingAssignmentId = value;
            }
        }

        /// <summary>
        /// Writes go straight to the date picker, so a new value raises ValueChanged and, once the
        /// constructor has wired it, a FullRefresh.
        /// </summary>
        public DateTime ShowDate
        {
            get
            {
                return datePicker.Value;
            }
            set
            {
                datePicker.Value = value;
            }
        }

        /// <summary>
        /// Set only by ChooseHour, so it holds a chosen slot only after the form closes with
        /// DialogResult OK; ResultHour and ResultMinute follow the same rule.
        /// </summary>
        public DateTime ResultDate
        {
            get
            {
                return resultDate;
            }
        }

        public int ResultHour
        {
            get
            {
                return resultHour;
            }
        }

        public int ResultMinute
        {
            get
            {
                return resultMinute;
            }
        }
        #endregion

        /// <summary>
        /// Its Worktime drives the default hour range and the row colours for the shown date.
        /// </summary>
        private Dentist dentist;
        /// <summary>
        /// Rebuilt on every FullRefresh; null until the first one, so FillList does nothing before
        /// then.
        /// </summary>
        private Schedule schedule;
        /// <summary>
        /// fromHour, toHour and discretion are copies taken from the controls by RefreshView and
        /// passed to GetDisplayList.
        /// </summary>
        private int fromHour;
        private int toHour;
        private int discretion;
        /// <summary>
        /// True for time-picking mode: remarks are skipped and hidden, and double-click picks a
        /// slot instead of opening appointment details.
        /// </summary>
        private bool chooseTimeOnly;
        private DateTime resultDate;
        private int resultMinute;
        private int resultHour;
        private int changingAssignmentId;
        /// <summary>
        /// The DailyRemarks record for the shown date; when none is stored, a new unsaved instance
        /// that saveRemarksButton_Click later adds.
        /// </summary>
        private DailyRemarks remarks;

        /// <summary>
        /// Only builds the controls; the public constructor chains to it and then does the setup.
        /// </summary>
        private ScheduleForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handlers are attached only after the date, hour combos and step have been set, so none
        /// of these setup steps starts a refresh; the first list fill happens in ScheduleForm_Load.
        /// </summary>
        public ScheduleForm(Dentist dentist, bool chooseTimeOnly): this()
        {
            // Adds the icons before any row refers to an image index.
            LoadImages();
            this.dentist = dentist;
            this.chooseTimeOnly = chooseTimeOnly;
            datePicker.Value = DateTime.Today;
            lblDentist.Text = dentist.ToString();
            FillTimeCombos();
            AdjustDiscretion();
            // Hour range and step changes only rebuild rows from the existing Schedule; only a
            // date change reloads it.
            fromHourCombo.SelectedIndexChanged += 
                (object a, EventArgs c) => 
                {
                    RefreshView();
                };
            toHourCombo.SelectedIndexChanged += 
                (object a, EventArgs c) => 
                {
                   RefreshView();
                };
            discretionUpDown.ValueChanged += 
                (object a, EventArgs c) => 
                {
                    RefreshView();
                };
            // A date change needs the full reload: new Schedule, new hour defaults and that date's
            // remarks.
            datePicker.ValueChanged += new EventHandler(datePicker_ValueChanged);
            lblScheduleFor.Text = this.dentist.IsResource ? "График за ресурс" : "График за стоматолог";

            // Собствено рисуване на редовете
            scheduleList.OwnerDraw = true;
            // With OwnerDraw on, free slots fall back to default drawing, while booked slots are
            // painted as one block by DrawAppointmentItems.
            scheduleList.DrawItem += new DrawListViewItemEventHandler(scheduleList_DrawItem);
            scheduleList.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(scheduleList_DrawColumnHeader);
            scheduleList.DrawSubItem += new DrawListViewSubItemEventHandler(scheduleList_DrawSubItem);
            // Drives the hover highlight of the appointment block under the pointer.
            scheduleList.MouseMove += new MouseEventHandler(scheduleList_MouseMove);
        }

        /// <summary>
        /// Display item whose appointment block is currently highlighted; null when the pointer is
        /// over a free slot.
        /// </summary>
        private ScheduleDisplayItem enteredItem;

        /// <summary>
        /// Paints directly with CreateGraphics, outside the Paint cycle, and a later normal repaint
        /// redraws through DrawItem without highlight. Moving to another assignment first repaints
        /// the old block plain, then highlights the new one.
        /// </summary>
        private void scheduleList_MouseMove(object sender, MouseEventArgs e)
        {
            ListViewItem item = scheduleList.GetItemAt(e.X, e.Y);
            // Over empty space below the last row nothing changes and any highlight stays.
            if (item == null) return;
            ScheduleDisplayItem scheduleItem = item.Tag as ScheduleDisplayItem;

            // ако преминаваме директно от прием на прием -- без празен ред
            if((enteredItem != null) &&
                (enteredItem.Assignment != scheduleItem.Assignment)) {
                using (Graphics g = scheduleList.CreateGraphics())
                {
                    DrawAppointmentItems(g, enteredItem, false);
                }
            }

            // ако няма прием под мишката
            if (scheduleItem.Assignment == null)
            {
                // The old block was already repainted above, because its assignment differed from
                // this null one.
                enteredItem = null;
            }

            // A block is highlighted only when its assignment has an Appointment, which
            // DrawAppointmentItems needs in order to find the block's rows.
            if ((scheduleItem.Assignment != null) && (scheduleItem.Assignment.Appointment != null)
                && (scheduleItem != enteredItem))
            {
                using (Graphics g = scheduleList.CreateGraphics())
                {
                    DrawAppointmentItems(g, scheduleItem, true);
                }
                enteredItem = scheduleItem;
            }
        }

        /// <summary>
        /// Returns every row whose assignment refers to the same Appointment object, ordered by the
        /// assignment's hour and minute. The query is deferred, so it reads scheduleList.Items at
        /// the moment it is enumerated. Because OrderBy is stable, rows with equal keys keep their
        /// list order.
        /// </summary>
        private IEnumerable<ListViewItem> GetAppointmentItems(Assignment appointment)
        {
            var appointmentItems =
                from ListViewItem item in scheduleList.Items
                where
                    item.Tag is ScheduleDisplayItem &&
                    ((ScheduleDisplayItem)item.Tag).Assignment != null &&
                    ((ScheduleDisplayItem)item.Tag).Assignment.Appointment == appointment
                orderby ((ScheduleDisplayItem)item.Tag).Assignment.Hour,
                    ((ScheduleDisplayItem)item.Tag).Assignment.Minute
                select item;
            return appointmentItems;
        }

        /// <summary>
        /// Booked rows keep DrawDefault false so sub-items are not drawn over the block painted in
        /// DrawItem.
        /// </summary>
        private void scheduleList_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            ScheduleDisplayItem scheduleItem = e.Item.Tag as ScheduleDisplayItem;

            // Ако време не е запазен - рисувай нормално
            if (scheduleItem.Assignment == null)
            {
                e.DrawDefault = true;
            }
        }

        private void scheduleList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // Просто се рисуват заглавията
            e.DrawDefault = true;
        }

        /// <summary>
        /// Each booked row repaints its whole appointment block, so a block of n rows is drawn n
        /// times in one full repaint.
        /// </summary>
        private void scheduleList_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            ScheduleDisplayItem scheduleItem = e.Item.Tag as ScheduleDisplayItem;

            // Ако време не е запазен - рисувай нормално
            if (scheduleItem.Assignment == null)
            {
                e.DrawDefault = true;
                return;
            }

            // Ако време е заето - пиши информацията за пациента/ресурса
            DrawAppointmentItems(e.Graphics, scheduleItem, false);
        }

        /// <summary>
        /// Builds one rectangle over all rows of the appointment: it starts at the first row's
        /// bounds and adds each later row's height. For example, three rows of 17 px starting at y
        /// = 40 give a box at y = 40 that is 51 px high. This assumes the rows are adjacent. Text
        /// comes from the first row only and is placed by column widths.
        /// </summary>
        private void DrawAppointmentItems(Graphics g, ScheduleDisplayItem scheduleItem, bool hover)
        {
            var appointmentItems = GetAppointmentItems(scheduleItem.Assignment.Appointment);
            Rectangle boundingBox = new Rectangle();
            bool isFirst = true;
            ListViewItem firstItem = null;
            foreach (ListViewItem item in appointmentItems)
            {
                if (isFirst)
                {
                    boundingBox = item.GetBounds(ItemBoundsPortion.Entire);
                    firstItem = item;
                }
                else
                {
                    boundingBox.Height += item.GetBounds(ItemBoundsPortion.Entire).Height;
                }
                isFirst = false;
            }
            // No matching rows leaves an empty rectangle, and a LinearGradientBrush over a
            // zero-size rectangle would throw.
            if (boundingBox.Height == 0 || boundingBox.Width == 0) return;
            // The hover block fades from blue to white and the normal block from grey to white.
            Color topBgColor = hover ?
                Color.FromArgb(100, 100, 255) :
                Color.FromArgb(200, 200, 200);
            // background
            using (LinearGradientBrush topBrush = new LinearGradientBrush(
                boundingBox, topBgColor, Color.FromArgb(255, 255, 255), LinearGradientMode.Vertical))
            {
                g.FillRectangle(topBrush, boundingBox);
            }

            // text
            using (Brush textBrush =
                new SolidBrush(Tools.GetColor(scheduleItem.Assignment.Appointment.Status)))
            {
                g.DrawString(firstItem.Text, firstItem.Font, textBrush,
                    boundingBox.X + 5, boundingBox.Y + 2);
                // SubItems 1 to 3 exist because FillList adds patient, manipulations and remark to
                // every booked row.
                g.DrawString(firstItem.SubItems[1].Text, firstItem.Font, textBrush,
                    boundingBox.X + scheduleList.Columns[0].Width, boundingBox.Y + 2);
                // Manipulation and remark are drawn into rectangles as wide as their columns and
                // as tall as the block, so long text wraps across the block's rows.
                Rectangle subItemRect = new Rectangle(
                    boundingBox.X + scheduleList.Columns[0].Width + scheduleList.Columns[1].Width,
                    boundingBox.Y + 2, scheduleList.Columns[2].Width, boundingBox.Height - 2);
                g.DrawString(firstItem.SubItems[2].Text, firstItem.Font, textBrush, subItemRect);
                subItemRect = new Rectangle(subItemRect.X + scheduleList.Columns[2].Width, boundingBox.Y + 2,
                    scheduleList.Columns[3].Width, boundingBox.Height - 2);
                g.DrawString(firstItem.SubItems[3].Text, firstItem.Font, textBrush, subItemRect);
            }
        }

        /// <summary>
        /// The order of the adds fixes the image indices 0 to 3; FillList uses index 1 for free
        /// slots.
        /// </summary>
        private void LoadImages()
        {
            scheduleImageList.Images.Add(Icons.committed);
            scheduleImageList.Images.Add(Icons.inactive);
            scheduleImageList.Images.Add(Icons.repeat);
            scheduleImageList.Images.Add(Icons.uncommittedRepeat);
        }

        /// <summary>
        /// Fills both combos with 24 entries, whose text is the zero-padded hour and whose value is
        /// the hour (7 shows as "07"), then selects the dentist's working hours.
        /// </summary>
        private void FillTimeCombos()
        {
            for (int i = 0; i <= 23; i++)
            {
                fromHourCombo.Items.Add(new ListBoxItem<int>(i.ToString().PadLeft(2, '0'), i));
                toHourCombo.Items.Add(new ListBoxItem<int>(i.ToString().PadLeft(2, '0'), i));
            }
            SetCombosSelectedValues();
        }

        private void SetCombosSelectedValues()
        {
            // On a non-working day the combos keep their previous selection.
            if (dentist.Worktime.IsWorkingDay(datePicker.Value.Date))
            {
                fromHourCombo.SetSelectedValue<int>(dentist.Worktime[datePicker.Value.Date].StartHour);
                toHourCombo.SetSelectedValue<int>(dentist.Worktime[datePicker.Value.Date].EndHour);
            }
        }

        /// <summary>
        /// Must run after the combos have a selection, because it reads their values before
        /// rebuilding the rows.
        /// </summary>
        private void RefreshView()
        {
            fromHour = fromHourCombo.GetSelectedValue<int>();
            toHour = toHourCombo.GetSelectedValue<int>();
            discretion = (int)discretionUpDown.Value;
            FillList();
        }

        void datePicker_ValueChanged(object sender, EventArgs e)
        {
            FullRefresh();
        }

        /// <summary>
        /// The steps run in order: hour defaults, a new Schedule for this date and dentist,
        /// remarks, then the row rebuild. The save prompt runs before remarks is replaced, so a Yes
        /// writes the edited text to the previous date's record.
        /// </summary>
        private void FullRefresh()
        {
            SetCombosSelectedValues();
            schedule = new Schedule(datePicker.Value, dentist.DentistId);

            if (!chooseTimeOnly)
            {
                if (saveRemarksButton.Enabled &&
                    MessageBox.Show("Променили сте забележките за тази дата. " +
                        "Искате ли те да се запишат?", "Запис на бележките",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    saveRemarksButton_Click(saveRemarksButton, EventArgs.Empty);
                }
                // Clearing the dirty flag here stops OnClosing or the next refresh from prompting
                // again for text that was kept or declined.
                saveRemarksButton.Enabled = false;
                // Finds remarks by dentist and the picker value.
                Constraint constraint = new Constraint(new Expression(
                    "DentistId", "=", dentist.DentistId));
                constraint.AddExpression(new Expression("RemarkDate", "=", datePicker.Value));
                ArrayList groupRemarks = service.Find(typeof(DailyRemarks), constraint);
                remarks = null;

                if (groupRemarks.Count > 0)
                {
                    // Only the first match is used when several are found.
                    remarks = groupRemarks[0] as DailyRemarks;

                }
                // With no stored record, a blank one is prepared for this dentist and date; its
                // save goes through Add.
                if (remarks == null)
                {
                    remarks = new DailyRemarks();
                    remarks.DentistId = dentist.DentistId;
                    remarks.Date = datePicker.Value;
                }
                commonRemarksText.Text = remarks.RemarkText;
            }
            RefreshView();
        }

        /// <summary>
        /// Joins manipulation names with commas and drops the trailing one, so "A,B," becomes
        /// "A,B". With no manipulations it returns an empty string.
        /// </summary>
        private string GetManipulationText(Assignment appointment)
        {
            StringBuilder result = new StringBuilder();
            appointment.Manipulations.Execute<AppointmentManipulation>(
                m =>
                {
                    result.Append(string.Format("{0},", m.Manipulation.ToString()));
                });
            string text = result.ToString();
            if (text.EndsWith(","))
            {
                text = text.Substring(0, text.Length - 1);
            }
            return text;
        }

        /// <summary>
        /// Rebuilds one row per ScheduleDisplayItem from the current schedule, hour range and step.
        /// Booked rows get patient, manipulations and remark sub-items and the status colour. Free
        /// rows get image index 1 and no sub-items.
        /// </summary>
        private void FillList()
        {
            // Before the first FullRefresh there is no schedule, so the list stays as it is.
            if (schedule == null) return;
            scheduleList.Items.Clear();
            Color inWorkTimeColor = CombinedScheduleForm.inWorkTimeColor;
            ScheduleAppointment appointment = null;

            foreach (ScheduleDisplayItem item
                in schedule.GetDisplayList(fromHour, toHour, discretion))
            {
                ListViewItem listItem = new ListViewItem(
                        WorktimeItem.FormatTime(item.Hour, item.Minute));
                if (item.Assignment != null)
                {
                    // appointment tracks the previous row's assignment, but both branches add the
                    // same sub-items, so every booked row carries full text for
                    // DrawAppointmentItems.
                    if (item.Assignment != appointment)
                    {
                        if (item.Assignment != null)
                        {
                            listItem.SubItems.Add(
                                string.Format("{0}", item.Assignment.PatientString));
                            listItem.SubItems.Add(item.Assignment.ManipulationsString);
                            // Line breaks become spaces so a multi-line remark fits one row.
                            listItem.SubItems.Add(item.Assignment.Remark.Replace("\r\n", " "));
                        }
                        appointment = item.Assignment;
                    }
                    else
                    {
                        if (item.Assignment != null)
                        {
                            listItem.SubItems.Add(
                                string.Format("{0}", item.Assignment.PatientString));
                            listItem.SubItems.Add(item.Assignment.ManipulationsString);
                            listItem.SubItems.Add(item.Assignment.Remark.Replace("\r\n", " "));
                        }
                    }
                }
                else
                {
                    listItem.ImageIndex = 1;
                }
                // Every handler casts Tag back to ScheduleDisplayItem, so each row must carry one.
                listItem.Tag = item;
                // Lunch break is checked only inside working time; slots outside working time are
                // light yellow even during lunch.
                if (IsInWorkingTime(item.Hour, item.Minute))
                {
                    listItem.BackColor = IsInLunchBreak(item.Hour, item.Minute) ?
                        lunchBreakColor : inWorkTimeColor;
                } else
                {
                    listItem.BackColor = outOfWorkingTimeColor;
                }
                listItem.ForeColor = item.Assignment != null ?
                    Tools.GetColor(item.Assignment.Status) : Color.Black;
                scheduleList.Items.Add(listItem);
            }
        }

        private bool IsInWorkingTime(int hour, int minute)
        {
            // Uses only the date part of the picker, so the picker's time of day has no effect.
            return dentist.Worktime.IsInWorkingTime(datePicker.Value.Date, hour, minute);
        }

        private bool IsInLunchBreak(int hour, int minute)
        {
            return dentist.Worktime.IsInLunchBreak(datePicker.Value.Date, hour, minute);
        }

        /// <summary>
        /// Pads single-digit minutes with a leading zero: 5 gives "05" and 45 stays "45".
        /// </summary>
        private string AllignMinutes(int minutes)
        {
            string minutesStr = minutes.ToString();
            if (minutesStr.Length == 1)
            {
                minutesStr = string.Format("0{0}", minutesStr);
            }
            return minutesStr;
        }

        /// <summary>
        /// The setting must convert to an integer within the control's 5 to 60 range, because
        /// NumericUpDown rejects values outside Minimum and Maximum. The ValueChanged handler is
        /// not attached yet, so this triggers no refresh.
        /// </summary>
        private void AdjustDiscretion()
        {
            discretionUpDown.Value = (decimal)Convert.ToInt32(
                ApplicationConfiguration.SystemSettings["defaultDiscretion"]);
            discretion = (int)discretionUpDown.Value;
        }


        /// <summary>
        /// In edit mode a free slot opens a new Assignment filled with this dentist, date and slot
        /// time and the default manipulation (empty when unset), while a booked slot opens its
        /// Appointment. The list is reloaded after the dialog closes, whatever its result. In
        /// picking mode the slot goes to ChooseHour.
        /// </summary>
        private void scheduleList_DoubleClick(object sender, EventArgs e)
        {
            if (scheduleList.SelectedItems.Count > 0)
            {
                ScheduleDisplayItem item = scheduleList.SelectedItems[0].Tag as ScheduleDisplayItem;

                if (!chooseTimeOnly)
                {
                    ScheduleAppointment scheduleAppointment = item.Assignment;
                    Assignment appointment = null;
                    if (scheduleAppointment == null)
                    {
                        appointment = new Assignment();
                        appointment.DentistId = dentist.DentistId;
                        appointment.Date = datePicker.Value;
                        appointment.Hour = item.Hour;
                        appointment.Minute = item.Minute;
                        appointment.Manipulation = ApplicationConfiguration.SystemSettings["defaultManipulation"] == null ?
                            string.Empty : ApplicationConfiguration.SystemSettings["defaultManipulation"].ToString();
                    }
                    else
                    {
                        appointment = scheduleAppointment.Appointment;
                    }
                    AssignmentDetailsForm form = new AssignmentDetailsForm(appointment);
                    form.ShowDialog();
                    FullRefresh();
                }
                else
                {
                    ChooseHour(item);
                }
            }
        }

        /// <summary>
        /// Accepts a free slot or a slot of the appointment being rescheduled. Setting DialogResult
        /// on a modal form closes it, and the caller then reads the Result properties.
        /// </summary>
        private void ChooseHour(ScheduleDisplayItem item)
        {
            if (item.Assignment == null ||
                (item.Assignment != null &&
                 item.Assignment.Appointment.AssignmentId == changingAssignmentId))
            {
                resultDate = datePicker.Value;
                resultHour = item.Hour;
                resultMinute = item.Minute;
                this.DialogResult = DialogResult.OK;

            }
            else
            {
                MessageBox.Show("Този час е зает", "MediDent",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Enables items by selection and mode. In picking mode "choose this hour" stays enabled
        /// even with no selection, and chooseHourItem_Click checks for that. Delete is available in
        /// both modes whenever a booked slot is selected.
        /// </summary>
        private void schedulePopupMenu_Opening(object sender, CancelEventArgs e)
        {
            bool hasSelection = scheduleList.SelectedItems.Count == 1;
            ScheduleAppointment scheduleAppointment = null;
            if (hasSelection)
            {
                // The menu's enabled states depend only on whether the selected row's assignment
                // is null.
                scheduleAppointment = (scheduleList.SelectedItems[0].Tag as ScheduleDisplayItem).Assignment;
            }
            assignmentDetailsItem.Enabled =
                scheduleAppointment != null && !chooseTimeOnly;
            newPatientAssignmentItem.Enabled =
                scheduleAppointment != null && !chooseTimeOnly;
            newAssignmentItem.Enabled =
                scheduleAppointment == null && !chooseTimeOnly;
            chooseHourItem.Enabled = chooseTimeOnly && 
                (scheduleAppointment == null ||
                    (scheduleAppointment != null 
                    && scheduleAppointment.Appointment.AssignmentId == changingAssignmentId));
            showPatientFileItem.Enabled =
                scheduleAppointment != null && !chooseTimeOnly;
            deleteAssignmentItem.Enabled = (scheduleAppointment != null);
        }

        private void chooseHourItem_Click(object sender, EventArgs e)
        {
            // With no selected row the click does nothing.
            if (scheduleList.SelectedItems.Count > 0)
            {
                ScheduleDisplayItem item = scheduleList.SelectedItems[0].Tag as ScheduleDisplayItem;
                ChooseHour(item);
            }
        }

        /// <summary>
        /// Shares the double-click path; the menu enables this item only for booked slots, so it
        /// opens existing details.
        /// </summary>
        private void assignmentDetailsItem_Click(object sender, EventArgs e)
        {
            scheduleList_DoubleClick(scheduleList, EventArgs.Empty);
        }

        /// <summary>
        /// Shares the double-click path; the menu enables this item only for free slots, so it
        /// creates a new appointment at that time.
        /// </summary>
        private void newAssignmentItem_Click(object sender, EventArgs e)
        {
            scheduleList_DoubleClick(scheduleList, EventArgs.Empty);
        }

        /// <summary>
        /// Unlike double-click, the new appointment copies only the patient of the selected booked
        /// slot and leaves date and time unset. It relies on the menu allowing this item only for
        /// booked slots, since it reads item.Assignment.
        /// </summary>
        private void newPatientAssignmentItem_Click(object sender, EventArgs e)
        {
            if (scheduleList.SelectedItems.Count > 0)
            {
                ScheduleDisplayItem item = scheduleList.SelectedItems[0].Tag as ScheduleDisplayItem;
                Assignment appointment = new Assignment();
                appointment.DentistId = dentist.DentistId;
                appointment.Manipulation = ApplicationConfiguration.SystemSettings["defaultManipulation"] == null ?
                            string.Empty : ApplicationConfiguration.SystemSettings["defaultManipulation"].ToString();
                appointment.PatientId = item.Assignment.PatientId;

                AssignmentDetailsForm form = new AssignmentDetailsForm(appointment);
                form.ShowDialog();
                FullRefresh();
            }
        }

        /// <summary>
        /// Hides the remarks area in picking mode, then does the first full load of schedule and
        /// rows.
        /// </summary>
        private void ScheduleForm_Load(object sender, EventArgs e)
        {
            bottomPanel.Visible = !chooseTimeOnly;
            commonRemarksLabel.Visible = !chooseTimeOnly;
            commonRemarksText.Visible = !chooseTimeOnly;
            saveRemarksButton.Visible = !chooseTimeOnly;
            FullRefresh();
        }

        private void showPatientFileItem_Click(object sender, EventArgs e)
        {
            if (scheduleList.SelectedItems.Count > 0)
            {
                ScheduleDisplayItem item = scheduleList.SelectedItems[0].Tag as ScheduleDisplayItem;
                PatientFileForm form = new PatientFileForm(item.Assignment.Appointment.Patient);
                form.ShowDialog();
                // Reloads only when the patient file reports a change, so the rows show updated
                // patient text.
                if (form.PatientUpdated)
                {
                    FullRefresh();
                }
            }
        }

        private void deleteAssignmentItem_Click(object sender, EventArgs e)
        {
            if (scheduleList.SelectedItems.Count > 0)
            {
                ScheduleDisplayItem item = scheduleList.SelectedItems[0].Tag as ScheduleDisplayItem;
                // The appointment open for rescheduling cannot be deleted from here.
                if (item.Assignment.AppointmentId == changingAssignmentId)
                {
                    MessageBox.Show("Не можете да изтриете това посещение, тъй като има отворен прозорец за неговите детайли. Първо затворете прозореца с детайлите на посещението!",
                        "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                string message = "Внимание, изтриването на посещение е необратима операция. " +
                                 "Детайлите за това посещение няма да могат да бъдат възстановени. " +
                                 "Сигурни ли сте че искате да изтриете посещението?";
                if (MessageBox.Show(message, "MediDent",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    ISystemService service = ServiceFactory.Instance.SystemService;

                    // Deletes by AssignmentId, then reloads so the freed slots show as free.
                    service.Delete(
                        item.Assignment.Appointment, new Constraint(
                            new Expression(
                                "AssignmentId", "=", item.Assignment.AppointmentId)));
                    FullRefresh();
                }

            }

        }

        /// <summary>
        /// Reloads schedule, remarks and rows for the current date.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            FullRefresh();
        }

        /// <summary>
        /// The enabled state of the save button doubles as the unsaved-remarks flag that
        /// FullRefresh and OnClosing check.
        /// </summary>
        private void commonRemarksText_KeyPress(object sender, KeyPressEventArgs e)
        {
            saveRemarksButton.Enabled = true;
        }

        /// <summary>
        /// A positive RemarkId means a stored record to update; otherwise Add stores it and the
        /// returned id is kept so later saves update it.
        /// </summary>
        private void saveRemarksButton_Click(object sender, EventArgs e)
        {
            remarks.RemarkText = commonRemarksText.Text;
            if (remarks.RemarkId > 0)
            {
                service.Update(remarks, new Constraint(new Expression(
                    "RemarkId", "=", remarks.RemarkId)));
            }
            else
            {
                remarks.RemarkId = service.Add(remarks);
            }
            saveRemarksButton.Enabled = false;
        }

        /// <summary>
        /// Opens the week view for this dentist, starting from the shown date.
        /// </summary>
        private void weekScheduleButton_Click(object sender, EventArgs e)
        {
            WeekScheduleFormEx form = new WeekScheduleFormEx(dentist, datePicker.Value);
            form.ShowDialog();
        }

        /// <summary>
        /// With unsaved remarks, Cancel keeps the form open, Yes saves before closing and No
        /// discards the text.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (saveRemarksButton.Enabled)
            {
                DialogResult result = MessageBox.Show("Променили сте забележките за тази дата. " +
                    "Искате ли те да се запишат?", "Запис на бележките", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (result == DialogResult.Yes)
                {
                    saveRemarksButton_Click(saveRemarksButton, EventArgs.Empty);
                }
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Switches the stored preference to the other schedule view and opens it for the same
        /// date. This form stays hidden while that dialog runs and closes once it returns.
        /// </summary>
        private void outlookStyleButton_Click(object sender, EventArgs e)
        {
            ApplicationConfiguration.SystemSettings["useStandardSchedule"] = "False";
            ScheduleFormEx form = new ScheduleFormEx(dentist) { 
                SelectedDate = datePicker.Value.Date 
            };
            form.AdjustDates();
            this.Hide();
            form.ShowDialog();
            Close();
        }

        /// <summary>
        /// Builds one PARAMETERS row per list row with dentist, date, time and details, then shows
        /// the day printout report. Details joins the sub-item texts, each followed by a space. A
        /// booked row for the same appointment as the previous booked row gets "*" instead, so
        /// 09:00 and 09:15 of one appointment print as full text and "*".
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            DataTable parameterTable = new DataTable("PARAMETERS");
            parameterTable.Columns.Add("DentistName", typeof(string));
            parameterTable.Columns.Add("Date", typeof(string));
            parameterTable.Columns.Add("Hour", typeof(string));
            parameterTable.Columns.Add("Details", typeof(string));
            // Holds the Appointment of the last booked row seen; free rows do not reset it, so the
            // same appointment resuming after a free gap still prints "*".
            Assignment nextAssignment = null;

            foreach (ListViewItem item in scheduleList.Items)
            {
                DataRow row = parameterTable.NewRow();
                row["DentistName"] = dentist.ToString();
                // The invariant culture keeps '/' as the separator, giving day/month/four-digit
                // year whatever the user's locale.
                row["Date"] = datePicker.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                row["Hour"] = item.Text;
                StringBuilder details = new StringBuilder();
                foreach (ListViewItem.ListViewSubItem stringItem in item.SubItems)
                {
                    // In WinForms the first sub-item is the item's own text, so this skips the
                    // time; any other sub-item with the same text is skipped as well.
                    if (stringItem.Text == item.Text)
                        continue;
                    details.Append(stringItem.Text);
                    details.Append(" ");
                }
                ScheduleDisplayItem displayItem = item.Tag as ScheduleDisplayItem;
                if (displayItem != null && displayItem.Assignment != null &&
                    displayItem.Assignment.AppointmentId > 0)
                {
                    if(nextAssignment != null && 
                        nextAssignment.AssignmentId == displayItem.Assignment.AppointmentId)
                    {
                        details = new StringBuilder();
                        details.Append(REPEAT);
                    }
                    nextAssignment = displayItem.Assignment.Appointment;
                }
                row["Details"] = details.ToString();
                parameterTable.Rows.Add(row);
            }
            // The report definition is an embedded resource, and the dataset name must match the
            // one the report expects.
            ReportsForm form = new ReportsForm(parameterTable, 
                "SelmeNia.Reports.DaySchedulePrintout.rdlc", "ScheduleDailyPrintoutDS_PARAMETERS");
            form.ShowDialog();
        }
    }
}
