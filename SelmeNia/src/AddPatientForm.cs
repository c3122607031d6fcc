using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using SystemService;

namespace SelmeNia {
	public class AddPatientForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox lastNameText;
		private System.Windows.Forms.Label lastNameLabel;
		private System.Windows.Forms.TextBox secondNameText;
		private System.Windows.Forms.Label secondNameLabel;
		private System.Windows.Forms.TextBox firstNameText;
		private System.Windows.Forms.Label firstNameLabel;
		private System.Windows.Forms.TextBox remarkText;
		private System.Windows.Forms.Label remarkLabel;
		private System.Windows.Forms.TextBox ageText;
		private System.Windows.Forms.Label ageLabel;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.DateTimePicker dateOfBirthPicker;
		private System.Windows.Forms.Label dateOfBirthLabel;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.Label civilIdLabel;
		private System.Windows.Forms.TextBox civilIdText;
		private System.Windows.Forms.TextBox healthCardNumber;
		private System.Windows.Forms.Label healthInsuranceCardNumberLabel;
		private System.Windows.Forms.Panel legendPanel;
		private System.Windows.Forms.Label legendLabel;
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
		private Patient patient;
		private bool dontChange;

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lastNameText = new System.Windows.Forms.TextBox();
			this.lastNameLabel = new System.Windows.Forms.Label();
			this.secondNameText = new System.Windows.Forms.TextBox();
			this.secondNameLabel = new System.Windows.Forms.Label();
			this.firstNameText = new System.Windows.Forms.TextBox();
			this.firstNameLabel = new System.Windows.Forms.Label();
			this.remarkText = new System.Windows.Forms.TextBox();
			this.remarkLabel = new System.Windows.Forms.Label();
			this.ageText = new System.Windows.Forms.TextBox();
			this.ageLabel = new System.Windows.Forms.Label();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.dateOfBirthPicker = new System.Windows.Forms.DateTimePicker();
			this.dateOfBirthLabel = new System.Windows.Forms.Label();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.civilIdLabel = new System.Windows.Forms.Label();
			this.civilIdText = new System.Windows.Forms.TextBox();
			this.healthCardNumber = new System.Windows.Forms.TextBox();
			this.healthInsuranceCardNumberLabel = new System.Windows.Forms.Label();
			this.legendPanel = new System.Windows.Forms.Panel();
			this.legendLabel = new System.Windows.Forms.Label();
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
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.personalDataGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// lastNameText
			// 
			this.lastNameText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(220)));
			this.lastNameText.Location = new System.Drawing.Point(99, 61);
			this.lastNameText.Name = "lastNameText";
			this.lastNameText.Size = new System.Drawing.Size(306, 20);
			this.lastNameText.TabIndex = 11;
			// 
			// lastNameLabel
			// 
			this.lastNameLabel.AutoSize = true;
			this.lastNameLabel.Location = new System.Drawing.Point(12, 64);
			this.lastNameLabel.Name = "lastNameLabel";
			this.lastNameLabel.Size = new System.Drawing.Size(56, 13);
			this.lastNameLabel.TabIndex = 10;
			this.lastNameLabel.Text = "Фамилия";
			// 
			// secondNameText
			// 
			this.secondNameText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(220)));
			this.secondNameText.Location = new System.Drawing.Point(99, 35);
			this.secondNameText.Name = "secondNameText";
			this.secondNameText.Size = new System.Drawing.Size(306, 20);
			this.secondNameText.TabIndex = 9;
			// 
			// secondNameLabel
			// 
			this.secondNameLabel.AutoSize = true;
			this.secondNameLabel.Location = new System.Drawing.Point(12, 38);
			this.secondNameLabel.Name = "secondNameLabel";
			this.secondNameLabel.Size = new System.Drawing.Size(53, 13);
			this.secondNameLabel.TabIndex = 8;
			this.secondNameLabel.Text = "Презиме";
			// 
			// firstNameText
			// 
			this.firstNameText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(220)));
			this.firstNameText.Location = new System.Drawing.Point(99, 9);
			this.firstNameText.Name = "firstNameText";
			this.firstNameText.Size = new System.Drawing.Size(306, 20);
			this.firstNameText.TabIndex = 7;
			// 
			// firstNameLabel
			// 
			this.firstNameLabel.AutoSize = true;
			this.firstNameLabel.Location = new System.Drawing.Point(12, 12);
			this.firstNameLabel.Name = "firstNameLabel";
			this.firstNameLabel.Size = new System.Drawing.Size(29, 13);
			this.firstNameLabel.TabIndex = 6;
			this.firstNameLabel.Text = "Име";
			// 
			// remarkText
			// 
			this.remarkText.Location = new System.Drawing.Point(99, 270);
			this.remarkText.MaxLength = 255;
			this.remarkText.Multiline = true;
			this.remarkText.Name = "remarkText";
			this.remarkText.Size = new System.Drawing.Size(306, 91);
			this.remarkText.TabIndex = 20;
			// 
			// remarkLabel
			// 
			this.remarkLabel.AutoSize = true;
			this.remarkLabel.Location = new System.Drawing.Point(12, 270);
			this.remarkLabel.Name = "remarkLabel";
			this.remarkLabel.Size = new System.Drawing.Size(64, 13);
			this.remarkLabel.TabIndex = 12;
			this.remarkLabel.Text = "Забележка";
			// 
			// ageText
			// 
			this.ageText.Location = new System.Drawing.Point(99, 139);
			this.ageText.Name = "ageText";
			this.ageText.ReadOnly = true;
			this.ageText.Size = new System.Drawing.Size(42, 20);
			this.ageText.TabIndex = 150;
			this.ageText.TabStop = false;
			this.ageText.Leave += new System.EventHandler(this.ageText_Leave);
			// 
			// ageLabel
			// 
			this.ageLabel.AutoSize = true;
			this.ageLabel.Location = new System.Drawing.Point(12, 142);
			this.ageLabel.Name = "ageLabel";
			this.ageLabel.Size = new System.Drawing.Size(50, 13);
			this.ageLabel.TabIndex = 14;
			this.ageLabel.Text = "Възраст";
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(330, 376);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 53);
			this.cancelButton.TabIndex = 22;
			this.cancelButton.Text = "Отказ";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(249, 376);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 53);
			this.okButton.TabIndex = 21;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// dateOfBirthPicker
			// 
			this.dateOfBirthPicker.Location = new System.Drawing.Point(249, 139);
			this.dateOfBirthPicker.Name = "dateOfBirthPicker";
			this.dateOfBirthPicker.Size = new System.Drawing.Size(155, 20);
			this.dateOfBirthPicker.TabIndex = 18;
			this.dateOfBirthPicker.TabStop = false;
			this.dateOfBirthPicker.ValueChanged += new System.EventHandler(this.dateOfBirthPicker_ValueChanged);
			// 
			// dateOfBirthLabel
			// 
			this.dateOfBirthLabel.AutoSize = true;
			this.dateOfBirthLabel.Location = new System.Drawing.Point(149, 143);
			this.dateOfBirthLabel.Name = "dateOfBirthLabel";
			this.dateOfBirthLabel.Size = new System.Drawing.Size(95, 13);
			this.dateOfBirthLabel.TabIndex = 19;
			this.dateOfBirthLabel.Text = "Дата на раждане";
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// civilIdLabel
			// 
			this.civilIdLabel.AutoSize = true;
			this.civilIdLabel.Location = new System.Drawing.Point(12, 90);
			this.civilIdLabel.Name = "civilIdLabel";
			this.civilIdLabel.Size = new System.Drawing.Size(63, 13);
			this.civilIdLabel.TabIndex = 23;
			this.civilIdLabel.Text = "ЕГН / ЛНЧ";
			// 
			// civilIdText
			// 
			this.civilIdText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(220)));
			this.civilIdText.Location = new System.Drawing.Point(99, 86);
			this.civilIdText.Name = "civilIdText";
			this.civilIdText.Size = new System.Drawing.Size(114, 20);
			this.civilIdText.TabIndex = 12;
			this.civilIdText.Validated += new System.EventHandler(this.civilIdText_Validated);
			// 
			// healthCardNumber
			// 
			this.healthCardNumber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(220)));
			this.healthCardNumber.Location = new System.Drawing.Point(99, 112);
			this.healthCardNumber.Name = "healthCardNumber";
			this.healthCardNumber.Size = new System.Drawing.Size(145, 20);
			this.healthCardNumber.TabIndex = 15;
			// 
			// healthInsuranceCardNumberLabel
			// 
			this.healthInsuranceCardNumberLabel.AutoSize = true;
			this.healthInsuranceCardNumberLabel.Location = new System.Drawing.Point(12, 115);
			this.healthInsuranceCardNumberLabel.Name = "healthInsuranceCardNumberLabel";
			this.healthInsuranceCardNumberLabel.Size = new System.Drawing.Size(81, 13);
			this.healthInsuranceCardNumberLabel.TabIndex = 152;
			this.healthInsuranceCardNumberLabel.Text = "Номер на ЗОК";
			// 
			// legendPanel
			// 
			this.legendPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(220)));
			this.legendPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.legendPanel.Location = new System.Drawing.Point(2, 408);
			this.legendPanel.Name = "legendPanel";
			this.legendPanel.Size = new System.Drawing.Size(24, 21);
			this.legendPanel.TabIndex = 153;
			// 
			// legendLabel
			// 
			this.legendLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.legendLabel.Location = new System.Drawing.Point(32, 406);
			this.legendLabel.Name = "legendLabel";
			this.legendLabel.Size = new System.Drawing.Size(211, 31);
			this.legendLabel.TabIndex = 154;
			this.legendLabel.Text = "Полета, изисквани за работа с пациента по НЗОК";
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
			this.personalDataGroup.Location = new System.Drawing.Point(2, 160);
			this.personalDataGroup.Name = "personalDataGroup";
			this.personalDataGroup.Size = new System.Drawing.Size(403, 105);
			this.personalDataGroup.TabIndex = 16;
			this.personalDataGroup.TabStop = false;
			this.personalDataGroup.Text = "Адрес";
			// 
			// apartmentText
			// 
			this.apartmentText.Location = new System.Drawing.Point(318, 68);
			this.apartmentText.Name = "apartmentText";
			this.apartmentText.Size = new System.Drawing.Size(45, 20);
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
			this.qurterLabel.Location = new System.Drawing.Point(10, 72);
			this.qurterLabel.Name = "qurterLabel";
			this.qurterLabel.Size = new System.Drawing.Size(31, 13);
			this.qurterLabel.TabIndex = 14;
			this.qurterLabel.Text = "Ж.К.";
			// 
			// numberText
			// 
			this.numberText.Location = new System.Drawing.Point(353, 45);
			this.numberText.Name = "numberText";
			this.numberText.Size = new System.Drawing.Size(45, 20);
			this.numberText.TabIndex = 11;
			// 
			// numberLabel
			// 
			this.numberLabel.AutoSize = true;
			this.numberLabel.Location = new System.Drawing.Point(332, 49);
			this.numberLabel.Name = "numberLabel";
			this.numberLabel.Size = new System.Drawing.Size(18, 13);
			this.numberLabel.TabIndex = 12;
			this.numberLabel.Text = "№";
			// 
			// streetText
			// 
			this.streetText.Location = new System.Drawing.Point(225, 45);
			this.streetText.Name = "streetText";
			this.streetText.Size = new System.Drawing.Size(106, 20);
			this.streetText.TabIndex = 10;
			// 
			// streetLabel
			// 
			this.streetLabel.AutoSize = true;
			this.streetLabel.Location = new System.Drawing.Point(204, 52);
			this.streetLabel.Name = "streetLabel";
			this.streetLabel.Size = new System.Drawing.Size(24, 13);
			this.streetLabel.TabIndex = 10;
			this.streetLabel.Text = "Ул.";
			// 
			// cityText
			// 
			this.cityText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(220)));
			this.cityText.Location = new System.Drawing.Point(95, 45);
			this.cityText.Name = "cityText";
			this.cityText.Size = new System.Drawing.Size(106, 20);
			this.cityText.TabIndex = 9;
			// 
			// cityLabel
			// 
			this.cityLabel.AutoSize = true;
			this.cityLabel.Location = new System.Drawing.Point(10, 52);
			this.cityLabel.Name = "cityLabel";
			this.cityLabel.Size = new System.Drawing.Size(40, 13);
			this.cityLabel.TabIndex = 8;
			this.cityLabel.Text = "Гр. (с.)";
			// 
			// municipalityText
			// 
			this.municipalityText.Location = new System.Drawing.Point(260, 21);
			this.municipalityText.Name = "municipalityText";
			this.municipalityText.Size = new System.Drawing.Size(138, 20);
			this.municipalityText.TabIndex = 8;
			// 
			// municipalityLabel
			// 
			this.municipalityLabel.AutoSize = true;
			this.municipalityLabel.Location = new System.Drawing.Point(207, 25);
			this.municipalityLabel.Name = "municipalityLabel";
			this.municipalityLabel.Size = new System.Drawing.Size(48, 13);
			this.municipalityLabel.TabIndex = 6;
			this.municipalityLabel.Text = "Община";
			this.municipalityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// areaText
			// 
			this.areaText.Location = new System.Drawing.Point(95, 22);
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
			// AddPatientForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(417, 441);
			this.Controls.Add(this.personalDataGroup);
			this.Controls.Add(this.legendLabel);
			this.Controls.Add(this.legendPanel);
			this.Controls.Add(this.healthCardNumber);
			this.Controls.Add(this.healthInsuranceCardNumberLabel);
			this.Controls.Add(this.civilIdText);
			this.Controls.Add(this.civilIdLabel);
			this.Controls.Add(this.dateOfBirthLabel);
			this.Controls.Add(this.dateOfBirthPicker);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.ageText);
			this.Controls.Add(this.ageLabel);
			this.Controls.Add(this.remarkText);
			this.Controls.Add(this.remarkLabel);
			this.Controls.Add(this.lastNameText);
			this.Controls.Add(this.lastNameLabel);
			this.Controls.Add(this.secondNameText);
			this.Controls.Add(this.secondNameLabel);
			this.Controls.Add(this.firstNameText);
			this.Controls.Add(this.firstNameLabel);
			this.Name = "AddPatientForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Нов Пациент";
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.personalDataGroup.ResumeLayout(false);
			this.personalDataGroup.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Bound edits and the derived age, date and sex are written straight into the passed
		/// patient, including when the dialog is cancelled.
		/// </summary>
		public AddPatientForm( Patient patient ) : this() {
			this.patient = patient;
			// This runs before the bindings. It raises ValueChanged when the value differs, so Age
			// is derived before ageText is bound. The value must lie within the picker's MinDate
			// and MaxDate.
			this.dateOfBirthPicker.Value = patient.DateOfBirth;
			this.firstNameText.DataBindings.Add( "Text", patient, "FirstName" );
			this.secondNameText.DataBindings.Add( "Text", patient, "MiddleName" );
			this.lastNameText.DataBindings.Add( "Text", patient, "LastName" );
			this.ageText.DataBindings.Add( "Text", patient, "Age" );
			this.remarkText.DataBindings.Add( "Text", patient, "Remark" );
			this.civilIdText.DataBindings.Add( "Text", patient, "EGN" );
			this.healthCardNumber.DataBindings.Add("Text", patient, "HealthInsuranceCardNumber");
			this.areaText.DataBindings.Add( "Text", patient, "Area" );
			this.municipalityText.DataBindings.Add( "Text", patient, "Municipality" );
			this.cityText.DataBindings.Add( "Text", patient, "City" );
			this.streetText.DataBindings.Add( "Text", patient, "Street" );
			this.quarterText.DataBindings.Add( "Text", patient, "Quarter" );
			this.numberText.DataBindings.Add( "Text", patient, "StreetNumber" );			
			this.blockText.DataBindings.Add( "Text", patient, "Block" );
			this.entranceText.DataBindings.Add( "Text", patient, "Entrance" );
			this.floorText.DataBindings.Add( "Text", patient, "Floor" );
			this.apartmentText.DataBindings.Add( "Text", patient, "Apartment" );

		}

		public string InitialCivilId {
			get { return this.patient.EGN; }
			set {
                // The ID is stored before the birth date and sex are derived from it.
                patient.EGN = value;
                SetDateOfBirthByEGN(value);
			}
		}

		public string InitialFirstName {
			get { return this.patient.FirstName; }
			set { this.patient.FirstName = value; }
		}

		public string InitialMiddleName {
			get { return this.patient.MiddleName; }
			set { this.patient.MiddleName = value; }
		}

		public string InitialLastName {
			get { return this.patient.LastName; }
			set { this.patient.LastName = value; }
		}

		public Patient Patient {
			get { return this.patient; }
		}

		/// <summary>
		/// Used by the designer only. Callers must supply a Patient.
		/// </summary>
		private AddPatientForm() {	
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void cancelButton_Click(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
		}

		private bool ValidateForSave() {
			// The trimmed values are written back, so the boxes show what gets checked.
			this.firstNameText.Text = this.firstNameText.Text.Trim();
			this.lastNameText.Text = this.lastNameText.Text.Trim();
			this.secondNameText.Text = this.secondNameText.Text.Trim();
			this.civilIdText.Text = this.civilIdText.Text.Trim();

			if ( this.firstNameText.Text.Trim().Length == 0 ) {
				MessageBox.Show( "Първото име е задължително поле", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}
			if ( this.lastNameText.Text.Trim().Length == 0 ) {
				MessageBox.Show( "Фамилията е задължително поле", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}
			// если попытался ввести егн, которое не является уникальным
			if ( this.patient.IsEgnUnique == false ) {
				MessageBox.Show( "Въвели сте ЕГН, което не е уникално. В базата вече има записан пациент с това ЕГН.", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}
			return true;
		}

		private void okButton_Click(object sender, System.EventArgs e) {
			// Returning without a DialogResult keeps the dialog open for correction.
			if ( !this.ValidateForSave() ) return;
			
			if ( MainForm.DemoVersion ) {
				ArrayList list = ServiceFactory.Instance.SystemService.Find( typeof( Patient ) );
				// Saving is blocked only when more than 40 patients are already stored. With
				// exactly 40, the save goes ahead.
				if ( list.Count > 40 ) {
					MessageBox.Show( "Не можете да добавяте повече пациенти в демо режим", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Error );
					// Setting DialogResult closes a modal dialog without saving.
					DialogResult = DialogResult.Cancel;
					return;
				}
			}

			this.DialogResult = DialogResult.OK;
		}

		private void dateOfBirthPicker_ValueChanged(object sender, System.EventArgs e) {
			if ( this.dontChange == false ) {
				this.patient.Age = AgeCalculator.CalculateAge( this.dateOfBirthPicker.Value );
				this.ageText.Text = this.patient.Age.ToString();
				this.patient.DateOfBirth = this.dateOfBirthPicker.Value;
			}
		}

		private void ageText_Leave(object sender, System.EventArgs e) {
			int age;
			if ( int.TryParse( this.ageText.Text, out age ) ) {
				// Setting the picker's Value raises ValueChanged. This flag keeps that handler
				// from recomputing the age from the picker and overwriting the number just typed.
				this.dontChange = true;
				// Today minus that many years. For example, age 30 gives today's day and month, 30
				// years back. An age that the date of birth already gives keeps that date.
				if ( age != AgeCalculator.CalculateAge( this.patient.DateOfBirth ) ) this.patient.DateOfBirth = DateTime.Today.AddYears( -age );
				this.dateOfBirthPicker.Value = this.patient.DateOfBirth;
				this.dateOfBirthPicker.Refresh();
				this.dontChange = false;
				this.errorProvider.SetError( this.ageText, string.Empty );
			}
			else {
				this.errorProvider.SetError( this.ageText, "Това поле трябва да е цяло число" );
				// Focus stays on the age box until it holds an integer.
				this.ageText.Focus();
			}
		}

        private void civilIdText_Validated(object sender, System.EventArgs e)
        {
            // Only 10-character IDs derive the birth date and sex. Shorter or longer input leaves
            // them as they are.
            if (this.civilIdText.Text.Trim().Length == 10)
            {
                SetDateOfBirthByEGN(this.civilIdText.Text.Trim());
            }
        }

        private void SetDateOfBirthByEGN(string EGN)
        {
            EGN egnObject = new EGN(EGN.Trim());
            // A DateOfBirth of DateTime.MinValue counts as no date, and the age and picker stay as
            // they were.
            if (egnObject.DateOfBirth > DateTime.MinValue)
            {
                this.ageText.Text = egnObject.Age.ToString();
                // dontChange is false here, so this raises dateOfBirthPicker_ValueChanged. That
                // stores the date on the patient and sets the age text from that date again.
                this.dateOfBirthPicker.Value = egnObject.DateOfBirth;
            }

            if (EGN.Length == 10)
            {
                // The ninth digit of a 10-character ID sets the sex: even means Male, odd means
                // Female. If that character is not a digit, Sex is left unchanged.
                char sexChar = EGN[8];
                int sexNumber;
                if (int.TryParse(sexChar.ToString(), out sexNumber))
                {
                    if ((sexNumber % 2) == 0)
                    {
                        this.patient.Sex = PatientSex.Male;
                    }
                    else
                    {
                        this.patient.Sex = PatientSex.Female;
                    }
                }
            }
        }
	}
}
