namespace SelmeNia
{
   partial class DentistHIDetailsForm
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
         this.personalDataGroup = new System.Windows.Forms.GroupBox();
         this.lpkText = new System.Windows.Forms.TextBox();
         this.lpkLabel = new System.Windows.Forms.Label();
         this.civilIdText = new System.Windows.Forms.TextBox();
         this.civilIdLabel = new System.Windows.Forms.Label();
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
         this.healthOrganizationNameText = new System.Windows.Forms.TextBox();
         this.nameHLabel = new System.Windows.Forms.Label();
         this.regNumberText = new System.Windows.Forms.TextBox();
         this.regNumberLabel = new System.Windows.Forms.Label();
         this.bankDetailsGroup = new System.Windows.Forms.GroupBox();
         this.bankText = new System.Windows.Forms.TextBox();
         this.BICText = new System.Windows.Forms.TextBox();
         this.ibanText = new System.Windows.Forms.TextBox();
         this.bulstatText = new System.Windows.Forms.TextBox();
         this.bulstatLabel = new System.Windows.Forms.Label();
         this.IBANLabel = new System.Windows.Forms.Label();
         this.BICLabel = new System.Windows.Forms.Label();
         this.bankLabel = new System.Windows.Forms.Label();
         this.okButton = new System.Windows.Forms.Button();
         this.cancelButton = new System.Windows.Forms.Button();
         this.ambNumberLabel = new System.Windows.Forms.Label();
         this.ambNumberText = new System.Windows.Forms.TextBox();
         this.integratedNumbersButton = new System.Windows.Forms.Button();
         this.additionalInfoGroup = new System.Windows.Forms.GroupBox();
         this.countryCodeText = new System.Windows.Forms.TextBox();
         this.healthAreaText = new System.Windows.Forms.TextBox();
         this.RZOKNText = new System.Windows.Forms.TextBox();
         this.countryCodeLabel = new System.Windows.Forms.Label();
         this.healthAreaLabel = new System.Windows.Forms.Label();
         this.rzokNumberLabel = new System.Windows.Forms.Label();
         this.defaultDetailsExplainLabel = new System.Windows.Forms.Label();
         this.pidpSidpCodeLabel = new System.Windows.Forms.Label();
         this.pidpSidpCodeText = new System.Windows.Forms.TextBox();
         this.personalDataGroup.SuspendLayout();
         this.bankDetailsGroup.SuspendLayout();
         this.additionalInfoGroup.SuspendLayout();
         this.SuspendLayout();
         // 
         // personalDataGroup
         // 
         this.personalDataGroup.Controls.Add(this.pidpSidpCodeText);
         this.personalDataGroup.Controls.Add(this.pidpSidpCodeLabel);
         this.personalDataGroup.Controls.Add(this.lpkText);
         this.personalDataGroup.Controls.Add(this.lpkLabel);
         this.personalDataGroup.Controls.Add(this.civilIdText);
         this.personalDataGroup.Controls.Add(this.civilIdLabel);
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
         this.personalDataGroup.Controls.Add(this.healthOrganizationNameText);
         this.personalDataGroup.Controls.Add(this.nameHLabel);
         this.personalDataGroup.Controls.Add(this.regNumberText);
         this.personalDataGroup.Controls.Add(this.regNumberLabel);
         this.personalDataGroup.Location = new System.Drawing.Point(3, 3);
         this.personalDataGroup.Name = "personalDataGroup";
         this.personalDataGroup.Size = new System.Drawing.Size(363, 207);
         this.personalDataGroup.TabIndex = 0;
         this.personalDataGroup.TabStop = false;
         this.personalDataGroup.Enter += new System.EventHandler(this.personalDataGroup_Enter_1);
         // 
         // lpkText
         // 
         this.lpkText.Location = new System.Drawing.Point(194, 152);
         this.lpkText.Name = "lpkText";
         this.lpkText.Size = new System.Drawing.Size(160, 20);
         this.lpkText.TabIndex = 27;
         // 
         // lpkLabel
         // 
         this.lpkLabel.AutoSize = true;
         this.lpkLabel.Location = new System.Drawing.Point(167, 157);
         this.lpkLabel.Name = "lpkLabel";
         this.lpkLabel.Size = new System.Drawing.Size(30, 13);
         this.lpkLabel.TabIndex = 26;
         this.lpkLabel.Text = "ЛПК";
         // 
         // civilIdText
         // 
         this.civilIdText.Location = new System.Drawing.Point(43, 154);
         this.civilIdText.Name = "civilIdText";
         this.civilIdText.Size = new System.Drawing.Size(123, 20);
         this.civilIdText.TabIndex = 25;
         // 
         // civilIdLabel
         // 
         this.civilIdLabel.AutoSize = true;
         this.civilIdLabel.Location = new System.Drawing.Point(16, 159);
         this.civilIdLabel.Name = "civilIdLabel";
         this.civilIdLabel.Size = new System.Drawing.Size(28, 13);
         this.civilIdLabel.TabIndex = 24;
         this.civilIdLabel.Text = "ЕГН";
         // 
         // apartmentText
         // 
         this.apartmentText.Location = new System.Drawing.Point(318, 126);
         this.apartmentText.Name = "apartmentText";
         this.apartmentText.Size = new System.Drawing.Size(36, 20);
         this.apartmentText.TabIndex = 23;
         // 
         // apartmentLabel
         // 
         this.apartmentLabel.AutoSize = true;
         this.apartmentLabel.Location = new System.Drawing.Point(297, 130);
         this.apartmentLabel.Name = "apartmentLabel";
         this.apartmentLabel.Size = new System.Drawing.Size(23, 13);
         this.apartmentLabel.TabIndex = 22;
         this.apartmentLabel.Text = "Ап.";
         // 
         // floorText
         // 
         this.floorText.Location = new System.Drawing.Point(271, 126);
         this.floorText.Name = "floorText";
         this.floorText.Size = new System.Drawing.Size(25, 20);
         this.floorText.TabIndex = 21;
         // 
         // floorLabel
         // 
         this.floorLabel.AutoSize = true;
         this.floorLabel.Location = new System.Drawing.Point(250, 130);
         this.floorLabel.Name = "floorLabel";
         this.floorLabel.Size = new System.Drawing.Size(22, 13);
         this.floorLabel.TabIndex = 20;
         this.floorLabel.Text = "Ет.";
         // 
         // entranceText
         // 
         this.entranceText.Location = new System.Drawing.Point(225, 126);
         this.entranceText.Name = "entranceText";
         this.entranceText.Size = new System.Drawing.Size(23, 20);
         this.entranceText.TabIndex = 19;
         this.entranceText.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
         // 
         // entranceLabel
         // 
         this.entranceLabel.AutoSize = true;
         this.entranceLabel.Location = new System.Drawing.Point(204, 130);
         this.entranceLabel.Name = "entranceLabel";
         this.entranceLabel.Size = new System.Drawing.Size(22, 13);
         this.entranceLabel.TabIndex = 18;
         this.entranceLabel.Text = "Вх.";
         // 
         // blockText
         // 
         this.blockText.Location = new System.Drawing.Point(155, 126);
         this.blockText.Name = "blockText";
         this.blockText.Size = new System.Drawing.Size(48, 20);
         this.blockText.TabIndex = 17;
         // 
         // blockLabel
         // 
         this.blockLabel.AutoSize = true;
         this.blockLabel.Location = new System.Drawing.Point(126, 129);
         this.blockLabel.Name = "blockLabel";
         this.blockLabel.Size = new System.Drawing.Size(32, 13);
         this.blockLabel.TabIndex = 16;
         this.blockLabel.Text = "Блок";
         // 
         // quarterText
         // 
         this.quarterText.Location = new System.Drawing.Point(43, 126);
         this.quarterText.Name = "quarterText";
         this.quarterText.Size = new System.Drawing.Size(80, 20);
         this.quarterText.TabIndex = 15;
         // 
         // qurterLabel
         // 
         this.qurterLabel.AutoSize = true;
         this.qurterLabel.Location = new System.Drawing.Point(13, 133);
         this.qurterLabel.Name = "qurterLabel";
         this.qurterLabel.Size = new System.Drawing.Size(31, 13);
         this.qurterLabel.TabIndex = 14;
         this.qurterLabel.Text = "Ж.К.";
         // 
         // numberText
         // 
         this.numberText.Location = new System.Drawing.Point(318, 103);
         this.numberText.Name = "numberText";
         this.numberText.Size = new System.Drawing.Size(36, 20);
         this.numberText.TabIndex = 13;
         // 
         // numberLabel
         // 
         this.numberLabel.AutoSize = true;
         this.numberLabel.Location = new System.Drawing.Point(297, 107);
         this.numberLabel.Name = "numberLabel";
         this.numberLabel.Size = new System.Drawing.Size(18, 13);
         this.numberLabel.TabIndex = 12;
         this.numberLabel.Text = "№";
         // 
         // streetText
         // 
         this.streetText.Location = new System.Drawing.Point(190, 103);
         this.streetText.Name = "streetText";
         this.streetText.Size = new System.Drawing.Size(106, 20);
         this.streetText.TabIndex = 11;
         // 
         // streetLabel
         // 
         this.streetLabel.AutoSize = true;
         this.streetLabel.Location = new System.Drawing.Point(169, 110);
         this.streetLabel.Name = "streetLabel";
         this.streetLabel.Size = new System.Drawing.Size(24, 13);
         this.streetLabel.TabIndex = 10;
         this.streetLabel.Text = "Ул.";
         // 
         // cityText
         // 
         this.cityText.Location = new System.Drawing.Point(60, 103);
         this.cityText.Name = "cityText";
         this.cityText.Size = new System.Drawing.Size(106, 20);
         this.cityText.TabIndex = 9;
         // 
         // cityLabel
         // 
         this.cityLabel.AutoSize = true;
         this.cityLabel.Location = new System.Drawing.Point(13, 110);
         this.cityLabel.Name = "cityLabel";
         this.cityLabel.Size = new System.Drawing.Size(40, 13);
         this.cityLabel.TabIndex = 8;
         this.cityLabel.Text = "Гр. (с.)";
         // 
         // municipalityText
         // 
         this.municipalityText.Location = new System.Drawing.Point(225, 79);
         this.municipalityText.Name = "municipalityText";
         this.municipalityText.Size = new System.Drawing.Size(129, 20);
         this.municipalityText.TabIndex = 7;
         // 
         // municipalityLabel
         // 
         this.municipalityLabel.AutoSize = true;
         this.municipalityLabel.Location = new System.Drawing.Point(172, 83);
         this.municipalityLabel.Name = "municipalityLabel";
         this.municipalityLabel.Size = new System.Drawing.Size(48, 13);
         this.municipalityLabel.TabIndex = 6;
         this.municipalityLabel.Text = "Община";
         this.municipalityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // areaText
         // 
         this.areaText.Location = new System.Drawing.Point(60, 80);
         this.areaText.Name = "areaText";
         this.areaText.Size = new System.Drawing.Size(106, 20);
         this.areaText.TabIndex = 5;
         // 
         // areaLabel
         // 
         this.areaLabel.AutoSize = true;
         this.areaLabel.Location = new System.Drawing.Point(10, 83);
         this.areaLabel.Name = "areaLabel";
         this.areaLabel.Size = new System.Drawing.Size(44, 13);
         this.areaLabel.TabIndex = 4;
         this.areaLabel.Text = "Област";
         this.areaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // healthOrganizationNameText
         // 
         this.healthOrganizationNameText.Location = new System.Drawing.Point(113, 51);
         this.healthOrganizationNameText.Name = "healthOrganizationNameText";
         this.healthOrganizationNameText.Size = new System.Drawing.Size(241, 20);
         this.healthOrganizationNameText.TabIndex = 3;
         // 
         // nameHLabel
         // 
         this.nameHLabel.AutoSize = true;
         this.nameHLabel.Location = new System.Drawing.Point(7, 56);
         this.nameHLabel.Name = "nameHLabel";
         this.nameHLabel.Size = new System.Drawing.Size(68, 13);
         this.nameHLabel.TabIndex = 2;
         this.nameHLabel.Text = "Име на Л.З.";
         // 
         // regNumberText
         // 
         this.regNumberText.Location = new System.Drawing.Point(113, 20);
         this.regNumberText.Name = "regNumberText";
         this.regNumberText.Size = new System.Drawing.Size(241, 20);
         this.regNumberText.TabIndex = 1;
         // 
         // regNumberLabel
         // 
         this.regNumberLabel.Location = new System.Drawing.Point(7, 20);
         this.regNumberLabel.Name = "regNumberLabel";
         this.regNumberLabel.Size = new System.Drawing.Size(112, 30);
         this.regNumberLabel.TabIndex = 0;
         this.regNumberLabel.Text = "Регистрационен № на леч. заведение";
         // 
         // bankDetailsGroup
         // 
         this.bankDetailsGroup.Controls.Add(this.bankText);
         this.bankDetailsGroup.Controls.Add(this.BICText);
         this.bankDetailsGroup.Controls.Add(this.ibanText);
         this.bankDetailsGroup.Controls.Add(this.bulstatText);
         this.bankDetailsGroup.Controls.Add(this.bulstatLabel);
         this.bankDetailsGroup.Controls.Add(this.IBANLabel);
         this.bankDetailsGroup.Controls.Add(this.BICLabel);
         this.bankDetailsGroup.Controls.Add(this.bankLabel);
         this.bankDetailsGroup.Location = new System.Drawing.Point(372, 4);
         this.bankDetailsGroup.Name = "bankDetailsGroup";
         this.bankDetailsGroup.Size = new System.Drawing.Size(278, 219);
         this.bankDetailsGroup.TabIndex = 1;
         this.bankDetailsGroup.TabStop = false;
         // 
         // bankText
         // 
         this.bankText.Location = new System.Drawing.Point(79, 19);
         this.bankText.Name = "bankText";
         this.bankText.Size = new System.Drawing.Size(187, 20);
         this.bankText.TabIndex = 7;
         // 
         // BICText
         // 
         this.BICText.Location = new System.Drawing.Point(79, 50);
         this.BICText.Name = "BICText";
         this.BICText.Size = new System.Drawing.Size(187, 20);
         this.BICText.TabIndex = 6;
         // 
         // ibanText
         // 
         this.ibanText.Location = new System.Drawing.Point(79, 77);
         this.ibanText.Name = "ibanText";
         this.ibanText.Size = new System.Drawing.Size(187, 20);
         this.ibanText.TabIndex = 5;
         // 
         // bulstatText
         // 
         this.bulstatText.Location = new System.Drawing.Point(79, 103);
         this.bulstatText.Name = "bulstatText";
         this.bulstatText.Size = new System.Drawing.Size(187, 20);
         this.bulstatText.TabIndex = 4;
         // 
         // bulstatLabel
         // 
         this.bulstatLabel.AutoSize = true;
         this.bulstatLabel.Location = new System.Drawing.Point(7, 108);
         this.bulstatLabel.Name = "bulstatLabel";
         this.bulstatLabel.Size = new System.Drawing.Size(58, 13);
         this.bulstatLabel.TabIndex = 3;
         this.bulstatLabel.Text = "БУЛСТАТ";
         // 
         // IBANLabel
         // 
         this.IBANLabel.AutoSize = true;
         this.IBANLabel.Location = new System.Drawing.Point(7, 82);
         this.IBANLabel.Name = "IBANLabel";
         this.IBANLabel.Size = new System.Drawing.Size(32, 13);
         this.IBANLabel.TabIndex = 2;
         this.IBANLabel.Text = "IBAN";
         // 
         // BICLabel
         // 
         this.BICLabel.AutoSize = true;
         this.BICLabel.Location = new System.Drawing.Point(7, 55);
         this.BICLabel.Name = "BICLabel";
         this.BICLabel.Size = new System.Drawing.Size(24, 13);
         this.BICLabel.TabIndex = 1;
         this.BICLabel.Text = "BIC";
         // 
         // bankLabel
         // 
         this.bankLabel.AutoSize = true;
         this.bankLabel.Location = new System.Drawing.Point(7, 20);
         this.bankLabel.Name = "bankLabel";
         this.bankLabel.Size = new System.Drawing.Size(38, 13);
         this.bankLabel.TabIndex = 0;
         this.bankLabel.Text = "Банка";
         // 
         // okButton
         // 
         this.okButton.Location = new System.Drawing.Point(494, 370);
         this.okButton.Name = "okButton";
         this.okButton.Size = new System.Drawing.Size(75, 43);
         this.okButton.TabIndex = 2;
         this.okButton.Text = "OK";
         this.okButton.UseVisualStyleBackColor = true;
         this.okButton.Click += new System.EventHandler(this.okButton_Click);
         // 
         // cancelButton
         // 
         this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.cancelButton.Location = new System.Drawing.Point(575, 370);
         this.cancelButton.Name = "cancelButton";
         this.cancelButton.Size = new System.Drawing.Size(75, 43);
         this.cancelButton.TabIndex = 3;
         this.cancelButton.Text = "Отмяна";
         this.cancelButton.UseVisualStyleBackColor = true;
         this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
         // 
         // ambNumberLabel
         // 
         this.ambNumberLabel.Location = new System.Drawing.Point(13, 229);
         this.ambNumberLabel.Name = "ambNumberLabel";
         this.ambNumberLabel.Size = new System.Drawing.Size(183, 66);
         this.ambNumberLabel.TabIndex = 4;
         this.ambNumberLabel.Text = "Текущ амбулаторен номер за амбулаторен лист (Номерът, който ще се даде на следващи" +
    "я лист е с 1 по-голям)";
         // 
         // ambNumberText
         // 
         this.ambNumberText.Location = new System.Drawing.Point(197, 229);
         this.ambNumberText.Name = "ambNumberText";
         this.ambNumberText.Size = new System.Drawing.Size(102, 20);
         this.ambNumberText.TabIndex = 5;
         this.ambNumberText.Validated += new System.EventHandler(this.ambNumberText_Validated);
         // 
         // integratedNumbersButton
         // 
         this.integratedNumbersButton.Location = new System.Drawing.Point(301, 229);
         this.integratedNumbersButton.Name = "integratedNumbersButton";
         this.integratedNumbersButton.Size = new System.Drawing.Size(268, 21);
         this.integratedNumbersButton.TabIndex = 6;
         this.integratedNumbersButton.Text = "Единно номериране на амбулаторните листове...";
         this.integratedNumbersButton.UseVisualStyleBackColor = true;
         this.integratedNumbersButton.Click += new System.EventHandler(this.integratedNumbersButton_Click);
         // 
         // additionalInfoGroup
         // 
         this.additionalInfoGroup.Controls.Add(this.defaultDetailsExplainLabel);
         this.additionalInfoGroup.Controls.Add(this.countryCodeText);
         this.additionalInfoGroup.Controls.Add(this.healthAreaText);
         this.additionalInfoGroup.Controls.Add(this.RZOKNText);
         this.additionalInfoGroup.Controls.Add(this.countryCodeLabel);
         this.additionalInfoGroup.Controls.Add(this.healthAreaLabel);
         this.additionalInfoGroup.Controls.Add(this.rzokNumberLabel);
         this.additionalInfoGroup.Location = new System.Drawing.Point(3, 289);
         this.additionalInfoGroup.Name = "additionalInfoGroup";
         this.additionalInfoGroup.Size = new System.Drawing.Size(363, 124);
         this.additionalInfoGroup.TabIndex = 43;
         this.additionalInfoGroup.TabStop = false;
         this.additionalInfoGroup.Text = "Детайли за пациентите по подразбиране";
         // 
         // countryCodeText
         // 
         this.countryCodeText.Location = new System.Drawing.Point(281, 71);
         this.countryCodeText.Name = "countryCodeText";
         this.countryCodeText.Size = new System.Drawing.Size(63, 20);
         this.countryCodeText.TabIndex = 6;
         // 
         // healthAreaText
         // 
         this.healthAreaText.Location = new System.Drawing.Point(102, 97);
         this.healthAreaText.Name = "healthAreaText";
         this.healthAreaText.Size = new System.Drawing.Size(63, 20);
         this.healthAreaText.TabIndex = 5;
         // 
         // RZOKNText
         // 
         this.RZOKNText.Location = new System.Drawing.Point(102, 71);
         this.RZOKNText.Name = "RZOKNText";
         this.RZOKNText.Size = new System.Drawing.Size(63, 20);
         this.RZOKNText.TabIndex = 4;
         // 
         // countryCodeLabel
         // 
         this.countryCodeLabel.AutoSize = true;
         this.countryCodeLabel.Location = new System.Drawing.Point(186, 74);
         this.countryCodeLabel.Name = "countryCodeLabel";
         this.countryCodeLabel.Size = new System.Drawing.Size(89, 13);
         this.countryCodeLabel.TabIndex = 3;
         this.countryCodeLabel.Text = "Код на държава";
         // 
         // healthAreaLabel
         // 
         this.healthAreaLabel.AutoSize = true;
         this.healthAreaLabel.Location = new System.Drawing.Point(6, 100);
         this.healthAreaLabel.Name = "healthAreaLabel";
         this.healthAreaLabel.Size = new System.Drawing.Size(83, 13);
         this.healthAreaLabel.TabIndex = 1;
         this.healthAreaLabel.Text = "Здравен район";
         // 
         // rzokNumberLabel
         // 
         this.rzokNumberLabel.AutoSize = true;
         this.rzokNumberLabel.Location = new System.Drawing.Point(6, 74);
         this.rzokNumberLabel.Name = "rzokNumberLabel";
         this.rzokNumberLabel.Size = new System.Drawing.Size(50, 13);
         this.rzokNumberLabel.TabIndex = 0;
         this.rzokNumberLabel.Text = "РЗОК №";
         // 
         // defaultDetailsExplainLabel
         // 
         this.defaultDetailsExplainLabel.Location = new System.Drawing.Point(10, 21);
         this.defaultDetailsExplainLabel.Name = "defaultDetailsExplainLabel";
         this.defaultDetailsExplainLabel.Size = new System.Drawing.Size(334, 47);
         this.defaultDetailsExplainLabel.TabIndex = 7;
         this.defaultDetailsExplainLabel.Text = "Следните данни ще бъдат попълвани автоматично в амбулаторните листове на този ст" +
    "оматолог, освен ако за пациента по листа не са въведени други данни.";
         // 
         // pidpSidpCodeLabel
         // 
         this.pidpSidpCodeLabel.AutoSize = true;
         this.pidpSidpCodeLabel.Location = new System.Drawing.Point(94, 181);
         this.pidpSidpCodeLabel.Name = "pidpSidpCodeLabel";
         this.pidpSidpCodeLabel.Size = new System.Drawing.Size(99, 13);
         this.pidpSidpCodeLabel.TabIndex = 28;
         this.pidpSidpCodeLabel.Text = "Код ПИДП/СИДП";
         // 
         // pidpSidpCodeText
         // 
         this.pidpSidpCodeText.Location = new System.Drawing.Point(194, 178);
         this.pidpSidpCodeText.Name = "pidpSidpCodeText";
         this.pidpSidpCodeText.Size = new System.Drawing.Size(68, 20);
         this.pidpSidpCodeText.TabIndex = 28;
         // 
         // DentistHIDetailsForm
         // 
         this.AcceptButton = this.okButton;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.cancelButton;
         this.ClientSize = new System.Drawing.Size(661, 443);
         this.Controls.Add(this.additionalInfoGroup);
         this.Controls.Add(this.integratedNumbersButton);
         this.Controls.Add(this.ambNumberText);
         this.Controls.Add(this.ambNumberLabel);
         this.Controls.Add(this.cancelButton);
         this.Controls.Add(this.okButton);
         this.Controls.Add(this.bankDetailsGroup);
         this.Controls.Add(this.personalDataGroup);
         this.Name = "DentistHIDetailsForm";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Данни на стоматолога за НЗОК";
         this.personalDataGroup.ResumeLayout(false);
         this.personalDataGroup.PerformLayout();
         this.bankDetailsGroup.ResumeLayout(false);
         this.bankDetailsGroup.PerformLayout();
         this.additionalInfoGroup.ResumeLayout(false);
         this.additionalInfoGroup.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      private System.Windows.Forms.GroupBox personalDataGroup;
      private System.Windows.Forms.Label areaLabel;
      private System.Windows.Forms.TextBox healthOrganizationNameText;
      private System.Windows.Forms.Label nameHLabel;
      private System.Windows.Forms.TextBox regNumberText;
      private System.Windows.Forms.Label regNumberLabel;
      private System.Windows.Forms.TextBox cityText;
      private System.Windows.Forms.Label cityLabel;
      private System.Windows.Forms.TextBox municipalityText;
      private System.Windows.Forms.Label municipalityLabel;
      private System.Windows.Forms.TextBox areaText;
      private System.Windows.Forms.TextBox numberText;
      private System.Windows.Forms.Label numberLabel;
      private System.Windows.Forms.TextBox streetText;
      private System.Windows.Forms.Label streetLabel;
      private System.Windows.Forms.Label blockLabel;
      private System.Windows.Forms.TextBox quarterText;
      private System.Windows.Forms.Label qurterLabel;
      private System.Windows.Forms.TextBox entranceText;
      private System.Windows.Forms.Label entranceLabel;
      private System.Windows.Forms.TextBox blockText;
      private System.Windows.Forms.TextBox floorText;
      private System.Windows.Forms.Label floorLabel;
      private System.Windows.Forms.TextBox apartmentText;
      private System.Windows.Forms.Label apartmentLabel;
      private System.Windows.Forms.GroupBox bankDetailsGroup;
      private System.Windows.Forms.Label bulstatLabel;
      private System.Windows.Forms.Label IBANLabel;
      private System.Windows.Forms.Label BICLabel;
      private System.Windows.Forms.Label bankLabel;
      private System.Windows.Forms.TextBox bankText;
      private System.Windows.Forms.TextBox BICText;
      private System.Windows.Forms.TextBox ibanText;
      private System.Windows.Forms.TextBox bulstatText;
      private System.Windows.Forms.TextBox lpkText;
      private System.Windows.Forms.Label lpkLabel;
      private System.Windows.Forms.TextBox civilIdText;
      private System.Windows.Forms.Label civilIdLabel;
      private System.Windows.Forms.Button okButton;
      private System.Windows.Forms.Button cancelButton;
      private System.Windows.Forms.Label ambNumberLabel;
      private System.Windows.Forms.TextBox ambNumberText;
      private System.Windows.Forms.Button integratedNumbersButton;
      private System.Windows.Forms.GroupBox additionalInfoGroup;
      private System.Windows.Forms.TextBox countryCodeText;
      private System.Windows.Forms.TextBox healthAreaText;
      private System.Windows.Forms.TextBox RZOKNText;
      private System.Windows.Forms.Label countryCodeLabel;
      private System.Windows.Forms.Label healthAreaLabel;
      private System.Windows.Forms.Label rzokNumberLabel;
      private System.Windows.Forms.Label defaultDetailsExplainLabel;
      private System.Windows.Forms.TextBox pidpSidpCodeText;
      private System.Windows.Forms.Label pidpSidpCodeLabel;
   }
}
