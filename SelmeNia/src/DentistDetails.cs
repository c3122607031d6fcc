/*
 * A modal dialog for editing one Dentist object. The public constructor copies the dentist's
 * fields into the controls and loads the name display mode list, and the OK handler copies the
 * controls back, but only after the licence check passes. Picture choice and clearing write to the
 * dentist at once and refresh the preview. The work time, health insurance details and licence key
 * buttons each open a child dialog on the same dentist object.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace SelmeNia
{
	/// <summary>
	/// Summary description for DentistDetails.
	/// </summary>
	public class DentistDetails : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The dentist being edited. It is set once in the public constructor and is the same
		/// object that the Dentist property returns to the caller.
		/// </summary>
		private Dentist dentist = null;

		private System.Windows.Forms.Label firstNameLabel;
		private System.Windows.Forms.TextBox firstNameText;
		private System.Windows.Forms.Label pictureLabel;
		private System.Windows.Forms.TextBox pictureFileText;
		private System.Windows.Forms.Button choosePictureButton;
		private System.Windows.Forms.Button clearPictureButton;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label previewLabel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		protected System.Windows.Forms.TextBox secondNameText;
		protected System.Windows.Forms.Label secondNameLabel;
		protected System.Windows.Forms.TextBox lastNameText;
		protected System.Windows.Forms.Label lastNameLabel;
		protected System.Windows.Forms.CheckBox activeCheck;
		private System.Windows.Forms.Button worktimeButton;
		protected System.Windows.Forms.Button hiDetailsButton;
		protected System.Windows.Forms.Label titleLabel;
		protected System.Windows.Forms.TextBox titleText;
        private System.Windows.Forms.Button licenseKeyButton;
		protected System.Windows.Forms.Label nameDisplayModeLabel;
		protected System.Windows.Forms.ComboBox nameDisplayModeList;

		#region Disposal and Ctor

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.firstNameLabel = new System.Windows.Forms.Label();
			this.firstNameText = new System.Windows.Forms.TextBox();
			this.secondNameText = new System.Windows.Forms.TextBox();
			this.secondNameLabel = new System.Windows.Forms.Label();
			this.lastNameText = new System.Windows.Forms.TextBox();
			this.lastNameLabel = new System.Windows.Forms.Label();
			this.pictureLabel = new System.Windows.Forms.Label();
			this.pictureFileText = new System.Windows.Forms.TextBox();
			this.choosePictureButton = new System.Windows.Forms.Button();
			this.clearPictureButton = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.previewLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.activeCheck = new System.Windows.Forms.CheckBox();
			this.worktimeButton = new System.Windows.Forms.Button();
			this.hiDetailsButton = new System.Windows.Forms.Button();
			this.titleLabel = new System.Windows.Forms.Label();
			this.titleText = new System.Windows.Forms.TextBox();
            this.licenseKeyButton = new System.Windows.Forms.Button();
			this.nameDisplayModeLabel = new System.Windows.Forms.Label();
			this.nameDisplayModeList = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// firstNameLabel
			// 
			this.firstNameLabel.AutoSize = true;
			this.firstNameLabel.Location = new System.Drawing.Point(14, 37);
			this.firstNameLabel.Name = "firstNameLabel";
			this.firstNameLabel.Size = new System.Drawing.Size(29, 13);
			this.firstNameLabel.TabIndex = 0;
			this.firstNameLabel.Text = "Име";
			// 
			// firstNameText
			// 
			this.firstNameText.Location = new System.Drawing.Point(73, 34);
			this.firstNameText.Name = "firstNameText";
			this.firstNameText.Size = new System.Drawing.Size(334, 20);
			this.firstNameText.TabIndex = 1;
			// 
			// secondNameText
			// 
			this.secondNameText.Location = new System.Drawing.Point(73, 60);
			this.secondNameText.Name = "secondNameText";
			this.secondNameText.Size = new System.Drawing.Size(334, 20);
			this.secondNameText.TabIndex = 3;
			// 
			// secondNameLabel
			// 
			this.secondNameLabel.AutoSize = true;
			this.secondNameLabel.Location = new System.Drawing.Point(14, 63);
			this.secondNameLabel.Name = "secondNameLabel";
			this.secondNameLabel.Size = new System.Drawing.Size(53, 13);
			this.secondNameLabel.TabIndex = 2;
			this.secondNameLabel.Text = "Презиме";
			// 
			// lastNameText
			// 
			this.lastNameText.Location = new System.Drawing.Point(73, 86);
			this.lastNameText.Name = "lastNameText";
			this.lastNameText.Size = new System.Drawing.Size(334, 20);
			this.lastNameText.TabIndex = 5;
			// 
			// lastNameLabel
			// 
			this.lastNameLabel.AutoSize = true;
			this.lastNameLabel.Location = new System.Drawing.Point(14, 89);
			this.lastNameLabel.Name = "lastNameLabel";
			this.lastNameLabel.Size = new System.Drawing.Size(56, 13);
			this.lastNameLabel.TabIndex = 4;
			this.lastNameLabel.Text = "Фамилия";
			// 
			// pictureLabel
			// 
			this.pictureLabel.AutoSize = true;
			this.pictureLabel.Location = new System.Drawing.Point(14, 331);
			this.pictureLabel.Name = "pictureLabel";
			this.pictureLabel.Size = new System.Drawing.Size(99, 13);
			this.pictureLabel.TabIndex = 6;
			this.pictureLabel.Text = "Снимка/Картинка";
			this.pictureLabel.Visible = false;
			// 
			// pictureFileText
			// 
			this.pictureFileText.Location = new System.Drawing.Point(120, 328);
			this.pictureFileText.Name = "pictureFileText";
			this.pictureFileText.ReadOnly = true;
			this.pictureFileText.Size = new System.Drawing.Size(207, 20);
			this.pictureFileText.TabIndex = 7;
			this.pictureFileText.Visible = false;
			// 
			// choosePictureButton
			// 
			this.choosePictureButton.Location = new System.Drawing.Point(333, 325);
			this.choosePictureButton.Name = "choosePictureButton";
			this.choosePictureButton.Size = new System.Drawing.Size(34, 23);
			this.choosePictureButton.TabIndex = 8;
			this.choosePictureButton.Text = "...";
			this.choosePictureButton.UseVisualStyleBackColor = true;
			this.choosePictureButton.Visible = false;
			this.choosePictureButton.Click += new System.EventHandler(this.choosePictureButton_Click);
			// 
			// clearPictureButton
			// 
			this.clearPictureButton.Location = new System.Drawing.Point(373, 325);
			this.clearPictureButton.Name = "clearPictureButton";
			this.clearPictureButton.Size = new System.Drawing.Size(34, 23);
			this.clearPictureButton.TabIndex = 9;
			this.clearPictureButton.Text = "X";
			this.clearPictureButton.UseVisualStyleBackColor = true;
			this.clearPictureButton.Visible = false;
			this.clearPictureButton.Click += new System.EventHandler(this.clearPictureButton_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(120, 354);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(207, 150);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 10;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// previewLabel
			// 
			this.previewLabel.Location = new System.Drawing.Point(14, 354);
			this.previewLabel.Name = "previewLabel";
			this.previewLabel.Size = new System.Drawing.Size(99, 30);
			this.previewLabel.TabIndex = 11;
			this.previewLabel.Text = "Предварителен Преглед";
			this.previewLabel.Visible = false;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(251, 201);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 12;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(332, 201);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 13;
			this.cancelButton.Text = "Отказ";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// activeCheck
			// 
			this.activeCheck.AutoSize = true;
			this.activeCheck.Location = new System.Drawing.Point(17, 112);
			this.activeCheck.Name = "activeCheck";
			this.activeCheck.Size = new System.Drawing.Size(151, 17);
			this.activeCheck.TabIndex = 14;
			this.activeCheck.Text = "Стоматологът е активен";
			this.activeCheck.UseVisualStyleBackColor = true;
			// 
			// worktimeButton
			// 
			this.worktimeButton.Location = new System.Drawing.Point(3, 201);
			this.worktimeButton.Name = "worktimeButton";
			this.worktimeButton.Size = new System.Drawing.Size(132, 23);
			this.worktimeButton.TabIndex = 15;
			this.worktimeButton.Text = "Работно време...";
			this.worktimeButton.UseVisualStyleBackColor = true;
			this.worktimeButton.Click += new System.EventHandler(this.worktimeButton_Click);
			// 
			// hiDetailsButton
			// 
			this.hiDetailsButton.Location = new System.Drawing.Point(3, 172);
			this.hiDetailsButton.Name = "hiDetailsButton";
			this.hiDetailsButton.Size = new System.Drawing.Size(132, 23);
			this.hiDetailsButton.TabIndex = 16;
			this.hiDetailsButton.Text = "Детайли по НЗОК";
			this.hiDetailsButton.UseVisualStyleBackColor = true;
			this.hiDetailsButton.Click += new System.EventHandler(this.hiDetailsButton_Click);
			// 
			// titleLabel
			// 
			this.titleLabel.AutoSize = true;
			this.titleLabel.Location = new System.Drawing.Point(14, 9);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(37, 13);
			this.titleLabel.TabIndex = 17;
			this.titleLabel.Text = "Титла";
			// 
			// titleText
			// 
			this.titleText.Location = new System.Drawing.Point(73, 8);
			this.titleText.Name = "titleText";
			this.titleText.Size = new System.Drawing.Size(53, 20);
			this.titleText.TabIndex = 18;
			// 
			// licenseKeyButton
			// 
            this.licenseKeyButton.Location = new System.Drawing.Point(251, 112);
			this.licenseKeyButton.Name = "licenseKeyButton";
            this.licenseKeyButton.Size = new System.Drawing.Size(156, 23);
            this.licenseKeyButton.TabIndex = 19;
            this.licenseKeyButton.Text = "Лицензен Ключ";
            this.licenseKeyButton.UseVisualStyleBackColor = true;
            this.licenseKeyButton.Click += new System.EventHandler(this.licenseKeyButton_Click);
			// 
			// nameDisplayModeLabel
			// 
			this.nameDisplayModeLabel.Location = new System.Drawing.Point(17, 136);
			this.nameDisplayModeLabel.Name = "nameDisplayModeLabel";
			this.nameDisplayModeLabel.Size = new System.Drawing.Size(118, 33);
			this.nameDisplayModeLabel.TabIndex = 20;
			this.nameDisplayModeLabel.Text = "Режим на показване на имената";
			// 
			// nameDisplayModeList
			// 
			this.nameDisplayModeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.nameDisplayModeList.FormattingEnabled = true;
			this.nameDisplayModeList.Location = new System.Drawing.Point(142, 140);
			this.nameDisplayModeList.Name = "nameDisplayModeList";
			this.nameDisplayModeList.Size = new System.Drawing.Size(265, 21);
			this.nameDisplayModeList.TabIndex = 21;
			// 
			// DentistDetails
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(424, 229);
            this.Controls.Add(this.nameDisplayModeList);
			this.Controls.Add(this.nameDisplayModeLabel);
            this.Controls.Add(this.licenseKeyButton);
			this.Controls.Add(this.titleText);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.hiDetailsButton);
			this.Controls.Add(this.worktimeButton);
			this.Controls.Add(this.activeCheck);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.previewLabel);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.clearPictureButton);
			this.Controls.Add(this.choosePictureButton);
			this.Controls.Add(this.pictureFileText);
			this.Controls.Add(this.pictureLabel);
			this.Controls.Add(this.lastNameText);
			this.Controls.Add(this.lastNameLabel);
			this.Controls.Add(this.secondNameText);
			this.Controls.Add(this.secondNameLabel);
			this.Controls.Add(this.firstNameText);
			this.Controls.Add(this.firstNameLabel);
			this.Name = "DentistDetails";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Детайли на стоматолог";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public DentistDetails(Dentist dentist) : this()
		{
			this.dentist = dentist;

			firstNameText.Text = dentist.FirstName;
			secondNameText.Text = dentist.MiddleName;
			lastNameText.Text = dentist.LastName;
			pictureFileText.Text = dentist.PictureFile;
			activeCheck.Checked = dentist.Active;
			// A null or empty title is shown as "д-р", so saving with OK stores that default even
			// if the user never touches the field.
			titleText.Text = string.IsNullOrEmpty(dentist.Title) ? "д-р" : dentist.Title;
            // Only dentists with a positive id can open the licence key dialog, so a new, unsaved
            // dentist gets a disabled button.
            licenseKeyButton.Enabled = dentist.DentistId > 0;
			// The list must be filled before the next line selects the dentist's mode, because the
			// selection is looked up among the items already present.
			FillNameDisplayModeList();
			this.nameDisplayModeList.SetSelectedValue(this.dentist.NameDisplayMode);

			ShowImagePreview();
		}

		private void FillNameDisplayModeList()
		{
			nameDisplayModeList.Items.Clear();
            nameDisplayModeList.Items.Add(new ListBoxItem<NameDisplayMode>(NameDisplayMode.FirstName.ToDisplayString(), NameDisplayMode.FirstName));
            nameDisplayModeList.Items.Add(new ListBoxItem<NameDisplayMode>(NameDisplayMode.Normal.ToDisplayString(), NameDisplayMode.Normal));
            nameDisplayModeList.Items.Add(new ListBoxItem<NameDisplayMode>(NameDisplayMode.TitleFirstNameMiddleName.ToDisplayString(), NameDisplayMode.TitleFirstNameMiddleName));
            nameDisplayModeList.Items.Add(new ListBoxItem<NameDisplayMode>(NameDisplayMode.FirstNameSecondNameLastName.ToDisplayString(), NameDisplayMode.FirstNameSecondNameLastName));
		}

		public Dentist Dentist
		{
			get
			{
				return this.dentist;
			}
		}
		#endregion

		/// <summary>
		/// Chained by the public constructor, so InitializeComponent creates every control before
		/// the constructor body fills them in.
		/// </summary>
		private DentistDetails()
		{
			InitializeComponent();
		}

		private void choosePictureButton_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDlg = new OpenFileDialog();
			openFileDlg.Filter = "All picture files|*.bmp;*.jpg";
			openFileDlg.RestoreDirectory = true;

			if (openFileDlg.ShowDialog() == DialogResult.OK)
			{
				// The path is written to the dentist right away rather than in okButton_Click, so
				// the preview below can read it from the dentist.
				dentist.PictureFile = openFileDlg.FileName;
				pictureFileText.Text = openFileDlg.FileName;
				ShowImagePreview();
			}
		}
		private void ShowImagePreview()
		{
			// Only IOException is caught, so a file that cannot be read leaves the preview
			// unchanged; other exceptions propagate to the caller.
			try
			{
				// A null or empty path clears the preview instead of trying to load a file.
				if (dentist.PictureFile != null && dentist.PictureFile.Length > 0)
				{
					pictureBox1.Load(dentist.PictureFile);
				}
				else
				{
					pictureBox1.Image = null;
				}
			}
			catch (System.IO.IOException)
			{
				// Ako ne moje da otvori snimkata norm.
			}
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
            // The check runs on the dentist as it stands, before any control values are copied to
            // it. On failure the checkbox is cleared, an error is shown and nothing is saved, so
            // the dialog stays open.
            if (!LicenseManager.CanDentistBeActive(dentist))
            {
                activeCheck.Checked = false;
                MessageBox.Show(String.Format("Стоматологът {0} не може да бъде направен активен, тъй като не е въведен правилен лицензен ключ.", dentist.ToString()), "BrileVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
			dentist.FirstName = firstNameText.Text;
			dentist.MiddleName = secondNameText.Text;
			dentist.LastName = lastNameText.Text;
			dentist.PictureFile = pictureFileText.Text;
			dentist.Active = activeCheck.Checked;
			dentist.Title = titleText.Text;
			dentist.NameDisplayMode = this.nameDisplayModeList.GetSelectedValue<NameDisplayMode>();
			// Setting DialogResult closes the modal dialog, and the caller sees OK.
			DialogResult = DialogResult.OK;
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			// The designer also sets this button's DialogResult to Cancel and makes it the form's
			// CancelButton, so Escape closes the dialog in the same way.
			DialogResult = DialogResult.Cancel;
		}

		private void clearPictureButton_Click(object sender, System.EventArgs e)
		{
			dentist.PictureFile = String.Empty;
			pictureFileText.Text = String.Empty;
			ShowImagePreview();
		}

		private void worktimeButton_Click(object sender, System.EventArgs e)
		{
			// Each child dialog is handed this same dentist object, and its result is not checked
			// here.
			WorktimeDetailsForm dlg = new WorktimeDetailsForm(dentist);
			dlg.ShowDialog();
		}

		private void hiDetailsButton_Click(object sender, System.EventArgs e)
		{
			DentistHIDetailsForm dlg = new DentistHIDetailsForm(dentist, this.dentist.HIDetails);
			dlg.ShowDialog();
		}

		private void licenseKeyButton_Click(object sender, EventArgs e)
		{
			DentistLicenseKey dlg = new DentistLicenseKey(this.dentist);
			dlg.ShowDialog();
		}
	}
}
