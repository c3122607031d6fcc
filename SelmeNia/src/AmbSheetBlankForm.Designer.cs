namespace SelmeNia
{
    partial class AmbSheetBlankForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.personalDataGroup = new System.Windows.Forms.GroupBox();
            this.healthInsuranceCheckLink = new System.Windows.Forms.LinkLabel();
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dentistNameText = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lpkText = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.PIDPSIDPText = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.healthRegNumberText = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ambNumberText = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.healthCardNumber = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.allergyText = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pastDiseasesText = new System.Windows.Forms.TextBox();
            this.currentDiseasesText = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.manipulationsList = new System.Windows.Forms.ListView();
            this.dateColumn = new System.Windows.Forms.ColumnHeader();
            this.diagnoseColumn = new System.Windows.Forms.ColumnHeader();
            this.toothColumn = new System.Windows.Forms.ColumnHeader();
            this.manipulationColumn = new System.Windows.Forms.ColumnHeader();
            this.manipulationCodeColumn = new System.Windows.Forms.ColumnHeader();
            this.label19 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lettersButton = new System.Windows.Forms.Button();
            this.addAppointmentButton = new System.Windows.Forms.Button();
            this.viewAppointmentButton = new System.Windows.Forms.Button();
            this.teethLayout = new SelmeNia.TeethLayout();
            this.groupBox1.SuspendLayout();
            this.personalDataGroup.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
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
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(439, 230);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Пациент";
            // 
            // personalDataGroup
            // 
            this.personalDataGroup.Controls.Add(this.healthInsuranceCheckLink);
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
            // healthInsuranceCheckLink
            // 
            this.healthInsuranceCheckLink.AutoSize = true;
            this.healthInsuranceCheckLink.Location = new System.Drawing.Point(13, 91);
            this.healthInsuranceCheckLink.Name = "healthInsuranceCheckLink";
            this.healthInsuranceCheckLink.Size = new System.Drawing.Size(272, 13);
            this.healthInsuranceCheckLink.TabIndex = 41;
            this.healthInsuranceCheckLink.TabStop = true;
            this.healthInsuranceCheckLink.Text = "Проверка за здравно осигуряване от сайта на НОИ";
            this.healthInsuranceCheckLink.VisitedLinkColor = System.Drawing.Color.Blue;
            this.healthInsuranceCheckLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.healthInsuranceCheckLink_LinkClicked);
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
            this.groupBox2.Location = new System.Drawing.Point(459, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(329, 223);
            this.groupBox2.TabIndex = 1;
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
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(103, 249);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(223, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "А М Б У Л А Т О Р Е Н    Л И С Т  №";
            // 
            // ambNumberText
            // 
            this.ambNumberText.Location = new System.Drawing.Point(333, 245);
            this.ambNumberText.Name = "ambNumberText";
            this.ambNumberText.Size = new System.Drawing.Size(100, 20);
            this.ambNumberText.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(439, 249);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "ЗОК №";
            // 
            // healthCardNumber
            // 
            this.healthCardNumber.Location = new System.Drawing.Point(493, 245);
            this.healthCardNumber.Name = "healthCardNumber";
            this.healthCardNumber.Size = new System.Drawing.Size(154, 20);
            this.healthCardNumber.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(15, 284);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Алергия";
            // 
            // allergyText
            // 
            this.allergyText.Location = new System.Drawing.Point(74, 281);
            this.allergyText.Name = "allergyText";
            this.allergyText.Size = new System.Drawing.Size(359, 20);
            this.allergyText.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(15, 313);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(116, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Минали Заболявания";
            // 
            // pastDiseasesText
            // 
            this.pastDiseasesText.Location = new System.Drawing.Point(138, 313);
            this.pastDiseasesText.Multiline = true;
            this.pastDiseasesText.Name = "pastDiseasesText";
            this.pastDiseasesText.Size = new System.Drawing.Size(244, 49);
            this.pastDiseasesText.TabIndex = 9;
            // 
            // currentDiseasesText
            // 
            this.currentDiseasesText.Location = new System.Drawing.Point(540, 313);
            this.currentDiseasesText.Multiline = true;
            this.currentDiseasesText.Name = "currentDiseasesText";
            this.currentDiseasesText.Size = new System.Drawing.Size(248, 49);
            this.currentDiseasesText.TabIndex = 11;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(405, 316);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(129, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "Настоящи Заболявания";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(15, 402);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "Зъбен Статус";
            // 
            // manipulationsList
            // 
            this.manipulationsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dateColumn,
            this.diagnoseColumn,
            this.toothColumn,
            this.manipulationColumn,
            this.manipulationCodeColumn});
            this.manipulationsList.FullRowSelect = true;
            this.manipulationsList.HideSelection = false;
            this.manipulationsList.Location = new System.Drawing.Point(81, 719);
            this.manipulationsList.MultiSelect = false;
            this.manipulationsList.Name = "manipulationsList";
            this.manipulationsList.Size = new System.Drawing.Size(707, 85);
            this.manipulationsList.TabIndex = 14;
            this.manipulationsList.UseCompatibleStateImageBehavior = false;
            this.manipulationsList.View = System.Windows.Forms.View.Details;
            this.manipulationsList.SelectedIndexChanged += new System.EventHandler(this.manipulationsList_SelectedIndexChanged);
            // 
            // dateColumn
            // 
            this.dateColumn.Text = "Дата";
            this.dateColumn.Width = 70;
            // 
            // diagnoseColumn
            // 
            this.diagnoseColumn.Text = "Диагноза";
            this.diagnoseColumn.Width = 221;
            // 
            // toothColumn
            // 
            this.toothColumn.Text = "Код Зъб";
            // 
            // manipulationColumn
            // 
            this.manipulationColumn.Text = "Дейност";
            this.manipulationColumn.Width = 241;
            // 
            // manipulationCodeColumn
            // 
            this.manipulationCodeColumn.Text = "Код Дейност";
            this.manipulationCodeColumn.Width = 86;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(15, 719);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 13);
            this.label19.TabIndex = 15;
            this.label19.Text = "Дейности";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(81, 833);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(474, 28);
            this.okButton.TabIndex = 16;
            this.okButton.Text = "Преглед за печат";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(713, 833);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 28);
            this.cancelButton.TabIndex = 17;
            this.cancelButton.Text = "Затваряне";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 861);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(819, 30);
            this.panel1.TabIndex = 18;
            // 
            // lettersButton
            // 
            this.lettersButton.Location = new System.Drawing.Point(561, 833);
            this.lettersButton.Name = "lettersButton";
            this.lettersButton.Size = new System.Drawing.Size(146, 28);
            this.lettersButton.TabIndex = 19;
            this.lettersButton.Text = "Направления...";
            this.lettersButton.UseVisualStyleBackColor = true;
            this.lettersButton.Click += new System.EventHandler(this.lettersButton_Click);
            // 
            // addAppointmentButton
            // 
            this.addAppointmentButton.Location = new System.Drawing.Point(81, 809);
            this.addAppointmentButton.Name = "addAppointmentButton";
            this.addAppointmentButton.Size = new System.Drawing.Size(192, 23);
            this.addAppointmentButton.TabIndex = 20;
            this.addAppointmentButton.Text = "Добавяне на ново посещение...";
            this.addAppointmentButton.UseVisualStyleBackColor = true;
            this.addAppointmentButton.Click += new System.EventHandler(this.addAppointmentButton_Click);
            // 
            // viewAppointmentButton
            // 
            this.viewAppointmentButton.Enabled = false;
            this.viewAppointmentButton.Location = new System.Drawing.Point(275, 809);
            this.viewAppointmentButton.Name = "viewAppointmentButton";
            this.viewAppointmentButton.Size = new System.Drawing.Size(280, 23);
            this.viewAppointmentButton.TabIndex = 21;
            this.viewAppointmentButton.Text = "Преглед / Редакция на избраното посещение...";
            this.viewAppointmentButton.UseVisualStyleBackColor = true;
            this.viewAppointmentButton.Click += new System.EventHandler(this.viewAppointmentButton_Click);
            // 
            // teethLayout
            // 
            this.teethLayout.Location = new System.Drawing.Point(106, 364);
            this.teethLayout.MinimumSize = new System.Drawing.Size(635, 352);
            this.teethLayout.Name = "teethLayout";
            this.teethLayout.Size = new System.Drawing.Size(635, 352);
            this.teethLayout.TabIndex = 12;
            this.teethLayout.ToothClicked += new System.EventHandler(this.teethLayout_ToothClicked);
            this.teethLayout.ToothRightClicked += new System.EventHandler(this.teethLayout_ToothRightClicked);
            // 
            // AmbSheetBlankForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(836, 864);
            this.Controls.Add(this.viewAppointmentButton);
            this.Controls.Add(this.addAppointmentButton);
            this.Controls.Add(this.lettersButton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.manipulationsList);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.teethLayout);
            this.Controls.Add(this.currentDiseasesText);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.pastDiseasesText);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.allergyText);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.healthCardNumber);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.ambNumberText);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "AmbSheetBlankForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Амбулаторен Лист";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AmbSheetBlankForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.personalDataGroup.ResumeLayout(false);
            this.personalDataGroup.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox rzokNText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox egnText;
        private System.Windows.Forms.Label egnLabel;
        private System.Windows.Forms.TextBox healthAreaText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox countryCodeText;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateOfBirthPicker;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox lncCheck;
        private System.Windows.Forms.TextBox idNumberText;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox secondNameText;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox firstNameText;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox lastNameText;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox personalDataGroup;
        private System.Windows.Forms.TextBox apartmentText;
        private System.Windows.Forms.Label apartmentLabel;
        private System.Windows.Forms.TextBox floorText;
        private System.Windows.Forms.Label floorLabel;
        private System.Windows.Forms.TextBox entranceText;
        private System.Windows.Forms.Label entranceLabel;
        private System.Windows.Forms.TextBox blockText;
        private System.Windows.Forms.Label blockLabel;
        private System.Windows.Forms.TextBox quarterText;
        private System.Windows.Forms.Label qurterLabel;
        private System.Windows.Forms.TextBox numberText;
        private System.Windows.Forms.Label numberLabel;
        private System.Windows.Forms.TextBox streetText;
        private System.Windows.Forms.Label streetLabel;
        private System.Windows.Forms.TextBox cityText;
        private System.Windows.Forms.Label cityLabel;
        private System.Windows.Forms.TextBox municipalityText;
        private System.Windows.Forms.Label municipalityLabel;
        private System.Windows.Forms.TextBox areaText;
        private System.Windows.Forms.Label areaLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox lpkText;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox PIDPSIDPText;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox healthRegNumberText;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox dentistNameText;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox ambNumberText;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox healthCardNumber;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox allergyText;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox pastDiseasesText;
        private System.Windows.Forms.TextBox currentDiseasesText;
        private System.Windows.Forms.Label label17;
        private TeethLayout teethLayout;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ListView manipulationsList;
        private System.Windows.Forms.ColumnHeader dateColumn;
        private System.Windows.Forms.ColumnHeader diagnoseColumn;
        private System.Windows.Forms.ColumnHeader toothColumn;
        private System.Windows.Forms.ColumnHeader manipulationColumn;
        private System.Windows.Forms.ColumnHeader manipulationCodeColumn;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel healthInsuranceCheckLink;
        private System.Windows.Forms.Button lettersButton;
        private System.Windows.Forms.Button addAppointmentButton;
        private System.Windows.Forms.Button viewAppointmentButton;

    }
}
