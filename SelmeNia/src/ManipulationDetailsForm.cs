/*
 * An editing dialog for a Manipulation object that changes that object in place. The name, price
 * and code text boxes are data-bound straight to the object, so WinForms writes their values into
 * it when each box is validated. This means the object can already hold edits even when the user
 * cancels. The price-scope radios and the duration list are copied into it only by SubmitChanges,
 * after OK has checked that the name is not blank. DurationStep and SubmitChanges are virtual so
 * that derived forms can change the duration grid and the submit step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;

namespace SelmeNia {
	/// <summary>
	/// Summary description for ManipulationDetailsForm.
	/// </summary>
	public class ManipulationDetailsForm : System.Windows.Forms.Form {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.TextBox nameText;
		private System.Windows.Forms.Label priceLabel;
		private System.Windows.Forms.TextBox priceText;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.ErrorProvider validator;
		private System.Windows.Forms.Panel singleToothPanel;
		private System.Windows.Forms.RadioButton multipleToothRadio;
		private System.Windows.Forms.RadioButton singleToothRadio;
		private System.Windows.Forms.Label durationLabel;
		private System.Windows.Forms.Label minutesLabel;
		private System.Windows.Forms.ComboBox durationList;
		private System.Windows.Forms.Button manipulationScopeButton;
		protected System.Windows.Forms.Button priceCorrectionButton;
		protected System.Windows.Forms.TextBox hiCodeText;
		protected System.Windows.Forms.Label hiCodeLabel;

		/// <summary>
		/// The object being edited, which is also returned through the Manipulation property; it is
		/// changed in place and never copied.
		/// </summary>
		private Manipulation manipulation;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.nameLabel = new System.Windows.Forms.Label();
			this.nameText = new System.Windows.Forms.TextBox();
			this.priceLabel = new System.Windows.Forms.Label();
			this.priceText = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.validator = new System.Windows.Forms.ErrorProvider(this.components);
			this.singleToothPanel = new System.Windows.Forms.Panel();
			this.multipleToothRadio = new System.Windows.Forms.RadioButton();
			this.singleToothRadio = new System.Windows.Forms.RadioButton();
			this.durationLabel = new System.Windows.Forms.Label();
			this.durationList = new System.Windows.Forms.ComboBox();
			this.minutesLabel = new System.Windows.Forms.Label();
			this.manipulationScopeButton = new System.Windows.Forms.Button();
			this.priceCorrectionButton = new System.Windows.Forms.Button();
			this.hiCodeText = new System.Windows.Forms.TextBox();
			this.hiCodeLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.validator)).BeginInit();
			this.singleToothPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// nameLabel
			// 
			this.nameLabel.AutoSize = true;
			this.nameLabel.Location = new System.Drawing.Point(13, 13);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(29, 13);
			this.nameLabel.TabIndex = 0;
			this.nameLabel.Text = "Име";
			// 
			// nameText
			// 
			this.nameText.Location = new System.Drawing.Point(48, 10);
			this.nameText.MaxLength = 255;
			this.nameText.Name = "nameText";
			this.nameText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.nameText.Size = new System.Drawing.Size(369, 20);
			this.nameText.TabIndex = 1;
			this.nameText.TextChanged += new System.EventHandler(this.nameText_TextChanged);
			// 
			// priceLabel
			// 
			this.priceLabel.Location = new System.Drawing.Point(13, 62);
			this.priceLabel.Name = "priceLabel";
			this.priceLabel.Size = new System.Drawing.Size(111, 33);
			this.priceLabel.TabIndex = 2;
			this.priceLabel.Text = "Цена, заплащана от пациента (лв.)";
			// 
			// priceText
			// 
			this.priceText.Location = new System.Drawing.Point(192, 62);
			this.priceText.Name = "priceText";
			this.priceText.Size = new System.Drawing.Size(65, 20);
			this.priceText.TabIndex = 3;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(261, 215);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 39);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(342, 215);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 39);
			this.cancelButton.TabIndex = 6;
			this.cancelButton.Text = "Отмяна";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// validator
			// 
			this.validator.ContainerControl = this;
			// 
			// singleToothPanel
			// 
			this.singleToothPanel.Controls.Add(this.multipleToothRadio);
			this.singleToothPanel.Controls.Add(this.singleToothRadio);
			this.singleToothPanel.Location = new System.Drawing.Point(263, 61);
			this.singleToothPanel.Name = "singleToothPanel";
			this.singleToothPanel.Size = new System.Drawing.Size(147, 34);
			this.singleToothPanel.TabIndex = 8;
			// 
			// multipleToothRadio
			// 
			this.multipleToothRadio.AutoSize = true;
			this.multipleToothRadio.Location = new System.Drawing.Point(3, 16);
			this.multipleToothRadio.Name = "multipleToothRadio";
			this.multipleToothRadio.Size = new System.Drawing.Size(146, 17);
			this.multipleToothRadio.TabIndex = 9;
			this.multipleToothRadio.TabStop = true;
			this.multipleToothRadio.Text = "За цялата манипулация";
			this.multipleToothRadio.UseVisualStyleBackColor = true;
			// 
			// singleToothRadio
			// 
			this.singleToothRadio.AutoSize = true;
			this.singleToothRadio.Location = new System.Drawing.Point(3, 0);
			this.singleToothRadio.Name = "singleToothRadio";
			this.singleToothRadio.Size = new System.Drawing.Size(87, 17);
			this.singleToothRadio.TabIndex = 8;
			this.singleToothRadio.TabStop = true;
			this.singleToothRadio.Text = "За един зъб";
			this.singleToothRadio.UseVisualStyleBackColor = true;
			// 
			// durationLabel
			// 
			this.durationLabel.AutoSize = true;
			this.durationLabel.Location = new System.Drawing.Point(13, 39);
			this.durationLabel.Name = "durationLabel";
			this.durationLabel.Size = new System.Drawing.Size(182, 13);
			this.durationLabel.TabIndex = 9;
			this.durationLabel.Text = "Приблизителна Продължителност";
			// 
			// durationList
			// 
			this.durationList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.durationList.FormattingEnabled = true;
			this.durationList.Location = new System.Drawing.Point(192, 35);
			this.durationList.Name = "durationList";
			this.durationList.Size = new System.Drawing.Size(65, 21);
			this.durationList.TabIndex = 10;
			// 
			// minutesLabel
			// 
			this.minutesLabel.AutoSize = true;
			this.minutesLabel.Location = new System.Drawing.Point(263, 40);
			this.minutesLabel.Name = "minutesLabel";
			this.minutesLabel.Size = new System.Drawing.Size(44, 13);
			this.minutesLabel.TabIndex = 11;
			this.minutesLabel.Text = "Минути";
			// 
			// manipulationScopeButton
			// 
			this.manipulationScopeButton.Location = new System.Drawing.Point(2, 215);
			this.manipulationScopeButton.Name = "manipulationScopeButton";
			this.manipulationScopeButton.Size = new System.Drawing.Size(253, 39);
			this.manipulationScopeButton.TabIndex = 12;
			this.manipulationScopeButton.Text = "Стоматолози и ресурси, които НЕ извършват тази манипулация...";
			this.manipulationScopeButton.UseVisualStyleBackColor = true;
			this.manipulationScopeButton.Click += new System.EventHandler(this.manipulationScopeButton_Click);
			// 
			// priceCorrectionButton
			// 
			this.priceCorrectionButton.Location = new System.Drawing.Point(2, 174);
			this.priceCorrectionButton.Name = "priceCorrectionButton";
			this.priceCorrectionButton.Size = new System.Drawing.Size(415, 39);
			this.priceCorrectionButton.TabIndex = 13;
			this.priceCorrectionButton.Text = "Корекция на цената по НЗОК със задна дата";
			this.priceCorrectionButton.UseVisualStyleBackColor = true;
			this.priceCorrectionButton.Visible = false;
			// 
			// hiCodeText
			// 
			this.hiCodeText.Location = new System.Drawing.Point(192, 87);
			this.hiCodeText.Name = "hiCodeText";
			this.hiCodeText.Size = new System.Drawing.Size(66, 20);
			this.hiCodeText.TabIndex = 4;
			// 
			// hiCodeLabel
			// 
			this.hiCodeLabel.AutoSize = true;
			this.hiCodeLabel.Location = new System.Drawing.Point(13, 95);
			this.hiCodeLabel.Name = "hiCodeLabel";
			this.hiCodeLabel.Size = new System.Drawing.Size(26, 13);
			this.hiCodeLabel.TabIndex = 14;
			this.hiCodeLabel.Text = "Код";
			// 
			// ManipulationDetailsForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(422, 262);
			this.Controls.Add(this.hiCodeText);
			this.Controls.Add(this.hiCodeLabel);
			this.Controls.Add(this.priceCorrectionButton);
			this.Controls.Add(this.manipulationScopeButton);
			this.Controls.Add(this.minutesLabel);
			this.Controls.Add(this.durationList);
			this.Controls.Add(this.durationLabel);
			this.Controls.Add(this.singleToothPanel);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.priceText);
			this.Controls.Add(this.priceLabel);
			this.Controls.Add(this.nameText);
			this.Controls.Add(this.nameLabel);
			this.Name = "ManipulationDetailsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Детайли за манипулацията";
			((System.ComponentModel.ISupportInitialize)(this.validator)).EndInit();
			this.singleToothPanel.ResumeLayout(false);
			this.singleToothPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public Manipulation Manipulation {
			get { return manipulation; }
		}

		/// <summary>
		/// Chaining to the private constructor creates the controls before the bindings and radios
		/// are set on them.
		/// </summary>
		public ManipulationDetailsForm(Manipulation manipulation):this() {
			this.manipulation = manipulation;
			nameText.DataBindings.Add("Text", manipulation, "Name");
			priceText.DataBindings.Add("Text", manipulation, "Price");
			hiCodeText.DataBindings.Add("Text", manipulation, "Code");
			this.singleToothRadio.Checked = this.manipulation.PriceIsSingleTooth;
			this.multipleToothRadio.Checked = !this.manipulation.PriceIsSingleTooth;

			FillDurationList();
		}

		/// <summary>
		/// Fills the duration list with values
		/// </summary>
		private void FillDurationList()
		{
			this.durationList.Items.Clear();
			// With the default step of 5, this gives 37 entries: 0, 5, and so on up to 180. A
			// stored Duration of 7 matches none of them, so nothing is preselected.
			for (int i = 0; i <= 180; i += DurationStep)
			{
				var item = new ListBoxItem<int>(i.ToString(), i);
				this.durationList.Items.Add(item);
				if (this.manipulation != null && this.manipulation.Duration == i)
				{
					this.durationList.SelectedItem = item;
				}
			}
		}

		/// <summary>
		/// Gets the duration step (how much to add to the initial duration when filling the list
		/// </summary>
		protected virtual int DurationStep
		{
			// Overrides must return a positive value, because FillDurationList adds this value
			// until it passes 180.
			get { return 5; }
		}

		private ManipulationDetailsForm() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void okButton_Click(object sender, EventArgs e) {
			// A blank or whitespace-only name keeps the dialog open and shows a message instead of
			// submitting.
			if (nameText.Text.Trim().Length > 0) {
				SubmitChanges();
			}
			else {
				MessageBox.Show("Име е задължително поле");
			}
		}

		/// <summary>
		/// Only the radio choice and the duration are copied here, since name, price and code reach
		/// the object through bindings. An override has to set DialogResult to OK, or call the base
		/// method, for the dialog to close.
		/// </summary>
		protected virtual void SubmitChanges()
		{
			this.manipulation.PriceIsSingleTooth = this.singleToothRadio.Checked;
			this.manipulation.Duration = this.durationList.GetSelectedValue<int>();
			this.DialogResult = DialogResult.OK;
		}

		private void healthInsuranceCheck_CheckedChanged(object sender, EventArgs e) {
			SetHIControlsState();
		}

		private void SetHIControlsState() {
		}

		private void cancelButton_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// This runs on every edit and turns the OK button off while the name is blank; it does not
		/// run for the text the form starts with.
		/// </summary>
		private void nameText_TextChanged(object sender, EventArgs e) {
			bool hasError = false;
			if (nameText.Text.Trim().Length == 0) {
				validator.SetError(nameText, "Това поле не може да е празно");
				hasError = true;
			}
			else {
				validator.SetError(nameText, string.Empty);
			}
			okButton.Enabled = !hasError;
		}

		private void manipulationScopeButton_Click(object sender, EventArgs e) {
			// Opens the scope editor modally on the same Manipulation object; its dialog result is
			// not used here.
			var scopeForm = new ManipulationScopeDetailsForm(this.manipulation);
			scopeForm.ShowDialog();
		}
	}
}
