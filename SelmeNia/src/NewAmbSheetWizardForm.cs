using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BusinessObjects;
using SystemService;
using System.Collections;

namespace SelmeNia
{
    public class NewAmbSheetWizardForm : System.Windows.Forms.Form
    {

        private Panel step1Panel;
        private ComboBox monthList;
        private Label monthLabel;
        private ComboBox dentistList;
        private Label dentistLabel;
        private Label step1CaptionLabel;
        private ComboBox yearList;
        private Button step1OkButton;
        private Panel step2Panel;
        private Button step2CancelButton;
        private Button step2OkButton;
        private Label step2CaptionLabel;
        private LinkLabel hiHistoryLink;
        private LinkLabel healthInsuranceCheckLink;
        private Label quickSearchTipLabel;
        private TextBox egnQuickSearchText;
        private Button newPatientButton;
        private Button viewPatientButton;
        private Button choosePatientButton;
        private TextBox patientText;
        private Label patientLabel;
        private ToolTip toolTip;
        private Panel step3Panel;
        private Button step3CancelButton;
        private Button step3OkButton;
        private Label step3Label;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewAmbSheetWizardForm));
            this.step1Panel = new System.Windows.Forms.Panel();
            this.step1CaptionLabel = new System.Windows.Forms.Label();
            this.dentistLabel = new System.Windows.Forms.Label();
            this.dentistList = new System.Windows.Forms.ComboBox();
            this.monthLabel = new System.Windows.Forms.Label();
            this.monthList = new System.Windows.Forms.ComboBox();
            this.yearList = new System.Windows.Forms.ComboBox();
            this.step1OkButton = new System.Windows.Forms.Button();
            this.step2Panel = new System.Windows.Forms.Panel();
            this.step2CaptionLabel = new System.Windows.Forms.Label();
            this.step2OkButton = new System.Windows.Forms.Button();
            this.step2CancelButton = new System.Windows.Forms.Button();
            this.hiHistoryLink = new System.Windows.Forms.LinkLabel();
            this.healthInsuranceCheckLink = new System.Windows.Forms.LinkLabel();
            this.quickSearchTipLabel = new System.Windows.Forms.Label();
            this.egnQuickSearchText = new System.Windows.Forms.TextBox();
            this.newPatientButton = new System.Windows.Forms.Button();
            this.viewPatientButton = new System.Windows.Forms.Button();
            this.choosePatientButton = new System.Windows.Forms.Button();
            this.patientText = new System.Windows.Forms.TextBox();
            this.patientLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.step3Panel = new System.Windows.Forms.Panel();
            this.step3Label = new System.Windows.Forms.Label();
            this.step3CancelButton = new System.Windows.Forms.Button();
            this.step3OkButton = new System.Windows.Forms.Button();
            this.step1Panel.SuspendLayout();
            this.step2Panel.SuspendLayout();
            this.step3Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // step1Panel
            // 
            this.step1Panel.BackColor = System.Drawing.Color.White;
            this.step1Panel.Controls.Add(this.step1OkButton);
            this.step1Panel.Controls.Add(this.yearList);
            this.step1Panel.Controls.Add(this.monthList);
            this.step1Panel.Controls.Add(this.monthLabel);
            this.step1Panel.Controls.Add(this.dentistList);
            this.step1Panel.Controls.Add(this.dentistLabel);
            this.step1Panel.Controls.Add(this.step1CaptionLabel);
            this.step1Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.step1Panel.Location = new System.Drawing.Point(0, 0);
            this.step1Panel.Name = "step1Panel";
            this.step1Panel.Size = new System.Drawing.Size(811, 129);
            this.step1Panel.TabIndex = 0;
            // 
            // step1CaptionLabel
            // 
            this.step1CaptionLabel.AutoSize = true;
            this.step1CaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.step1CaptionLabel.Location = new System.Drawing.Point(13, 4);
            this.step1CaptionLabel.Name = "step1CaptionLabel";
            this.step1CaptionLabel.Size = new System.Drawing.Size(312, 20);
            this.step1CaptionLabel.TabIndex = 0;
            this.step1CaptionLabel.Text = "Стъпка 1: Избор на стоматолог и месец";
            // 
            // dentistLabel
            // 
            this.dentistLabel.AutoSize = true;
            this.dentistLabel.Location = new System.Drawing.Point(58, 37);
            this.dentistLabel.Name = "dentistLabel";
            this.dentistLabel.Size = new System.Drawing.Size(67, 13);
            this.dentistLabel.TabIndex = 1;
            this.dentistLabel.Text = "Стоматолог";
            // 
            // dentistList
            // 
            this.dentistList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dentistList.FormattingEnabled = true;
            this.dentistList.Location = new System.Drawing.Point(131, 34);
            this.dentistList.Name = "dentistList";
            this.dentistList.Size = new System.Drawing.Size(291, 21);
            this.dentistList.TabIndex = 2;
            // 
            // monthLabel
            // 
            this.monthLabel.AutoSize = true;
            this.monthLabel.Location = new System.Drawing.Point(58, 66);
            this.monthLabel.Name = "monthLabel";
            this.monthLabel.Size = new System.Drawing.Size(40, 13);
            this.monthLabel.TabIndex = 3;
            this.monthLabel.Text = "Месец";
            // 
            // monthList
            // 
            this.monthList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monthList.FormattingEnabled = true;
            this.monthList.Location = new System.Drawing.Point(131, 61);
            this.monthList.Name = "monthList";
            this.monthList.Size = new System.Drawing.Size(121, 21);
            this.monthList.TabIndex = 4;
            // 
            // yearList
            // 
            this.yearList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yearList.FormattingEnabled = true;
            this.yearList.Location = new System.Drawing.Point(258, 61);
            this.yearList.Name = "yearList";
            this.yearList.Size = new System.Drawing.Size(78, 21);
            this.yearList.TabIndex = 5;
            // 
            // step1OkButton
            // 
            this.step1OkButton.Location = new System.Drawing.Point(644, 73);
            this.step1OkButton.Name = "step1OkButton";
            this.step1OkButton.Size = new System.Drawing.Size(146, 50);
            this.step1OkButton.TabIndex = 6;
            this.step1OkButton.Text = "Напред към стъпка 2 >>";
            this.step1OkButton.UseVisualStyleBackColor = true;
            this.step1OkButton.Click += new System.EventHandler(this.step1OkButton_Click);
            // 
            // step2Panel
            // 
            this.step2Panel.BackColor = System.Drawing.Color.White;
            this.step2Panel.Controls.Add(this.hiHistoryLink);
            this.step2Panel.Controls.Add(this.healthInsuranceCheckLink);
            this.step2Panel.Controls.Add(this.quickSearchTipLabel);
            this.step2Panel.Controls.Add(this.egnQuickSearchText);
            this.step2Panel.Controls.Add(this.newPatientButton);
            this.step2Panel.Controls.Add(this.viewPatientButton);
            this.step2Panel.Controls.Add(this.choosePatientButton);
            this.step2Panel.Controls.Add(this.patientText);
            this.step2Panel.Controls.Add(this.patientLabel);
            this.step2Panel.Controls.Add(this.step2CancelButton);
            this.step2Panel.Controls.Add(this.step2OkButton);
            this.step2Panel.Controls.Add(this.step2CaptionLabel);
            this.step2Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.step2Panel.Location = new System.Drawing.Point(0, 129);
            this.step2Panel.Name = "step2Panel";
            this.step2Panel.Size = new System.Drawing.Size(811, 206);
            this.step2Panel.TabIndex = 1;
            this.step2Panel.Visible = false;
            // 
            // step2CaptionLabel
            // 
            this.step2CaptionLabel.AutoSize = true;
            this.step2CaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.step2CaptionLabel.Location = new System.Drawing.Point(13, 13);
            this.step2CaptionLabel.Name = "step2CaptionLabel";
            this.step2CaptionLabel.Size = new System.Drawing.Size(222, 20);
            this.step2CaptionLabel.TabIndex = 1;
            this.step2CaptionLabel.Text = "Стъпка 2: Избор на пациент";
            // 
            // step2OkButton
            // 
            this.step2OkButton.Location = new System.Drawing.Point(644, 144);
            this.step2OkButton.Name = "step2OkButton";
            this.step2OkButton.Size = new System.Drawing.Size(146, 50);
            this.step2OkButton.TabIndex = 8;
            this.step2OkButton.Text = "Напред към стъпка 3 >>";
            this.step2OkButton.UseVisualStyleBackColor = true;
            this.step2OkButton.Click += new System.EventHandler(this.step2OkButton_Click);
            // 
            // step2CancelButton
            // 
            this.step2CancelButton.Location = new System.Drawing.Point(493, 144);
            this.step2CancelButton.Name = "step2CancelButton";
            this.step2CancelButton.Size = new System.Drawing.Size(146, 50);
            this.step2CancelButton.TabIndex = 9;
            this.step2CancelButton.Text = "<< Назад към стъпка 1";
            this.step2CancelButton.UseVisualStyleBackColor = true;
            this.step2CancelButton.Click += new System.EventHandler(this.step2CancelButton_Click);
            // 
            // hiHistoryLink
            // 
            this.hiHistoryLink.AutoSize = true;
            this.hiHistoryLink.LinkColor = System.Drawing.Color.Blue;
            this.hiHistoryLink.Location = new System.Drawing.Point(464, 119);
            this.hiHistoryLink.Name = "hiHistoryLink";
            this.hiHistoryLink.Size = new System.Drawing.Size(237, 13);
            this.hiHistoryLink.TabIndex = 49;
            this.hiHistoryLink.TabStop = true;
            this.hiHistoryLink.Text = "История на дейностите, извършени по НЗОК";
            this.hiHistoryLink.Visible = false;
            this.hiHistoryLink.VisitedLinkColor = System.Drawing.Color.Blue;
            this.hiHistoryLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.hiHistoryLink_LinkClicked);
            // 
            // healthInsuranceCheckLink
            // 
            this.healthInsuranceCheckLink.AutoSize = true;
            this.healthInsuranceCheckLink.Location = new System.Drawing.Point(129, 119);
            this.healthInsuranceCheckLink.Name = "healthInsuranceCheckLink";
            this.healthInsuranceCheckLink.Size = new System.Drawing.Size(272, 13);
            this.healthInsuranceCheckLink.TabIndex = 48;
            this.healthInsuranceCheckLink.TabStop = true;
            this.healthInsuranceCheckLink.Text = "Проверка за здравно осигуряване от сайта на НОИ";
            this.healthInsuranceCheckLink.Visible = false;
            this.healthInsuranceCheckLink.VisitedLinkColor = System.Drawing.Color.Blue;
            this.healthInsuranceCheckLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.healthInsuranceCheckLink_LinkClicked);
            // 
            // quickSearchTipLabel
            // 
            this.quickSearchTipLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.quickSearchTipLabel.Location = new System.Drawing.Point(255, 46);
            this.quickSearchTipLabel.Name = "quickSearchTipLabel";
            this.quickSearchTipLabel.Size = new System.Drawing.Size(422, 70);
            this.quickSearchTipLabel.TabIndex = 47;
            this.quickSearchTipLabel.Text = resources.GetString("quickSearchTipLabel.Text");
            // 
            // egnQuickSearchText
            // 
            this.egnQuickSearchText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.egnQuickSearchText.Location = new System.Drawing.Point(132, 44);
            this.egnQuickSearchText.Name = "egnQuickSearchText";
            this.egnQuickSearchText.Size = new System.Drawing.Size(117, 20);
            this.egnQuickSearchText.TabIndex = 41;
            this.egnQuickSearchText.Validated += new System.EventHandler(this.egnQuickSearchText_Validated);
            // 
            // newPatientButton
            // 
            this.newPatientButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.newPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.newPatientButton.Location = new System.Drawing.Point(707, 93);
            this.newPatientButton.Name = "newPatientButton";
            this.newPatientButton.Size = new System.Drawing.Size(83, 23);
            this.newPatientButton.TabIndex = 46;
            this.newPatientButton.Text = "Нов...";
            this.newPatientButton.UseVisualStyleBackColor = false;
            this.newPatientButton.Click += new System.EventHandler(this.newPatientButton_Click);
            // 
            // viewPatientButton
            // 
            this.viewPatientButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.viewPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.viewPatientButton.Location = new System.Drawing.Point(707, 67);
            this.viewPatientButton.Name = "viewPatientButton";
            this.viewPatientButton.Size = new System.Drawing.Size(83, 23);
            this.viewPatientButton.TabIndex = 43;
            this.viewPatientButton.Text = "Виж...";
            this.viewPatientButton.UseVisualStyleBackColor = false;
            this.viewPatientButton.Click += new System.EventHandler(this.viewPatientButton_Click);
            // 
            // choosePatientButton
            // 
            this.choosePatientButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.choosePatientButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.choosePatientButton.Location = new System.Drawing.Point(707, 41);
            this.choosePatientButton.Name = "choosePatientButton";
            this.choosePatientButton.Size = new System.Drawing.Size(83, 23);
            this.choosePatientButton.TabIndex = 42;
            this.choosePatientButton.Text = "Търсене...";
            this.choosePatientButton.UseVisualStyleBackColor = false;
            this.choosePatientButton.Click += new System.EventHandler(this.choosePatientButton_Click);
            // 
            // patientText
            // 
            this.patientText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.patientText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.patientText.Location = new System.Drawing.Point(132, 44);
            this.patientText.Multiline = true;
            this.patientText.Name = "patientText";
            this.patientText.ReadOnly = true;
            this.patientText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.patientText.Size = new System.Drawing.Size(569, 72);
            this.patientText.TabIndex = 45;
            // 
            // patientLabel
            // 
            this.patientLabel.AutoSize = true;
            this.patientLabel.Location = new System.Drawing.Point(51, 44);
            this.patientLabel.Name = "patientLabel";
            this.patientLabel.Size = new System.Drawing.Size(50, 13);
            this.patientLabel.TabIndex = 44;
            this.patientLabel.Text = "Пациент";
            // 
            // step3Panel
            // 
            this.step3Panel.BackColor = System.Drawing.Color.White;
            this.step3Panel.Controls.Add(this.step3CancelButton);
            this.step3Panel.Controls.Add(this.step3OkButton);
            this.step3Panel.Controls.Add(this.step3Label);
            this.step3Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.step3Panel.Location = new System.Drawing.Point(0, 335);
            this.step3Panel.Name = "step3Panel";
            this.step3Panel.Size = new System.Drawing.Size(811, 176);
            this.step3Panel.TabIndex = 2;
            this.step3Panel.Visible = false;
            // 
            // step3Label
            // 
            this.step3Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.step3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.step3Label.Location = new System.Drawing.Point(13, 16);
            this.step3Label.Name = "step3Label";
            this.step3Label.Size = new System.Drawing.Size(777, 95);
            this.step3Label.TabIndex = 2;
            this.step3Label.Text = "Стъпка 2: Избор на пациент";
            // 
            // step3CancelButton
            // 
            this.step3CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.step3CancelButton.Location = new System.Drawing.Point(493, 114);
            this.step3CancelButton.Name = "step3CancelButton";
            this.step3CancelButton.Size = new System.Drawing.Size(146, 50);
            this.step3CancelButton.TabIndex = 11;
            this.step3CancelButton.Text = "<< Назад към стъпка 2";
            this.step3CancelButton.UseVisualStyleBackColor = true;
            this.step3CancelButton.Click += new System.EventHandler(this.step3CancelButton_Click);
            // 
            // step3OkButton
            // 
            this.step3OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.step3OkButton.Location = new System.Drawing.Point(644, 114);
            this.step3OkButton.Name = "step3OkButton";
            this.step3OkButton.Size = new System.Drawing.Size(146, 50);
            this.step3OkButton.TabIndex = 10;
            this.step3OkButton.UseVisualStyleBackColor = true;
            this.step3OkButton.Click += new System.EventHandler(this.step3OkButton_Click);
            // 
            // NewAmbSheetWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 511);
            this.Controls.Add(this.step3Panel);
            this.Controls.Add(this.step2Panel);
            this.Controls.Add(this.step1Panel);
            this.Name = "NewAmbSheetWizardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Създаване на нов амбулаторен лист";
            this.step1Panel.ResumeLayout(false);
            this.step1Panel.PerformLayout();
            this.step2Panel.ResumeLayout(false);
            this.step2Panel.PerformLayout();
            this.step3Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Patient patient;

        private int currentStep = 1;

        private HealthInsuranceHistoryForm historyForm;



        public NewAmbSheetWizardForm(Dentist preferredDentist)
        {

            // The combo boxes must exist before the Fill methods add items to them.
            InitializeComponent();

            FillDentistList(preferredDentist);
            FillMonthList();
            FillYearList();



        }

        private const int MONTH_Count = 12;

        private void FillYearList()
        {
            DateTime now = DateTime.Today;
            int currentCalendarYear = now.Year;

            yearList.Items.Clear();
            // Current year and the two before it, newest first. For a current year Y the list is
            // Y, Y-1, Y-2.
            for (int i = currentCalendarYear; i >= currentCalendarYear - 2; i--)
            {
                yearList.Items.Add(new ListBoxItem<int>(i.ToString(), i));
                
            }

            yearList.SetSelectedValue<int>(DateTime.Today.Year);
        }

        private void FillMonthList()
        {
            monthList.Items.Clear();
            for (int i = 1; i <= MONTH_Count; i++)
            {
                monthList.Items.Add(new ListBoxItem<int>(GetMonthName(i), i));
            }
            monthList.SetSelectedValue<int>(DateTime.Today.Month);
        }

        private string GetMonthName(int month)
        {
            switch (month)
            {
                case 1:
                    {
                        return "Януари";

                    }
                case 2:
                    {
                        return "Февруари";

                    }
                case 3:
                    {
                        return "Март";

                    }
                case 4:
                    {
                        return "Април";

                    }
                case 5:
                    {
                        return "Май";

                    }
                case 6:
                    {
                        return "Юни";

                    }
                case 7:
                    {
                        return "Юли";

                    }
                case 8:
                    {
                        return "Август";

                    }
                case 9:
                    {
                        return "Септември";

                    }
                case 10:
                    {
                        return "Октомври";

                    }
                case 11:
                    {
                        return "Ноември";

                    }
                // Covers 12 and also any value outside 1 to 11.
                default:
                    {
                        return "Декември";

                    }
            }
        }

        private void FillDentistList(Dentist preferredDentist)
        {
            dentistList.Items.Clear();
            // Only active, non-deleted dentists are offered. The preferred dentist is selected
            // only when it is among them.
            IEnumerable<Dentist> dentists = Dentist.GetAllDentists().Where(d => d.Active && !d.Deleted);
            foreach (Dentist d in dentists)
            {
                dentistList.Items.Add(new ListBoxItem<Dentist>(d.ToString(), d));
            }
            if (preferredDentist != null && dentistList.Contains(preferredDentist))
            {
                dentistList.SetSelectedValue<Dentist>(preferredDentist);
            }
            else if (dentistList.Items.Count > 0)
            {
                dentistList.SelectedIndex = 0;
            }
            else
            {
                // With no dentist to choose, step 1 cannot be confirmed, so the later steps never
                // run without a selected dentist.
                step1OkButton.Enabled = false;
            }
                
        }

        private void step1OkButton_Click(object sender, EventArgs e)
        {
            currentStep = 2;
            RefreshUI();
        }

        /// <summary>
        /// Finished steps stay visible but disabled, so the earlier choices remain on screen. Step
        /// 3 also leaves step 2 shown.
        /// </summary>
        private void RefreshUI()
        {
            if (currentStep == 1)
            {
                step1Panel.Enabled = true;
                step2Panel.Visible = false;
                step3Panel.Visible = false;
            }
            else if (currentStep == 2)
            {
                step1Panel.Enabled = false;
                step2Panel.Visible = true;
                step2Panel.Enabled = true;
                step3Panel.Visible = false;
                RefreshStep2();
            }
            else if (currentStep == 3)
            {
                step1Panel.Enabled = false;
                step2Panel.Visible = true;
                step2Panel.Enabled = false;
                step3Panel.Visible = true;
                step3Panel.Enabled = true;
                RefreshStep3();
            }

        }

        private void RefreshStep3()
        {
            var hiManipulations = GetThisMonthHIManipulations().ToList();
            int prevAmbSheetId = GetPreviousAmbSheetId(hiManipulations);
            // A value of 0 or less means this month has no sheet yet. patient is not null here,
            // because step 2 only enables its OK button once a patient is chosen.
            if (prevAmbSheetId <= 0)
            {
                step3Label.Text = "Стъпка 3: Генериране на нов амбулаторен лист";
                step3OkButton.Text = "Генериране на амбулаторния лист";
            }
            else
            {
                step3Label.Text = string.Format(
                    "Стъпка 3: Преглед / Редакция на амбулаторен лист. За месец {0} за пациент {1} вече има създаден амбулаторен лист. Той ще бъде отворен за редакция.",
                    GetMonthName(monthList.GetSelectedValue<int>()),
                    patient.ToString());
                step3OkButton.Text = "Редактиране на амбулаторния лист";
            }

            step3OkButton.Visible = true;
            step3CancelButton.Visible = true;
        }





        private void RefreshStep2()
        {
            // The EGN quick-search box shares its position with patientText, so exactly one of
            // them is shown.
            bool hasPatient = (patient != null);

            quickSearchTipLabel.Visible = !hasPatient;
            egnQuickSearchText.Visible = !hasPatient;

            patientText.Visible = hasPatient;
            viewPatientButton.Enabled = hasPatient;

            //for refreshing the patient file information
            if (hasPatient)
            {
                FillPatientDetails();
            }


            // for pasing to the next step

            step2OkButton.Enabled = hasPatient;
        }

        private void UpdatePatientFieldBackColor()
        {
            if (patient == null)
            {
                return;
            }

            // Reset to the neutral colour and an empty tooltip first, so a warning from a
            // previously chosen patient does not stay.
            patientText.BackColor = System.Drawing.SystemColors.ControlLight;
            // associate the tooltip with the patient textbox
            toolTip.SetToolTip(patientText, string.Empty);

            toolTip.AutomaticDelay = 1; // -> after 1 ms. the tooltip will appear
            if (!patient.HasAllDetailsForHI)
            {
                // viewPatientButton_Click checks for this exact red to decide whether to highlight
                // the fields needed for health-insurance work.
                patientText.BackColor = System.Drawing.Color.Red;
                toolTip.IsBalloon = true;

                // AutomaticDelay sets the other delays too, so it comes before InitialDelay.
                 toolTip.AutomaticDelay = 100000;
                // You can set durations for how long it takes to appear with the InitialDelay property. 
                 toolTip.InitialDelay = 1;
                 toolTip.ShowAlways = true;
                 toolTip.UseAnimation = true;


                var tipMessage = "ВНИМАНИЕ!!! За този пациент няма въведена цялата необходима информация за работа по НЗОК.\r\n Моля проверете дали са въведени трите имена, ЕГН, № на ЗОК и Град (с.)" +
                             "\r\nЗа да проверите или въведете необходимата информация, натиснете бутонът \"Виж...\". \r\nМожете да редактирате данните и директно от амбулаторния лист.";

                toolTip.SetToolTip(patientText, tipMessage);
                toolTip.ToolTipIcon = ToolTipIcon.Warning;
            }
        }

        private void FillPatientDetails()
        {
            if (patient != null)
            {
                patientText.Text = string.Format("{0} {1} {2}, {3}\r\n{4}г. №{5}\r\nЗабележка:{6}", patient.FirstName, patient.MiddleName,
                patient.LastName, patient.EGN, patient.Egn.Age, patient.PatientId, patient.Remark);

                healthInsuranceCheckLink.Visible = true;
                hiHistoryLink.Visible = true;
            }
            else
            {
                healthInsuranceCheckLink.Visible = false;
                hiHistoryLink.Visible = false;
            }

            UpdatePatientFieldBackColor();
            
        }

      

        private void step2CancelButton_Click(object sender, EventArgs e)
        {
            currentStep = 1;
            // The history window is modeless and opened for the current patient and month, so it
            // is closed when going back to step 1.
            if (historyForm!=null)
            {
                historyForm.Close();
            }
            RefreshUI();
        }

        private void egnQuickSearchText_Validated(object sender, EventArgs e)
        {
            // Leaving the box without editing it, or with only spaces, must not start another
            // search.
            if (!egnQuickSearchText.Modified || egnQuickSearchText.Text.Trim().Length==0)
            {
                return;
            }

             Patient patientFound = Patient.FindByEGN(egnQuickSearchText.Text.Trim());
             // null means no unique match. OK then opens the new-patient dialog, and Cancel
             // returns focus to the box for correction.
             if (patientFound == null)
             {
                 if (MessageBox.Show(string.Format("Не е намерен уникален пациент с ЕГН подобно или еднакво с {0}. \r\nАко не сте въвели ЕГН правилно, натиснете Cancel и го коригирайте. Натиснете ОК са добавяне на нов пациент.", egnQuickSearchText.Text.Trim()), "BrileVan", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    egnQuickSearchText.Focus();
                    return;
                }
                newPatientButton_Click(newPatientButton, EventArgs.Empty);
                 return;
             }
             patient = patientFound;
             RefreshStep2();
            
        }

        private void newPatientButton_Click(object sender, EventArgs e)
        {
            Patient newPatient = new Patient();
            AddPatientForm addPatientDialog = new AddPatientForm(newPatient);
            // The box is visible only while no patient is chosen, so only a search typed before
            // that choice is carried over.
            if (egnQuickSearchText.Visible)
            {
                //if there is some text already put in from previous page copy it
                if (egnQuickSearchText.Text.Trim().Length > 0)
                {
                    addPatientDialog.InitialCivilId = egnQuickSearchText.Text.Trim();
                }
            }
            // The patient is stored only when the dialog returns OK. Documents are added after
            // PatientId holds the value returned by Add.
            if (addPatientDialog.ShowDialog()==DialogResult.OK)
            {
                newPatient.PatientId = SystemService.ServiceFactory.Instance.SystemService.Add(newPatient);
                PatientDocumentsUtility.AddPatientDocuments(newPatient);
                patient = newPatient; 
                RefreshStep2();
            }
        }

        private void viewPatientButton_Click(object sender, EventArgs e)
        {
            PatientFileForm patientFile = new PatientFileForm(patient);
            if (patientText.BackColor == System.Drawing.Color.Red)
            {
                patientFile.HighlightHIMandatoryFields();
            }
            patientFile.ShowDialog();
            // Reloads the details because the dialog may have edited the patient, including the
            // data checked by HasAllDetailsForHI.
            FillPatientDetails();
       }

        private void choosePatientButton_Click(object sender, EventArgs e)
       {
           // The typed search text is passed on only while the quick-search box is in use.
           string fullText =egnQuickSearchText.Visible? egnQuickSearchText.Text.Trim():string.Empty;
           SearchPatientForm patientSearchDialog =new SearchPatientForm(true, fullText);
           if (patientSearchDialog.ShowDialog()==DialogResult.OK)
           {
               patient=patientSearchDialog.Patient;
               RefreshStep2();
           }
           
        }

        private void healthInsuranceCheckLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (patient==null)
            {
                return;
            }

            HealthInsuranceStatusCheckForm checkForm = new HealthInsuranceStatusCheckForm(patient);
            checkForm.ShowDialog();
        }

      
        private void hiHistoryLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DateTime startDate = StartDate;

            // Keeps at most one history window open.
            if (historyForm != null)
            {
                historyForm.Close();
            }
            
            historyForm=new HealthInsuranceHistoryForm(patient, startDate);
            historyForm.Top = 0;
            historyForm.Left = 0;
            historyForm.FormClosed += new FormClosedEventHandler(historyForm_FormClosed);
            historyForm.Show();

        }

        void historyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field lets later code tell an open window from a closed one before
            // calling Close again.
            historyForm = null;
        }

        private DateTime StartDate
        {
            get
            {
                // Day 1 of the chosen month and year, at midnight.
                return new DateTime(yearList.GetSelectedValue<int>(), monthList.GetSelectedValue<int>(), 1);
            }
        }

       
        private DateTime EndDate
        {
            get
            {
                int selectedMonth = monthList.GetSelectedValue<int>();
                int selectedYear = yearList.GetSelectedValue<int>();
                // DaysInMonth handles leap years: February of a leap year gives 29, so the range
                // ends on the 29th.
                int dayCount = DateTime.DaysInMonth(selectedYear, selectedMonth);
                return new DateTime(yearList.GetSelectedValue<int>(), monthList.GetSelectedValue<int>(), dayCount);
            }
        }


       

        private void step3CancelButton_Click(object sender, EventArgs e)
        {
            currentStep = 2;
            RefreshUI();
        }

        private void step2OkButton_Click(object sender, EventArgs e)
        {
            {
                currentStep = 3;
                RefreshUI();
            }
        }

        /// <summary>
        /// The query is deferred: each enumeration re-runs it against the assignments loaded by
        /// RefreshAssignments here, and each call to this method reloads them first.
        /// </summary>
        private IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> GetThisMonthHIManipulations()
        {
            return GetThisMonthHIManipulations(patient, StartDate, EndDate, IsDentisRelevantForAmbList);
        }

        internal static IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> GetThisMonthHIManipulations(Patient patient, DateTime monthStart, DateTime monthEnd, Func<int, bool> isDentistRelevant)
        {
            patient.RefreshAssignments();

            // Only completed appointments of the chosen dentist, or of a dentist integrated with
            // it, inside the chosen month count. Sorting by date, hour and minute makes the first
            // match the earliest visit of the month.
            var q = from a in patient.Assignments.Cast<Assignment>()
                    where isDentistRelevant(a.DentistId) && a.Status == AppointmentStatus.Completed
                       && a.Date >= monthStart && a.Date <= monthEnd
                    from am in a.Manipulations
                    where am.IsHealthInsurance
                    orderby a.Date, a.Hour, a.Minute

                    select new PatientFileForm.HealthInsuranceManipulationInfo()
                    {
                        Date = a.Date,
                        AppointmentManipulation = am,
                        Appointment = a
                    }
                       ;

            return q;
        }


        private bool IsDentisRelevantForAmbList(int dentisIdToCheck)
        {
            // Own appointments always count. Other dentists' appointments count only when
            // AmbNumberIntegration links them to the selected one.
            if (dentisIdToCheck == SelectedDentist.DentistId)
            {
                return true;
            }

            return AmbNumberIntegration.AreDentistsIntegrated(SelectedDentist.DentistId, dentisIdToCheck);
        }

        private Dentist SelectedDentist
       {

            get
            {
                return dentistList.GetSelectedValue<Dentist>();
            }
        }

        

        private int GenerateAmbSheetRecord()
        {
            var allHIManipulations = GetThisMonthHIManipulations();
            int prevAmbSheetId = GetPreviousAmbSheetId(allHIManipulations);

            // Reuse the month's sheet when one exists. Otherwise take the dentist's next number
            // and save at once, so AmbSheetId holds the stored id that is returned.
            if (prevAmbSheetId <= 0)
            {
                AmbSheet newSheet = new AmbSheet() { AmbNumber = SelectedDentist.CurrentAmbNumber.MoveToNextValue() };
                newSheet.Save();
                prevAmbSheetId = newSheet.AmbSheetId;
            }



            return prevAmbSheetId;
        }

        private int GetPreviousAmbSheetId(IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> manipulations)
        {
            // FirstOrDefault on ints gives 0 when no appointment of the month is linked to a sheet
            // yet, so callers read any value of 0 or less as "no sheet". When several sheets are
            // linked, the earliest visit's sheet wins.
            int prevAmbSheetId = manipulations.Where(am => am.Appointment.AmbSheetId > 0).Select(am => am.Appointment.AmbSheetId).FirstOrDefault();
            return prevAmbSheetId;
        }

        private void step3OkButton_Click(object sender, EventArgs e)
        {
            // Built before GenerateAmbSheetRecord, but enumerated only later by Count and the
            // blank form.
            var allHIManipulations = GetThisMonthHIManipulations();

            int ambSheetId = GenerateAmbSheetRecord();
            int ambNumber = AmbSheet.FindById(ambSheetId).AmbNumber;

            AmbSheetBlankForm blankForm = new AmbSheetBlankForm(ambNumber, SelectedDentist, patient, ambSheetId, allHIManipulations);
            // With no health-insurance work in the month, the blank form gets the month's bounds
            // to date itself.
            if (allHIManipulations.Count() == 0)
            {
                blankForm.StartMarginDate = StartDate;
                blankForm.EndMarginDate = EndDate;
            }
            blankForm.ShowDialog();

            // Closes the wizard with OK once the blank form is closed, whatever that form
            // returned.
            DialogResult = DialogResult.OK;
        }


    }


}
