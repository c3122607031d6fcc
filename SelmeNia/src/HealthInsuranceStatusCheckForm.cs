/*
 * On Load, the form sends the patient's EGN as an escaped query parameter to the configured status
 * address and shows the answer as one of two fixed sentences. If the request fails with a
 * WebException, it shows a connection message instead.
 */
using System;
using System.Net;
using System.Windows.Forms;
using BusinessObjects;
using SystemService;

namespace SelmeNia
{
	/// <summary>
	/// Sends the patient's civil id to the health-insurance status check at the address of the
	/// hiStatusCheckUrl setting (as ?egn=...) and shows the answer.
	/// </summary>
	public class HealthInsuranceStatusCheckForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label patientLabel;
		private System.Windows.Forms.Label resultLabel;
		private System.Windows.Forms.Button closeButton;

		private Patient patient;

		public HealthInsuranceStatusCheckForm(Patient patient)
		{
			InitializeComponent();
			this.patient = patient;
			// The patient must not be null; the label uses the patient's ToString text followed by
			// the EGN.
			this.patientLabel.Text = patient + ", ЕГН " + patient.EGN;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.patientLabel = new System.Windows.Forms.Label();
			this.resultLabel = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// patientLabel
			// 
			this.patientLabel.Location = new System.Drawing.Point(12, 12);
			this.patientLabel.Name = "patientLabel";
			this.patientLabel.Size = new System.Drawing.Size(360, 20);
			this.patientLabel.TabIndex = 0;
			// 
			// resultLabel
			// 
			this.resultLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.resultLabel.Location = new System.Drawing.Point(12, 40);
			this.resultLabel.Name = "resultLabel";
			this.resultLabel.Size = new System.Drawing.Size(360, 60);
			this.resultLabel.TabIndex = 1;
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(272, 108);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(100, 28);
			this.closeButton.TabIndex = 2;
			this.closeButton.Text = "Затвори";
			// 
			// HealthInsuranceStatusCheckForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(384, 148);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.resultLabel);
			this.Controls.Add(this.patientLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HealthInsuranceStatusCheckForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Проверка за здравно осигуряване";
			this.Load += new System.EventHandler(this.HealthInsuranceStatusCheckForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void HealthInsuranceStatusCheckForm_Load(object sender, EventArgs e)
		{
			// The request runs synchronously inside Load, so the form waits for the answer before
			// it appears.
			this.resultLabel.Text = CheckStatus();
		}

		/// <summary>
		/// Asks the status check about the patient's civil id and returns the text the form shows.
		/// </summary>
		public string CheckStatus()
		{
			try
			{
				// A null EGN is sent as an empty value. Escaping encodes characters such as "+" or
				// "&" so that they stay inside the parameter.
				string answer = new WebClient().DownloadString(
					ApplicationConfiguration.SystemSettings["hiStatusCheckUrl"] + "?egn=" + Uri.EscapeDataString(patient.EGN ?? ""));
				// Only an exact "insured" counts as insured; "Insured" or "insured\n" is reported
				// as not insured.
				return answer == "insured" ? "Лицето е здравноосигурено." : "Лицето не е здравноосигурено.";
			}
			catch (WebException)
			{
				// Only WebException is caught here; any other exception reaches the Load handler.
				return "Връзката със сървъра не е успешна. Моля проверете интернет връзката или опитайте по-късно";
			}
		}
	}
}
