/*
 * A dialog that asks for the number from which the listed ambulatory sheets will be renumbered,
 * and exposes it through StartNumber. Validating the text box shows an error and disables OK for
 * any value that is not a positive number. OK and Cancel only set DialogResult, so reading
 * StartNumber and doing the renumbering is left to the caller.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BusinessObjects;

namespace SelmeNia {
	/// <summary>
	/// Summary description for AmbListRenumberForm.
	/// </summary>
	public class AmbListRenumberForm : System.Windows.Forms.Form {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label explainLabel;
		private System.Windows.Forms.TextBox startNumberText;
		private System.Windows.Forms.Label explain2Label;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.ErrorProvider validator;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) 
				{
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
			this.explainLabel = new System.Windows.Forms.Label();
			this.startNumberText = new System.Windows.Forms.TextBox();
			this.explain2Label = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.validator = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.validator)).BeginInit();
			this.SuspendLayout();
			// 
			// explainLabel
			// 
			this.explainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.explainLabel.Location = new System.Drawing.Point(13, 13);
			this.explainLabel.Name = "explainLabel";
			this.explainLabel.Size = new System.Drawing.Size(404, 42);
			this.explainLabel.TabIndex = 0;
			this.explainLabel.Text = "Номерата на амбулаторните листове, показани в списъка ще бъдат променени, започв" +
    "айки от";
			// 
			// startNumberText
			// 
			this.startNumberText.Location = new System.Drawing.Point(16, 58);
			this.startNumberText.Name = "startNumberText";
			this.startNumberText.Size = new System.Drawing.Size(54, 20);
			this.startNumberText.TabIndex = 1;
			this.startNumberText.Validating += new System.ComponentModel.CancelEventHandler(this.startNumberText_Validating);
			// 
			// explain2Label
			// 
			this.explain2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.explain2Label.Location = new System.Drawing.Point(12, 81);
			this.explain2Label.Name = "explain2Label";
			this.explain2Label.Size = new System.Drawing.Size(404, 64);
			this.explain2Label.TabIndex = 2;
			this.explain2Label.Text = "При даването на новите номера, листовете ще се сортират по датата на първата дей" +
    "ност (листовете с по-ранна дата ще получат по-малък номер).";
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(150, 148);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(130, 51);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "Преномерирай листовете";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(286, 149);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(130, 51);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = "Отмяна";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// validator
			// 
			this.validator.ContainerControl = this;
			// 
			// AmbListRenumberForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(429, 212);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.explain2Label);
			this.Controls.Add(this.startNumberText);
			this.Controls.Add(this.explainLabel);
			this.Name = "AmbListRenumberForm";
			this.Text = "Преномериране на амбулаторните листове";
			((System.ComponentModel.ISupportInitialize)(this.validator)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public AmbListRenumberForm() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Trims the text before parsing and drops the sign, so "-7" gives 7; empty or non-numeric
		/// text gives -1.
		/// </summary>
		public int StartNumber {
			get {
				int iRetVal;
				if (int.TryParse(startNumberText.Text.Trim(), out iRetVal)) {
					return Math.Abs(iRetVal);
				}
				return -1;
			}
			set { startNumberText.Text = value.ToString(); }
		}

		private void cancelButton_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// This runs when focus leaves the box. A value of 0 or -1 counts as an error, while "-5"
		/// passes because it reads as 5. The event is not cancelled, so focus still moves on and
		/// only the OK button is blocked.
		/// </summary>
		private void startNumberText_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			bool hasError = false;
			if (StartNumber <= 0) {
				validator.SetError(startNumberText, "Номерът трябва да е число");
				hasError = true;
			}
			else {
				validator.SetError(startNumberText, string.Empty);
			}
			okButton.Enabled = !hasError;
		}

		private void okButton_Click(object sender, EventArgs e) {
			// StartNumber is not checked again here, and OK stays enabled until the box has been
			// validated once, so callers should still check for -1.
			this.DialogResult = DialogResult.OK;
		}
	}
}
