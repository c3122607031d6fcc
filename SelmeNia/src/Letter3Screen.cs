/*
 * Shows, prints and saves a referral form for one patient, dentist and ambulatory sheet, in two
 * variants: Blank 3 and Blank 3A. The constructor fills the controls from the objects passed in.
 * The two radio buttons then decide which type list, which VSD fields and which embedded report
 * are used. Printing and saving both flatten the current control values into a one-row DataTable
 * whose column names must match the report's dataset. When the form closes, the user is asked
 * whether to save; Save stores or updates the LetterThree record, renders the report to a PDF in
 * the patient's folder and registers that file as a patient document.
 */
using Microsoft.Reporting.WinForms;
using System.IO;
using Common;
using Constraint = Common.Constraint;
using System.Data;
using System;
using System.Linq;
using BusinessObjects;
using System.Windows.Forms;
using System.Globalization;
using SystemService;

namespace SelmeNia
{
    /// <summary>
    /// Holds the three objects passed to the constructor and a lazily built LetterThree; the
    /// designer code lays out the controls and wires the radio, button and closing handlers.
    /// </summary>
    public class Letter3Screen : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dentistNameText = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lpkText = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.PIDPSIDPText = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.healthRegNumberText = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.personalDataGroup = new System.Windows.Forms.GroupBox();
            this.apartmentText = new System.Windows.Forms.TextBox();
            this.apartmentLabel = new System.Windows.Forms.Label();
            this.floorText = new System.Windows.Forms.TextBox();
            this.floorLabel = new System.Windows.Forms.Label();
            this.entranceText = new System.Windows.Forms.TextBox();
            this.entranceLabel = new System.Windows.Forms.Label();
            this.blockText = new System.Windows.Forms.TextBox();
            this.blockLabel = new System.Windows.Forms.Label();
            this.quarterText = new System.Windows.Forms.TextBox();
            this.qurterLabel = new System.Windows.Forms.Label();
            this.numberText = new System.Windows.Forms.TextBox();
            this.numberLabel = new System.Windows.Forms.Label();
            this.streetText = new System.Windows.Forms.TextBox();
            this.streetLabel = new System.Windows.Forms.Label();
            this.cityText = new System.Windows.Forms.TextBox();
            this.cityLabel = new System.Windows.Forms.Label();
            this.municipalityText = new System.Windows.Forms.TextBox();
            this.municipalityLabel = new System.Windows.Forms.Label();
            this.areaText = new System.Windows.Forms.TextBox();
            this.areaLabel = new System.Windows.Forms.Label();
            this.lastNameText = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.secondNameText = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.firstNameText = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.countryCodeText = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dateOfBirthPicker = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.lncCheck = new System.Windows.Forms.CheckBox();
            this.idNumberText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.healthAreaText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rzokNText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.egnText = new System.Windows.Forms.TextBox();
            this.egnLabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.letterNumberText = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.codeSIDPText = new System.Windows.Forms.TextBox();
            this.ambNumberText = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.diagnosesGroup = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.mkb62 = new System.Windows.Forms.TextBox();
            this.mkb61 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mkb52 = new System.Windows.Forms.TextBox();
            this.mkb51 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.mkb42 = new System.Windows.Forms.TextBox();
            this.mkb41 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.mkb32 = new System.Windows.Forms.TextBox();
            this.mkb31 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.mkb22 = new System.Windows.Forms.TextBox();
            this.mkb21 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.mkb12 = new System.Windows.Forms.TextBox();
            this.baseDiagnose11 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.sentForGroup = new System.Windows.Forms.GroupBox();
            this.codeVSDSeparatorDot = new System.Windows.Forms.Label();
            this.codeVSDText2 = new System.Windows.Forms.TextBox();
            this.codeVSDText1 = new System.Windows.Forms.TextBox();
            this.codeVSDLabel = new System.Windows.Forms.Label();
            this.typeListBox = new System.Windows.Forms.CheckedListBox();
            this.label28 = new System.Windows.Forms.Label();
            this.sheet3Radio = new System.Windows.Forms.RadioButton();
            this.sheet3ARadio = new System.Windows.Forms.RadioButton();
            this.attachedDocumentsGroup = new System.Windows.Forms.GroupBox();
            this.attachedDocumentsText = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.personalDataGroup.SuspendLayout();
            this.diagnosesGroup.SuspendLayout();
            this.sentForGroup.SuspendLayout();
            this.attachedDocumentsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dentistNameText);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.lpkText);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.PIDPSIDPText);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.healthRegNumberText);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(459, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(329, 223);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Лекар По Дентална Медицина";
            // 
            // dentistNameText
            // 
            this.dentistNameText.Location = new System.Drawing.Point(150, 64);
            this.dentistNameText.Name = "dentistNameText";
            this.dentistNameText.Size = new System.Drawing.Size(173, 20);
            this.dentistNameText.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Име и фамилия";
            // 
            // lpkText
            // 
            this.lpkText.Location = new System.Drawing.Point(186, 39);
            this.lpkText.Name = "lpkText";
            this.lpkText.Size = new System.Drawing.Size(137, 20);
            this.lpkText.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(150, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "ЛПК";
            // 
            // PIDPSIDPText
            // 
            this.PIDPSIDPText.Location = new System.Drawing.Point(113, 39);
            this.PIDPSIDPText.Name = "PIDPSIDPText";
            this.PIDPSIDPText.Size = new System.Drawing.Size(31, 20);
            this.PIDPSIDPText.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Код ПИДП/СИДП";
            // 
            // healthRegNumberText
            // 
            this.healthRegNumberText.Location = new System.Drawing.Point(150, 17);
            this.healthRegNumberText.Name = "healthRegNumberText";
            this.healthRegNumberText.Size = new System.Drawing.Size(173, 20);
            this.healthRegNumberText.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(137, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Рег. № на леч. заведение";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.personalDataGroup);
            this.groupBox1.Controls.Add(this.lastNameText);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.secondNameText);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.firstNameText);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.countryCodeText);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dateOfBirthPicker);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lncCheck);
            this.groupBox1.Controls.Add(this.idNumberText);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.healthAreaText);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.rzokNText);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.egnText);
            this.groupBox1.Controls.Add(this.egnLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(439, 230);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Пациент";
            // 
            // personalDataGroup
            // 
            this.personalDataGroup.Controls.Add(this.apartmentText);
            this.personalDataGroup.Controls.Add(this.apartmentLabel);
            this.personalDataGroup.Controls.Add(this.floorText);
            this.personalDataGroup.Controls.Add(this.floorLabel);
            this.personalDataGroup.Controls.Add(this.entranceText);
            this.personalDataGroup.Controls.Add(this.entranceLabel);
            this.personalDataGroup.Controls.Add(this.blockText);
            this.personalDataGroup.Controls.Add(this.blockLabel);
            this.personalDataGroup.Controls.Add(this.quarterText);
            this.personalDataGroup.Controls.Add(this.qurterLabel);
            this.personalDataGroup.Controls.Add(this.numberText);
            this.personalDataGroup.Controls.Add(this.numberLabel);
            this.personalDataGroup.Controls.Add(this.streetText);
            this.personalDataGroup.Controls.Add(this.streetLabel);
            this.personalDataGroup.Controls.Add(this.cityText);
            this.personalDataGroup.Controls.Add(this.cityLabel);
            this.personalDataGroup.Controls.Add(this.municipalityText);
            this.personalDataGroup.Controls.Add(this.municipalityLabel);
            this.personalDataGroup.Controls.Add(this.areaText);
            this.personalDataGroup.Controls.Add(this.areaLabel);
            this.personalDataGroup.Location = new System.Drawing.Point(6, 119);
            this.personalDataGroup.Name = "personalDataGroup";
            this.personalDataGroup.Size = new System.Drawing.Size(427, 105);
            this.personalDataGroup.TabIndex = 40;
            this.personalDataGroup.TabStop = false;
            this.personalDataGroup.Text = "Адрес";
            // 
            // apartmentText
            // 
            this.apartmentText.Location = new System.Drawing.Point(318, 68);
            this.apartmentText.Name = "apartmentText";
            this.apartmentText.Size = new System.Drawing.Size(36, 20);
            this.apartmentText.TabIndex = 16;
            // 
            // apartmentLabel
            // 
            this.apartmentLabel.AutoSize = true;
            this.apartmentLabel.Location = new System.Drawing.Point(297, 72);
            this.apartmentLabel.Name = "apartmentLabel";
            this.apartmentLabel.Size = new System.Drawing.Size(23, 13);
            this.apartmentLabel.TabIndex = 22;
            this.apartmentLabel.Text = "Ап.";
            // 
            // floorText
            // 
            this.floorText.Location = new System.Drawing.Point(271, 68);
            this.floorText.Name = "floorText";
            this.floorText.Size = new System.Drawing.Size(25, 20);
            this.floorText.TabIndex = 15;
            // 
            // floorLabel
            // 
            this.floorLabel.AutoSize = true;
            this.floorLabel.Location = new System.Drawing.Point(250, 72);
            this.floorLabel.Name = "floorLabel";
            this.floorLabel.Size = new System.Drawing.Size(22, 13);
            this.floorLabel.TabIndex = 20;
            this.floorLabel.Text = "Ет.";
            // 
            // entranceText
            // 
            this.entranceText.Location = new System.Drawing.Point(225, 68);
            this.entranceText.Name = "entranceText";
            this.entranceText.Size = new System.Drawing.Size(23, 20);
            this.entranceText.TabIndex = 14;
            // 
            // entranceLabel
            // 
            this.entranceLabel.AutoSize = true;
            this.entranceLabel.Location = new System.Drawing.Point(204, 72);
            this.entranceLabel.Name = "entranceLabel";
            this.entranceLabel.Size = new System.Drawing.Size(22, 13);
            this.entranceLabel.TabIndex = 18;
            this.entranceLabel.Text = "Вх.";
            // 
            // blockText
            // 
            this.blockText.Location = new System.Drawing.Point(155, 68);
            this.blockText.Name = "blockText";
            this.blockText.Size = new System.Drawing.Size(48, 20);
            this.blockText.TabIndex = 13;
            // 
            // blockLabel
            // 
            this.blockLabel.AutoSize = true;
            this.blockLabel.Location = new System.Drawing.Point(126, 71);
            this.blockLabel.Name = "blockLabel";
            this.blockLabel.Size = new System.Drawing.Size(32, 13);
            this.blockLabel.TabIndex = 16;
            this.blockLabel.Text = "Блок";
            // 
            // quarterText
            // 
            this.quarterText.Location = new System.Drawing.Point(43, 68);
            this.quarterText.Name = "quarterText";
            this.quarterText.Size = new System.Drawing.Size(80, 20);
            this.quarterText.TabIndex = 12;
            // 
            // qurterLabel
            // 
            this.qurterLabel.AutoSize = true;
            this.qurterLabel.Location = new System.Drawing.Point(13, 75);
            this.qurterLabel.Name = "qurterLabel";
            this.qurterLabel.Size = new System.Drawing.Size(31, 13);
            this.qurterLabel.TabIndex = 14;
            this.qurterLabel.Text = "Ж.К.";
            // 
            // numberText
            // 
            this.numberText.Location = new System.Drawing.Point(318, 45);
            this.numberText.Name = "numberText";
            this.numberText.Size = new System.Drawing.Size(36, 20);
            this.numberText.TabIndex = 11;
            // 
            // numberLabel
            // 
            this.numberLabel.AutoSize = true;
            this.numberLabel.Location = new System.Drawing.Point(297, 49);
            this.numberLabel.Name = "numberLabel";
            this.numberLabel.Size = new System.Drawing.Size(18, 13);
            this.numberLabel.TabIndex = 12;
            this.numberLabel.Text = "№";
            // 
            // streetText
            // 
            this.streetText.Location = new System.Drawing.Point(190, 45);
            this.streetText.Name = "streetText";
            this.streetText.Size = new System.Drawing.Size(106, 20);
            this.streetText.TabIndex = 10;
            // 
            // streetLabel
            // 
            this.streetLabel.AutoSize = true;
            this.streetLabel.Location = new System.Drawing.Point(169, 52);
            this.streetLabel.Name = "streetLabel";
            this.streetLabel.Size = new System.Drawing.Size(24, 13);
            this.streetLabel.TabIndex = 10;
            this.streetLabel.Text = "Ул.";
            // 
            // cityText
            // 
            this.cityText.Location = new System.Drawing.Point(60, 45);
            this.cityText.Name = "cityText";
            this.cityText.Size = new System.Drawing.Size(106, 20);
            this.cityText.TabIndex = 9;
            // 
            // cityLabel
            // 
            this.cityLabel.AutoSize = true;
            this.cityLabel.Location = new System.Drawing.Point(13, 52);
            this.cityLabel.Name = "cityLabel";
            this.cityLabel.Size = new System.Drawing.Size(40, 13);
            this.cityLabel.TabIndex = 8;
            this.cityLabel.Text = "Гр. (с.)";
            // 
            // municipalityText
            // 
            this.municipalityText.Location = new System.Drawing.Point(225, 21);
            this.municipalityText.Name = "municipalityText";
            this.municipalityText.Size = new System.Drawing.Size(129, 20);
            this.municipalityText.TabIndex = 8;
            // 
            // municipalityLabel
            // 
            this.municipalityLabel.AutoSize = true;
            this.municipalityLabel.Location = new System.Drawing.Point(172, 25);
            this.municipalityLabel.Name = "municipalityLabel";
            this.municipalityLabel.Size = new System.Drawing.Size(48, 13);
            this.municipalityLabel.TabIndex = 6;
            this.municipalityLabel.Text = "Община";
            this.municipalityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // areaText
            // 
            this.areaText.Location = new System.Drawing.Point(60, 22);
            this.areaText.Name = "areaText";
            this.areaText.Size = new System.Drawing.Size(106, 20);
            this.areaText.TabIndex = 7;
            // 
            // areaLabel
            // 
            this.areaLabel.AutoSize = true;
            this.areaLabel.Location = new System.Drawing.Point(10, 25);
            this.areaLabel.Name = "areaLabel";
            this.areaLabel.Size = new System.Drawing.Size(44, 13);
            this.areaLabel.TabIndex = 4;
            this.areaLabel.Text = "Област";
            this.areaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lastNameText
            // 
            this.lastNameText.Location = new System.Drawing.Point(331, 93);
            this.lastNameText.Name = "lastNameText";
            this.lastNameText.Size = new System.Drawing.Size(106, 20);
            this.lastNameText.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(277, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Фамилия";
            // 
            // secondNameText
            // 
            this.secondNameText.Location = new System.Drawing.Point(182, 93);
            this.secondNameText.Name = "secondNameText";
            this.secondNameText.Size = new System.Drawing.Size(92, 20);
            this.secondNameText.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(133, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Презиме";
            // 
            // firstNameText
            // 
            this.firstNameText.Location = new System.Drawing.Point(42, 93);
            this.firstNameText.Name = "firstNameText";
            this.firstNameText.Size = new System.Drawing.Size(85, 20);
            this.firstNameText.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Име";
            // 
            // countryCodeText
            // 
            this.countryCodeText.Location = new System.Drawing.Point(384, 68);
            this.countryCodeText.Name = "countryCodeText";
            this.countryCodeText.Size = new System.Drawing.Size(53, 20);
            this.countryCodeText.TabIndex = 12;
            this.countryCodeText.Text = "BG";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(309, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Код Държава";
            // 
            // dateOfBirthPicker
            // 
            this.dateOfBirthPicker.Location = new System.Drawing.Point(169, 69);
            this.dateOfBirthPicker.Name = "dateOfBirthPicker";
            this.dateOfBirthPicker.Size = new System.Drawing.Size(134, 20);
            this.dateOfBirthPicker.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(66, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Дата на Раждане";
            // 
            // lncCheck
            // 
            this.lncCheck.AutoSize = true;
            this.lncCheck.Location = new System.Drawing.Point(10, 73);
            this.lncCheck.Name = "lncCheck";
            this.lncCheck.Size = new System.Drawing.Size(50, 17);
            this.lncCheck.TabIndex = 8;
            this.lncCheck.Text = "ЛНЧ";
            this.lncCheck.UseVisualStyleBackColor = true;
            // 
            // idNumberText
            // 
            this.idNumberText.Location = new System.Drawing.Point(133, 43);
            this.idNumberText.Name = "idNumberText";
            this.idNumberText.Size = new System.Drawing.Size(304, 20);
            this.idNumberText.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Идентификационен №";
            // 
            // healthAreaText
            // 
            this.healthAreaText.Location = new System.Drawing.Point(365, 12);
            this.healthAreaText.Name = "healthAreaText";
            this.healthAreaText.Size = new System.Drawing.Size(72, 20);
            this.healthAreaText.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(283, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Здравен Район";
            // 
            // rzokNText
            // 
            this.rzokNText.Location = new System.Drawing.Point(235, 13);
            this.rzokNText.Name = "rzokNText";
            this.rzokNText.Size = new System.Drawing.Size(42, 20);
            this.rzokNText.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(179, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "РЗОК №";
            // 
            // egnText
            // 
            this.egnText.Location = new System.Drawing.Point(42, 12);
            this.egnText.Name = "egnText";
            this.egnText.Size = new System.Drawing.Size(131, 20);
            this.egnText.TabIndex = 1;
            // 
            // egnLabel
            // 
            this.egnLabel.AutoSize = true;
            this.egnLabel.Location = new System.Drawing.Point(7, 15);
            this.egnLabel.Name = "egnLabel";
            this.egnLabel.Size = new System.Drawing.Size(28, 13);
            this.egnLabel.TabIndex = 0;
            this.egnLabel.Text = "ЕГН";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(12, 239);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(271, 20);
            this.label13.TabIndex = 4;
            this.label13.Text = "МЕДИЦИНСКО НАПРАВЛЕНИЕ №";
            // 
            // letterNumberText
            // 
            this.letterNumberText.Location = new System.Drawing.Point(289, 239);
            this.letterNumberText.Name = "letterNumberText";
            this.letterNumberText.Size = new System.Drawing.Size(100, 20);
            this.letterNumberText.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(456, 238);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(122, 17);
            this.label14.TabIndex = 6;
            this.label14.Text = "Код специалност";
            // 
            // codeSIDPText
            // 
            this.codeSIDPText.Location = new System.Drawing.Point(584, 237);
            this.codeSIDPText.Name = "codeSIDPText";
            this.codeSIDPText.Size = new System.Drawing.Size(37, 20);
            this.codeSIDPText.TabIndex = 7;
            // 
            // ambNumberText
            // 
            this.ambNumberText.Location = new System.Drawing.Point(289, 265);
            this.ambNumberText.Name = "ambNumberText";
            this.ambNumberText.Size = new System.Drawing.Size(100, 20);
            this.ambNumberText.TabIndex = 9;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(60, 268);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(223, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "А М Б У Л А Т О Р Е Н    Л И С Т  №";
            // 
            // diagnosesGroup
            // 
            this.diagnosesGroup.Controls.Add(this.label24);
            this.diagnosesGroup.Controls.Add(this.label25);
            this.diagnosesGroup.Controls.Add(this.mkb62);
            this.diagnosesGroup.Controls.Add(this.mkb61);
            this.diagnosesGroup.Controls.Add(this.label26);
            this.diagnosesGroup.Controls.Add(this.mkb52);
            this.diagnosesGroup.Controls.Add(this.mkb51);
            this.diagnosesGroup.Controls.Add(this.label27);
            this.diagnosesGroup.Controls.Add(this.label20);
            this.diagnosesGroup.Controls.Add(this.label21);
            this.diagnosesGroup.Controls.Add(this.mkb42);
            this.diagnosesGroup.Controls.Add(this.mkb41);
            this.diagnosesGroup.Controls.Add(this.label22);
            this.diagnosesGroup.Controls.Add(this.mkb32);
            this.diagnosesGroup.Controls.Add(this.mkb31);
            this.diagnosesGroup.Controls.Add(this.label23);
            this.diagnosesGroup.Controls.Add(this.label19);
            this.diagnosesGroup.Controls.Add(this.label18);
            this.diagnosesGroup.Controls.Add(this.mkb22);
            this.diagnosesGroup.Controls.Add(this.mkb21);
            this.diagnosesGroup.Controls.Add(this.label17);
            this.diagnosesGroup.Controls.Add(this.mkb12);
            this.diagnosesGroup.Controls.Add(this.baseDiagnose11);
            this.diagnosesGroup.Controls.Add(this.label16);
            this.diagnosesGroup.Location = new System.Drawing.Point(12, 296);
            this.diagnosesGroup.Name = "diagnosesGroup";
            this.diagnosesGroup.Size = new System.Drawing.Size(439, 153);
            this.diagnosesGroup.TabIndex = 10;
            this.diagnosesGroup.TabStop = false;
            this.diagnosesGroup.Text = "Диагнози";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(214, 119);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(146, 13);
            this.label24.TabIndex = 41;
            this.label24.Text = "придружаващо заболяване";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(313, 103);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(10, 13);
            this.label25.TabIndex = 40;
            this.label25.Text = ".";
            // 
            // mkb62
            // 
            this.mkb62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkb62.Location = new System.Drawing.Point(325, 96);
            this.mkb62.Name = "mkb62";
            this.mkb62.Size = new System.Drawing.Size(39, 20);
            this.mkb62.TabIndex = 38;
            // 
            // mkb61
            // 
            this.mkb61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkb61.Location = new System.Drawing.Point(252, 96);
            this.mkb61.Name = "mkb61";
            this.mkb61.Size = new System.Drawing.Size(55, 20);
            this.mkb61.TabIndex = 35;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(185, 102);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(10, 13);
            this.label26.TabIndex = 34;
            this.label26.Text = ".";
            // 
            // mkb52
            // 
            this.mkb52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkb52.Location = new System.Drawing.Point(197, 95);
            this.mkb52.Name = "mkb52";
            this.mkb52.Size = new System.Drawing.Size(35, 20);
            this.mkb52.TabIndex = 32;
            // 
            // mkb51
            // 
            this.mkb51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkb51.Location = new System.Drawing.Point(124, 95);
            this.mkb51.Name = "mkb51";
            this.mkb51.Size = new System.Drawing.Size(55, 20);
            this.mkb51.TabIndex = 29;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(79, 98);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 13);
            this.label27.TabIndex = 28;
            this.label27.Text = "МКБ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(214, 80);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(146, 13);
            this.label20.TabIndex = 27;
            this.label20.Text = "придружаващо заболяване";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(313, 64);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(10, 13);
            this.label21.TabIndex = 26;
            this.label21.Text = ".";
            // 
            // mkb42
            // 
            this.mkb42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkb42.Location = new System.Drawing.Point(325, 57);
            this.mkb42.Name = "mkb42";
            this.mkb42.Size = new System.Drawing.Size(39, 20);
            this.mkb42.TabIndex = 24;
            // 
            // mkb41
            // 
            this.mkb41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkb41.Location = new System.Drawing.Point(252, 57);
            this.mkb41.Name = "mkb41";
            this.mkb41.Size = new System.Drawing.Size(55, 20);
            this.mkb41.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(185, 63);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(10, 13);
            this.label22.TabIndex = 20;
            this.label22.Text = ".";
            // 
            // mkb32
            // 
            this.mkb32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkb32.Location = new System.Drawing.Point(197, 56);
            this.mkb32.Name = "mkb32";
            this.mkb32.Size = new System.Drawing.Size(35, 20);
            this.mkb32.TabIndex = 18;
            // 
            // mkb31
            // 
            this.mkb31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkb31.Location = new System.Drawing.Point(124, 56);
            this.mkb31.Name = "mkb31";
            this.mkb31.Size = new System.Drawing.Size(55, 20);
            this.mkb31.TabIndex = 15;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(79, 59);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 14;
            this.label23.Text = "МКБ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(265, 41);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(99, 13);
            this.label19.TabIndex = 13;
            this.label19.Text = "основна диагноза";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(313, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(10, 13);
            this.label18.TabIndex = 12;
            this.label18.Text = ".";
            // 
            // mkb22
            // 
            this.mkb22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkb22.Location = new System.Drawing.Point(325, 18);
            this.mkb22.Name = "mkb22";
            this.mkb22.Size = new System.Drawing.Size(39, 20);
            this.mkb22.TabIndex = 10;
            // 
            // mkb21
            // 
            this.mkb21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkb21.Location = new System.Drawing.Point(252, 18);
            this.mkb21.Name = "mkb21";
            this.mkb21.Size = new System.Drawing.Size(55, 20);
            this.mkb21.TabIndex = 7;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(185, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(10, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = ".";
            // 
            // mkb12
            // 
            this.mkb12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkb12.Location = new System.Drawing.Point(197, 17);
            this.mkb12.Name = "mkb12";
            this.mkb12.Size = new System.Drawing.Size(35, 20);
            this.mkb12.TabIndex = 4;
            // 
            // baseDiagnose11
            // 
            this.baseDiagnose11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.baseDiagnose11.Location = new System.Drawing.Point(124, 17);
            this.baseDiagnose11.Name = "baseDiagnose11";
            this.baseDiagnose11.Size = new System.Drawing.Size(55, 20);
            this.baseDiagnose11.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(79, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "МКБ";
            // 
            // sentForGroup
            // 
            this.sentForGroup.Controls.Add(this.codeVSDSeparatorDot);
            this.sentForGroup.Controls.Add(this.codeVSDText2);
            this.sentForGroup.Controls.Add(this.codeVSDText1);
            this.sentForGroup.Controls.Add(this.codeVSDLabel);
            this.sentForGroup.Controls.Add(this.typeListBox);
            this.sentForGroup.Controls.Add(this.label28);
            this.sentForGroup.Location = new System.Drawing.Point(12, 456);
            this.sentForGroup.Name = "sentForGroup";
            this.sentForGroup.Size = new System.Drawing.Size(439, 156);
            this.sentForGroup.TabIndex = 11;
            this.sentForGroup.TabStop = false;
            this.sentForGroup.Text = "Изпраща се за";
            // 
            // codeVSDSeparatorDot
            // 
            this.codeVSDSeparatorDot.AutoSize = true;
            this.codeVSDSeparatorDot.Location = new System.Drawing.Point(243, 20);
            this.codeVSDSeparatorDot.Name = "codeVSDSeparatorDot";
            this.codeVSDSeparatorDot.Size = new System.Drawing.Size(10, 13);
            this.codeVSDSeparatorDot.TabIndex = 37;
            this.codeVSDSeparatorDot.Text = ".";
            // 
            // codeVSDText2
            // 
            this.codeVSDText2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.codeVSDText2.Location = new System.Drawing.Point(255, 13);
            this.codeVSDText2.Name = "codeVSDText2";
            this.codeVSDText2.Size = new System.Drawing.Size(35, 20);
            this.codeVSDText2.TabIndex = 36;
            // 
            // codeVSDText1
            // 
            this.codeVSDText1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.codeVSDText1.Location = new System.Drawing.Point(182, 13);
            this.codeVSDText1.Name = "codeVSDText1";
            this.codeVSDText1.Size = new System.Drawing.Size(55, 20);
            this.codeVSDText1.TabIndex = 35;
            // 
            // codeVSDLabel
            // 
            this.codeVSDLabel.AutoSize = true;
            this.codeVSDLabel.Location = new System.Drawing.Point(124, 20);
            this.codeVSDLabel.Name = "codeVSDLabel";
            this.codeVSDLabel.Size = new System.Drawing.Size(52, 13);
            this.codeVSDLabel.TabIndex = 2;
            this.codeVSDLabel.Text = "Код ВСД";
            // 
            // typeListBox
            // 
            this.typeListBox.FormattingEnabled = true;
            this.typeListBox.Location = new System.Drawing.Point(110, 57);
            this.typeListBox.Name = "typeListBox";
            this.typeListBox.Size = new System.Drawing.Size(323, 79);
            this.typeListBox.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(80, 57);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Тип:";
            // 
            // sheet3Radio
            // 
            this.sheet3Radio.AutoSize = true;
            this.sheet3Radio.Checked = true;
            this.sheet3Radio.Location = new System.Drawing.Point(122, 618);
            this.sheet3Radio.Name = "sheet3Radio";
            this.sheet3Radio.Size = new System.Drawing.Size(71, 17);
            this.sheet3Radio.TabIndex = 12;
            this.sheet3Radio.TabStop = true;
            this.sheet3Radio.Text = "Бланка 3";
            this.sheet3Radio.UseVisualStyleBackColor = true;
            this.sheet3Radio.CheckedChanged += new System.EventHandler(this.sheet3Radio_CheckedChanged);
            // 
            // sheet3ARadio
            // 
            this.sheet3ARadio.AutoSize = true;
            this.sheet3ARadio.Location = new System.Drawing.Point(190, 618);
            this.sheet3ARadio.Name = "sheet3ARadio";
            this.sheet3ARadio.Size = new System.Drawing.Size(78, 17);
            this.sheet3ARadio.TabIndex = 13;
            this.sheet3ARadio.Text = "Бланка 3А";
            this.sheet3ARadio.UseVisualStyleBackColor = true;
            this.sheet3ARadio.CheckedChanged += new System.EventHandler(this.sheet3Radio_CheckedChanged);
            // 
            // attachedDocumentsGroup
            // 
            this.attachedDocumentsGroup.Controls.Add(this.attachedDocumentsText);
            this.attachedDocumentsGroup.Location = new System.Drawing.Point(459, 296);
            this.attachedDocumentsGroup.Name = "attachedDocumentsGroup";
            this.attachedDocumentsGroup.Size = new System.Drawing.Size(329, 316);
            this.attachedDocumentsGroup.TabIndex = 14;
            this.attachedDocumentsGroup.TabStop = false;
            this.attachedDocumentsGroup.Text = "Приложени медицински документи";
            // 
            // attachedDocumentsText
            // 
            this.attachedDocumentsText.Location = new System.Drawing.Point(10, 24);
            this.attachedDocumentsText.MaxLength = 255;
            this.attachedDocumentsText.Multiline = true;
            this.attachedDocumentsText.Name = "attachedDocumentsText";
            this.attachedDocumentsText.Size = new System.Drawing.Size(300, 272);
            this.attachedDocumentsText.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(572, 639);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(106, 52);
            this.okButton.TabIndex = 15;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(682, 639);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(106, 52);
            this.cancelButton.TabIndex = 16;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(387, 639);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(166, 52);
            this.printButton.TabIndex = 17;
            this.printButton.Text = "Преглед за печат...";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // Letter3Screen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(799, 722);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.attachedDocumentsGroup);
            this.Controls.Add(this.sheet3ARadio);
            this.Controls.Add(this.sheet3Radio);
            this.Controls.Add(this.sentForGroup);
            this.Controls.Add(this.diagnosesGroup);
            this.Controls.Add(this.ambNumberText);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.codeSIDPText);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.letterNumberText);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Letter3Screen";
            this.Text = "Бланка 3 / 3А";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Letter3Screen_FormClosing);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.personalDataGroup.ResumeLayout(false);
            this.personalDataGroup.PerformLayout();
            this.diagnosesGroup.ResumeLayout(false);
            this.diagnosesGroup.PerformLayout();
            this.sentForGroup.ResumeLayout(false);
            this.sentForGroup.PerformLayout();
            this.attachedDocumentsGroup.ResumeLayout(false);
            this.attachedDocumentsGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GroupBox groupBox2;
        private TextBox dentistNameText;
        private Label label12;
        private TextBox lpkText;
        private Label label11;
        private TextBox PIDPSIDPText;
        private Label label10;
        private TextBox healthRegNumberText;
        private Label label9;
        private GroupBox groupBox1;
        private GroupBox personalDataGroup;
        private TextBox apartmentText;
        private Label apartmentLabel;
        private TextBox floorText;
        private Label floorLabel;
        private TextBox entranceText;
        private Label entranceLabel;
        private TextBox blockText;
        private Label blockLabel;
        private TextBox quarterText;
        private Label qurterLabel;
        private TextBox numberText;
        private Label numberLabel;
        private TextBox streetText;
        private Label streetLabel;
        private TextBox cityText;
        private Label cityLabel;
        private TextBox municipalityText;
        private Label municipalityLabel;
        private TextBox areaText;
        private Label areaLabel;
        private TextBox lastNameText;
        private Label label8;
        private TextBox secondNameText;
        private Label label7;
        private TextBox firstNameText;
        private Label label6;
        private TextBox countryCodeText;
        private Label label5;
        private DateTimePicker dateOfBirthPicker;
        private Label label4;
        private CheckBox lncCheck;
        private TextBox idNumberText;
        private Label label3;
        private TextBox healthAreaText;
        private Label label2;
        private TextBox rzokNText;
        private Label label1;
        private TextBox egnText;
        private Label egnLabel;
        private Label label13;
        private TextBox letterNumberText;
        private Label label14;
        private TextBox codeSIDPText;
        private TextBox ambNumberText;
        private Label label15;
        private GroupBox diagnosesGroup;
        /// <summary>
        /// Diagnosis boxes come in pairs per row, the first part left of the dot and the second
        /// right of it; row one uses baseDiagnose11 and mkb12, which feed columns MKB11 and MKB12,
        /// and rows 2 to 6 map mkbN1 and mkbN2 to MKBN1 and MKBN2.
        /// </summary>
        private TextBox baseDiagnose11;
        private Label label16;
        private Label label19;
        private Label label18;
        private TextBox mkb22;
        private TextBox mkb21;
        private Label label17;
        private TextBox mkb12;
        private Label label20;
        private Label label21;
        private TextBox mkb42;
        private TextBox mkb41;
        private Label label22;
        private TextBox mkb32;
        private TextBox mkb31;
        private Label label23;
        private Label label24;
        private Label label25;
        private TextBox mkb62;
        private TextBox mkb61;
        private Label label26;
        private TextBox mkb52;
        private TextBox mkb51;
        private Label label27;
        private GroupBox sentForGroup;
        private Label label28;
        /// <summary>
        /// Holds ListBoxItem&lt;string&gt; entries whose Value is the type key that GetType
        /// compares against.
        /// </summary>
        private CheckedListBox typeListBox;
        private Label codeVSDLabel;
        private Label codeVSDSeparatorDot;
        private TextBox codeVSDText2;
        private TextBox codeVSDText1;
        /// <summary>
        /// The designer checks this button, so the form starts in Blank 3 mode until the user or
        /// the LetterThree setter changes it.
        /// </summary>
        private RadioButton sheet3Radio;
        private RadioButton sheet3ARadio;
        private GroupBox attachedDocumentsGroup;
        private TextBox attachedDocumentsText;
        private Button okButton;
        private Button cancelButton;
        private Button printButton;
        
        #endregion

        /// <summary>
        /// These three come from the constructor and are read by the Fill methods, by the
        /// LetterThree getter and by Save.
        /// </summary>
        private Dentist dentist;
        private Patient patient;
        private AmbSheet sheet;
        /// <summary>
        /// Backing field for LetterThree; it stays null until the property is read or assigned.
        /// </summary>
        private LetterThree letterThree;

        /// <summary>
        /// InitializeComponent must run first because every Fill method writes to controls, and the
        /// fields must be set before FillPatientDetails and FillDentistDetails read them.
        /// FillTypesList runs with the designer default, so the list starts with the Blank 3 types.
        /// </summary>
        public Letter3Screen(Dentist dentist, Patient patient, AmbSheet sheet)
        {
            InitializeComponent();
            this.dentist = dentist;
            this.patient = patient;
            this.sheet = sheet;
            ambNumberText.Text = sheet.AmbNumber.ToString();
            FillPatientDetails();
            FillDentistDetails();
            FillTypesList();
        }

        public LetterThree LetterThree
        {
            get
            {
                // Built on first read from the sheet, patient and dentist ids; every later read
                // returns the same object.
                if (letterThree == null)
                {
                    letterThree = new LetterThree()
                    {
                        AmbSheetId = sheet.AmbSheetId,
                        AmbSheetNumber = sheet.AmbNumber,
                        PatientId = patient.PatientId,
                        DentistId = dentist.DentistId,
                    };

                    // The letter code is taken from the radios only here, at creation; changing
                    // the radio afterwards does not change the code of an object that already
                    // exists.
                    letterThree.LetterCode = sheet3ARadio.Checked ? "3A" : "3";
                }

                return letterThree;
            }
            // value must not be null, since its LetterCode is read. Setting the radios raises
            // CheckedChanged, which rebuilds the type list and drops any checked types. A code
            // other than "3" or "3A" unchecks both radios, and FillTypesList then shows the Blank
            // 3A items because sheet3Radio is unchecked.
            set
            {
                letterThree = value;
                sheet3ARadio.Checked = value.LetterCode == "3A";
                sheet3Radio.Checked = value.LetterCode == "3";
            }
        }

        /// <summary>
        /// Runs at construction and on every CheckedChanged of either radio. A switch of variant
        /// raises the event on both buttons, and each run clears the list, so any checked types are
        /// lost.
        /// </summary>
        private void FillTypesList()
        {
            codeVSDLabel.Visible = sheet3ARadio.Checked;
            codeVSDText1.Visible = sheet3ARadio.Checked;
            codeVSDText2.Visible = sheet3ARadio.Checked;
            codeVSDSeparatorDot.Visible = sheet3ARadio.Checked;
            typeListBox.Items.Clear();
            if (sheet3Radio.Checked)
            {
                ShowBlank3Elements();
            }
            else
            {
                ShowBlank3AElements();
            }
        }

        /// <summary>
        /// Offers keys 1, 2, 4, 6 and 7; keys 3, 9, 10, 11 and 12 are absent here, so their Type
        /// columns stay empty in this variant.
        /// </summary>
        private void ShowBlank3AElements()
        {
            typeListBox.Items.Add(new ListBoxItem<string>("1 остро заболяване или състояние извън останалите типове", "1"));
            typeListBox.Items.Add(new ListBoxItem<string>("2 хронично заболяване,  неподлежащо на диспансерно наблюдение", "2"));
            typeListBox.Items.Add(new ListBoxItem<string>("4  диспансерно наблюдение", "4"));
            typeListBox.Items.Add(new ListBoxItem<string>("6 медицинска експериза", "6"));
            typeListBox.Items.Add(new ListBoxItem<string>("7 профилактика на ЗЗОЛ над 18г. - от рискови групи", "7"));
        }

        /// <summary>
        /// Offers keys 1, 2, 3, 4, 7, 9, 10, 11 and 12; key 6 is absent, so Type6 stays empty in
        /// this variant.
        /// </summary>
        private void ShowBlank3Elements()
        {
            typeListBox.Items.Add(new ListBoxItem<string>("1 остро заболяване или състояние извън останалите типове", "1"));
            typeListBox.Items.Add(new ListBoxItem<string>("2  хронично заболяване,  неподлежащо на диспансерно наблюдение", "2"));
            typeListBox.Items.Add(new ListBoxItem<string>("3 избор (преизбор) на специалист, извършващ диспансерно наблюдение", "3"));
            typeListBox.Items.Add(new ListBoxItem<string>("4 диспансерно интердисциплинарно наблюдение", "4"));
            typeListBox.Items.Add(new ListBoxItem<string>("7 профилактика на ЗЗОЛ над 18г. - от рискови групи", "7"));
            typeListBox.Items.Add(new ListBoxItem<string>("9 първоначален избор на специалист АГ - програма „Майчино здравеопазване””", "9"));
            typeListBox.Items.Add(new ListBoxItem<string>("10 първоначален  избор на специалист педиатър - „Детско здравеопазване”", "10"));
            typeListBox.Items.Add(new ListBoxItem<string>("11  преизбор на специалист  АГ - програма „Майчино здравеопазване”", "11"));
            typeListBox.Items.Add(new ListBoxItem<string>("12 преизбор на специалист педиатър - „Детско здравеопазване”", "12"));
        }

        /// <summary>
        /// The birth date comes from the patient's Egn object, not from the EGN text, so it is not
        /// re-read when egnText is edited.
        /// </summary>
        private void FillPatientDetails()
        {
            firstNameText.Text = patient.FirstName;
            secondNameText.Text = patient.MiddleName;
            lastNameText.Text = patient.LastName;
            egnText.Text = patient.EGN;
            dateOfBirthPicker.Value = patient.Egn.DateOfBirth;
            areaText.Text = patient.Area;
            municipalityText.Text = patient.Municipality;
            cityText.Text = patient.City;
            streetText.Text = patient.Street;
            quarterText.Text = patient.Quarter;
            numberText.Text = patient.StreetNumber;
            blockText.Text = patient.Block;
            entranceText.Text = patient.Entrance;
            floorText.Text = patient.Floor;
            apartmentText.Text = patient.Apartment;
            rzokNText.Text = patient.RZOKN;
            healthAreaText.Text = patient.HealthArea;
            countryCodeText.Text = patient.CountryCode;
            idNumberText.Text = patient.IdNumber;
        }

        /// <summary>
        /// The registration number and LPK are read through dentist.HIDetails, which must not be
        /// null; the name box shows dentist.ToString().
        /// </summary>
        private void FillDentistDetails()
        {
            healthRegNumberText.Text = dentist.HIDetails.RegNumber;
            dentistNameText.Text = dentist.ToString();
            lpkText.Text = dentist.HIDetails.LPK;
        }

        private void sheet3Radio_CheckedChanged(object sender, EventArgs e)
        {
            FillTypesList();
        }

        /// <summary>
        /// Assigning DialogResult on a modally shown form closes it, which still runs
        /// Letter3Screen_FormClosing and its save prompt.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Close raises FormClosing, where the save prompt and Save decide whether the form really
        /// closes.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Preview only; nothing is stored. The report path follows the radio at click time, and
        /// the data source name is the same one Save uses.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            DataTable data = CreateDataTable();
            string reportPath = sheet3Radio.Checked ? "SelmeNia.Reports.Blank3.rdlc" : "SelmeNia.Reports.Blank3A.rdlc";
            ReportsForm reportsForm = new ReportsForm(data, reportPath, "Blank3_PARAMETERS");
            reportsForm.ShowDialog();
        }

        /// <summary>
        /// A single row built from the current control values, used both for the preview and for
        /// the saved PDF.
        /// </summary>
        private DataTable CreateDataTable()
        {
            DataTable data = CreateTableStructure();

            DataRow row = data.NewRow();
            FillRowData(row);
            data.Rows.Add(row);
            return data;
        }

        /// <summary>
        /// Every key must be a column defined in CreateTableStructure, otherwise the indexer
        /// throws. PatientName comes from patient.ToString(), not from the editable name boxes.
        /// </summary>
        private void FillRowData(DataRow row)
        {
            row["EGN"] = egnText.Text.Trim();
            row["RZOKN"] = rzokNText.Text;
            row["HealthArea"] = healthAreaText.Text;
            row["IdNumber"] = idNumberText.Text;
            // The invariant culture makes "/" a literal slash, giving day/month/four-digit year
            // whatever the machine's regional settings.
            row["DateOfBirth"] = dateOfBirthPicker.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            row["CountryCode"] = countryCodeText.Text;
            row["City"] = cityText.Text;
            row["Street"] = streetText.Text;
            row["Number"] = numberText.Text;
            row["Quarter"] = quarterText.Text;
            row["Block"] = blockText.Text;
            row["Entrance"] = entranceText.Text;
            row["Floor"] = floorText.Text;
            row["Apartment"] = apartmentText.Text;
            row["HealthRegCode"] = healthRegNumberText.Text;
            row["PIDPSIDPCode"] = PIDPSIDPText.Text;
            row["LPK"] = lpkText.Text;
            row["DoctorName"] = dentistNameText.Text;
            row["PatientName"] = patient.ToString();
            row["AmbListtNumber"] = ambNumberText.Text;
            // These four columns are always written as empty strings by this form.
            row["HealthCardNumber"] = "";
            row["Allergy"] = "";
            row["PastDiseases"] = "";
            row["CurrentDisiases"] = "";
            row["ListNumber"] = letterNumberText.Text;
            row["CodeSpec"] = codeSIDPText.Text;
            row["MKB11"] = baseDiagnose11.Text;
            row["MKB12"] = mkb12.Text;
            row["MKB21"] = mkb21.Text;
            row["MKB22"] = mkb22.Text;
            row["MKB31"] = mkb31.Text;
            row["MKB32"] = mkb32.Text;
            row["MKB41"] = mkb41.Text;
            row["MKB42"] = mkb42.Text;
            row["MKB51"] = mkb51.Text;
            row["MKB52"] = mkb52.Text;
            row["MKB61"] = mkb61.Text;
            row["MKB62"] = mkb62.Text;
            // Each Type column gets "v" when its key is checked. For example, checking the item
            // with key "4" gives Type4 = "v", and every other key gives an empty string.
            row["Type1"] = GetType("1");
            row["Type2"] = GetType("2");
            row["Type3"] = GetType("3");
            row["Type4"] = GetType("4");
            row["Type7"] = GetType("7");
            row["Type9"] = GetType("9");
            row["Type10"] = GetType("10");
            row["Type11"] = GetType("11");
            row["Type12"] = GetType("12");
            row["Type6"] = GetType("6");
            row["VSD1"] = codeVSDText1.Text;
            row["VSD2"] = codeVSDText2.Text;
            row["AttachedDocuments"] = attachedDocumentsText.Text;
        }

        /// <summary>
        /// Only checked items are scanned, and they are matched by Value. A key that the current
        /// variant does not offer therefore returns an empty string. Every list item must be a
        /// ListBoxItem&lt;string&gt;, or the Cast throws.
        /// </summary>
        private string GetType(string typeKey)
        {
            ListBoxItem<string> item = typeListBox
                .CheckedItems.Cast<ListBoxItem<string>>()
                .Where(it => it.Value == typeKey)
                .FirstOrDefault();

            return item != null ? "v" : string.Empty;
        }

        /// <summary>
        /// All columns are strings, and FillRowData sets each one, so no cell holds DBNull when the
        /// report reads it.
        /// </summary>
        private DataTable CreateTableStructure()
        {
            return new DataTable()
            {
                Columns =
                    {
                        { "EGN", typeof(string) },
                        { "RZOKN", typeof(string) },
                        { "HealthArea", typeof(string) },
                        { "IdNumber", typeof(string) },
                        { "DateOfBirth", typeof(string) },
                        { "CountryCode", typeof(string) },
                        { "City", typeof(string) },
                        { "Street", typeof(string) },
                        { "Number", typeof(string) },
                        { "Quarter", typeof(string) },
                        { "Block", typeof(string) },
                        { "Entrance", typeof(string) },
                        { "Floor", typeof(string) },
                        { "Apartment", typeof(string) },
                        { "HealthRegCode", typeof(string) },
                        { "PIDPSIDPCode", typeof(string) },
                        { "LPK", typeof(string) },
                        { "DoctorName", typeof(string) },
                        { "PatientName", typeof(string) },
                        { "AmbListtNumber", typeof(string) },
                        { "HealthCardNumber", typeof(string) },
                        { "Allergy", typeof(string) },
                        { "PastDiseases", typeof(string) },
                        { "CurrentDisiases", typeof(string) },
                        { "ListNumber", typeof(string) },
                        { "CodeSpec", typeof(string) },
                        { "MKB11", typeof(string) },
                        { "MKB12", typeof(string) },
                        { "MKB21", typeof(string) },
                        { "MKB22", typeof(string) },
                        { "MKB31", typeof(string) },
                        { "MKB32", typeof(string) },
                        { "MKB41", typeof(string) },
                        { "MKB42", typeof(string) },
                        { "MKB51", typeof(string) },
                        { "MKB52", typeof(string) },
                        { "MKB61", typeof(string) },
                        { "MKB62", typeof(string) },
                        { "Type1", typeof(string) },
                        { "Type2", typeof(string) },
                        { "Type3", typeof(string) },
                        { "Type4", typeof(string) },
                        { "Type7", typeof(string) },
                        { "Type9", typeof(string) },
                        { "Type10", typeof(string) },
                        { "Type11", typeof(string) },
                        { "Type12", typeof(string) },
                        { "Type6", typeof(string) },
                        { "VSD1", typeof(string) },
                        { "VSD2", typeof(string) },
                        { "AttachedDocuments", typeof(string) }
                    }
            };
        }

        /// <summary>
        /// Runs on every close, including Cancel and the window's close button. Answering No closes
        /// without saving.
        /// </summary>
        private void Letter3Screen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Да се запише ли направлението?", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Save();
                // After Yes, the close goes through only if Save reached its end and set
                // DialogResult to OK. If the letter number is invalid, Save returns early and
                // DialogResult is not OK, so the form stays open for correction.
                e.Cancel = DialogResult != DialogResult.OK;
            }
        }

        private void Save()
        {
            // DateTime.MinValue marks a date that was never set. An existing date is kept on later
            // saves.
            if (LetterThree.LetterDate == DateTime.MinValue)
            {
                LetterThree.LetterDate = DateTime.Today;
            }

            // Empty or non-numeric text, or a number outside the Int32 range: a message is shown
            // and nothing is stored, so the form stays open.
            try
            {
                LetterThree.LetterNumber = Convert.ToInt32(letterNumberText.Text);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                MessageBox.Show("Не е въведен коректен номер на направлението", "MediDent");
                return;
            }

            // VSD codes are written only for Blank 3A; for Blank 3 the object keeps whatever VSD
            // values it already had.
            LetterThree.CodeSIDP = codeSIDPText.Text;
            if (sheet3ARadio.Checked)
            {
                LetterThree.CodeVSD1 = codeVSDText1.Text;
                LetterThree.CodeVSD2 = codeVSDText2.Text;
            }

            // The field is non-null here because the getter above has built it. An id of zero or
            // less means the letter is not yet stored: Add returns the new id, and later saves in
            // the same session take the Update path keyed by that id.
            if (letterThree.LetterThreeId <= 0)
            {
                LetterThree.LetterThreeId = ServiceFactory.Instance.SystemService.Add(LetterThree);
            }
            else
            {
                Common.Constraint constraint = new Common.Constraint(new Expression("LetterThreeId", "=", LetterThree.LetterThreeId));
                ServiceFactory.Instance.SystemService.Update(LetterThree, constraint);
            }

            // Hour, minute and second are not zero-padded. For example, a 3A letter saved at
            // 14:05:09 ends in _14_5_9.pdf, and two saves in the same second with the same code
            // and date produce the same name.
            string fileName = string.Format("Napravlenie_Blanka_{0}_{1}_{2}_{3}_{4}.pdf", LetterThree.LetterCode, LetterThree.LetterDate.ToString("dd_MM_yyyy", CultureInfo.InvariantCulture), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            string folderPath = PatientDocumentsUtility.GetPatientFolderPath(patient.PatientId);
            string path = string.Format("{0}\\{1}", folderPath, fileName);

            // The report is rendered from the embedded resource chosen by the radio. The data
            // source name must equal the dataset name defined in the .rdlc file.
            LocalReport report = new LocalReport();
            string reportPath = sheet3Radio.Checked ? "SelmeNia.Reports.Blank3.rdlc" : "SelmeNia.Reports.Blank3A.rdlc";
            report.ReportEmbeddedResource = reportPath;
            report.DataSources.Add(new ReportDataSource("Blank3_PARAMETERS", CreateDataTable()));

            string mimeType;
            string encoding;
            string extension;
            string[] streamIds;
            Warning[] warnings;
            // Rendering to "PDF" with an empty device-info string returns the whole document as
            // one byte array; the out values are not used afterwards.
            byte[] pdfRenderedBytes = report.Render(
                "PDF", string.Empty, out mimeType, out encoding, out extension, out streamIds, out warnings);
            //create pdf document
            using (FileStream fs = File.Open(path, FileMode.Create))
            {
                // FileMode.Create replaces any existing file with this name before the bytes are
                // written.
                fs.Write(pdfRenderedBytes, 0, pdfRenderedBytes.Length);
            }

            // The document record is added only after the PDF file has been written. If an
            // exception happens earlier, no record is added, even though the letter itself may
            // already be stored.
            PatientDocument patientDocument = new PatientDocument();
            patientDocument.Path = path;
            patientDocument.PatientId = patient.PatientId;
            patientDocument.DisplayName = fileName;
            patientDocument.DocumentId = ServiceFactory.Instance.SystemService.Add(patientDocument);
            // This line is reached only when every step above succeeded, and OK is what lets
            // Letter3Screen_FormClosing allow the close.
            DialogResult = DialogResult.OK;
        }
    }
}
