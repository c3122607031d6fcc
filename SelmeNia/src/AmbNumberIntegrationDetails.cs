/*
 * A dialog for choosing which other active dentists share one numbering of ambulatory sheets with
 * a given dentist. The constructor takes a snapshot of the non-deleted integration records that
 * involve that dentist, then ticks each listed dentist that appears in one of them. On OK, Save
 * compares the ticks with the snapshot: a newly ticked dentist gets a new integration through
 * CreateNewIntegration, which also links the partners of both sides. An unticked dentist whose
 * record exists gets that record marked deleted, and the dentist's master flag is set or cleared.
 * Cancel writes nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SelmeNia
{
	/// <summary>
	/// Summary description for AmbNumberIntegrationDetails.
	/// </summary>
	public class AmbNumberIntegrationDetails : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Panel topPanel;
		private Panel bottomPanel;
		private Label explainLabel;
		private CheckedListBox dentistList;
		private Button cancelButton;
		private Button okButton;
		private CheckBox integrationMasterCheck;

		/// <summary>
		/// The dentist whose integrations are being edited; every record in integratedNumbers has
		/// this dentist on one side.
		/// </summary>
		private BusinessObjects.Dentist dentist;

		/// <summary>
		/// This is materialized with ToArray at construction and never refreshed. Records saved
		/// during Save therefore never appear in it.
		/// </summary>
		private IEnumerable<BusinessObjects.AmbNumberIntegration> integratedNumbers;

		public AmbNumberIntegrationDetails(BusinessObjects.Dentist dentist)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.dentist = dentist;
			// The dentist is matched on either side because a pair may store them as
			// FirstDentistId or SecondDentistId.
			this.integratedNumbers =
				BusinessObjects.SmallCacheHolder.Instance.FindAll<BusinessObjects.AmbNumberIntegration>().
				Where(integration => !integration.IsDeleted && (integration.FirstDentistId == this.dentist.DentistId || integration.SecondDentistId == this.dentist.DentistId)).ToArray();
			this.explainLabel.Text = string.Format("{0} и стоматолозите, отметнати в долния списък, ще имат единна номерация на амбулаторните листове." , this.dentist.ToString());

			// The list must be filled before the master check is set up, because the check's
			// visibility depends on how many items are ticked.
			FillDentistList();

			SetIntegrationMasterCheckState();
		}

		/// <summary>
		/// Sets up the state of the integration master check box
		/// </summary>
		private void SetIntegrationMasterCheckState()
		{
			// The master check is shown only while at least one dentist is ticked, and it starts
			// from the dentist's stored IsIntegrationMaster.
			this.integrationMasterCheck.Visible = this.dentistList.CheckedIndices.Count > 0;
			this.integrationMasterCheck.Checked = this.dentist.IsIntegrationMaster;
			SetIntegrationMasterCheckText();
		}

		/// <summary>
		/// Fills the dentist check list
		/// </summary>
		private void FillDentistList()
		{
			// Inactive dentists and the edited dentist are left out of the list. Save walks only
			// the list, so integrations with inactive dentists are never changed here.
			IEnumerable<BusinessObjects.Dentist> alldentists = BusinessObjects.Dentist.GetAllDentists().Where(d => d.Active && d.DentistId != this.dentist.DentistId);
			this.dentistList.Items.Clear();
			foreach (var d in alldentists)
			{
				int index = this.dentistList.Items.Add(new ListBoxItem<BusinessObjects.Dentist>(d.ToString(), d));
				var isIntegrated = IsDentistIntegrated(d);
				this.dentistList.SetItemChecked(index, isIntegrated);
			}
		}

		/// <summary>
		/// Decides if the passed dentist is integrated with the current dentist
		/// </summary>
		/// <param name="dentistToCheck"></param>
		/// <returns></returns>
		private bool IsDentistIntegrated(BusinessObjects.Dentist dentistToCheck)
		{
			var integration = GetDentistIntegration(dentistToCheck);
			// True when any snapshot record names this dentist on either side.
			return integration != null;
		}

		#region UI stuff
		/// <summary>
		/// Cancel the changes, close the dialog
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cancelButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// OK the dialog
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void okButton_Click(object sender, EventArgs e) {
			Save();
			this.DialogResult = DialogResult.OK;
		}
		#endregion

		#region helper methods
		/// <summary>
		/// Applies the changes to the actual data in the DB
		/// </summary>
		private void Save()
		{
			foreach (ListBoxItem<BusinessObjects.Dentist> item in this.dentistList.Items)
			{
				var isChecked = this.dentistList.GetItemChecked(this.dentistList.Items.IndexOf(item));
				BusinessObjects.Dentist dentistToIntegrate = item.Value;
				var integration = GetDentistIntegration(dentistToIntegrate);
				if (isChecked)
				{
					// The snapshot does not contain pairs that CreateNewIntegration saved earlier
					// in this same loop, so AreDentistsIntegrated is consulted as well before
					// creating one.
					if (integration == null && !BusinessObjects.AmbNumberIntegration.AreDentistsIntegrated(this.dentist.DentistId, dentistToIntegrate.DentistId))
					{
						//integrate
						CreateNewIntegration(this.dentist, dentistToIntegrate);
					}
				}
				else
				{
					//is there such integration?
					if (integration != null)
					{
						//then clear it
						integration.IsDeleted = true;
						// Unticking is a soft delete: only the direct pair with this dentist is
						// marked deleted and saved. Pairs among other dentists that were created
						// by linking stay as they are.
						BusinessObjects.SmallCacheHolder.Instance.Save(integration);
					}
				}
			}

			// The master flag is kept only while the check is visible, meaning at least one
			// dentist is ticked; otherwise IsIntegrationMaster is set to false.
			if (this.integrationMasterCheck.Visible && this.integrationMasterCheck.Checked)
			{
				this.dentist.SetAsIntegrationMaster();
			}
			else
			{
				this.dentist.IsIntegrationMaster = false;
			}
		}

		/// <summary>
		/// Bump all the intergrations in full
		/// </summary>
		/// <param name="baseDentist"></param>
		/// <param name="integrtedDentist"></param>
		private void CreateNewIntegration(BusinessObjects.Dentist baseDentist, BusinessObjects.Dentist integrtedDentist)
		{
			// The pair is saved first, and then the groups are merged. For example, when joining A
			// with C, if C's IntegratedDentists yields D, then A-D is created; if A's yields B,
			// then B-C is created. Each recursive call is guarded by AreDentistsIntegrated.
			var newIntegration = new BusinessObjects.AmbNumberIntegration();
			newIntegration.FirstDentistId = baseDentist.DentistId;
			newIntegration.SecondDentistId = integrtedDentist.DentistId;
			BusinessObjects.SmallCacheHolder.Instance.Save(newIntegration);

			//integrate all the integratiosn of the associations
			foreach (var additionalDentist in integrtedDentist.IntegratedDentists)
			{
				if (!BusinessObjects.AmbNumberIntegration.AreDentistsIntegrated(baseDentist.DentistId, additionalDentist.DentistId))
				{
					CreateNewIntegration(baseDentist, additionalDentist);
				}
			}
			//integrate all the integratiosn of the associations
			foreach (var additionalDentist in baseDentist.IntegratedDentists)
			{
				// The new partner itself is skipped here, so it is never paired with itself.
				if (additionalDentist != integrtedDentist && !BusinessObjects.AmbNumberIntegration.AreDentistsIntegrated(additionalDentist.DentistId, integrtedDentist.DentistId))
				{
					CreateNewIntegration(additionalDentist, integrtedDentist);
				}
			}
		}

		/// <summary>
		/// Searches the integrations for the integration of the doctor
		/// </summary>
		/// <param name="integrtedDentist"></param>
		/// <returns></returns>
		private BusinessObjects.AmbNumberIntegration GetDentistIntegration(BusinessObjects.Dentist integrtedDentist)
		{
			// Because every snapshot record already involves the edited dentist, matching the
			// other dentist on either side finds their pair. If there are duplicates, only the
			// first one is returned.
			var dentistIntegration =
				integratedNumbers.Where(integration => integrtedDentist.DentistId == integration.FirstDentistId || integrtedDentist.DentistId == integration.SecondDentistId)
				    .FirstOrDefault();
			return dentistIntegration;
		}

		#endregion

		/// <summary>
		/// ItemCheck fires before the checked state changes, so CheckedIndices still holds the old
		/// count. The count is then adjusted by the new value: with one item ticked, unticking it
		/// gives 0 and hides the master check.
		/// </summary>
		private void dentistList_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			int checkedCount = this.dentistList.CheckedIndices.Count;
			if (e.NewValue == CheckState.Checked)
			{
				checkedCount++;
			}
			else
			{
				checkedCount--;
			}
			this.integrationMasterCheck.Visible = checkedCount > 0;
			SetIntegrationMasterCheckText();
		}

		/// <summary>
		/// Sets the integration master check text
		/// </summary>
		private void SetIntegrationMasterCheckText()
		{
			// The same text is written every time; it names the edited dentist.
			this.integrationMasterCheck.Text = string.Format("Маркирайте отметката, ако {0} е титуляр по договора с НЗОК.", this.dentist.ToString());
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
		private void InitializeComponent()
		{
			this.topPanel = new System.Windows.Forms.Panel();
			this.explainLabel = new System.Windows.Forms.Label();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.integrationMasterCheck = new System.Windows.Forms.CheckBox();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.dentistList = new System.Windows.Forms.CheckedListBox();
			this.topPanel.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.explainLabel);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(490, 52);
			this.topPanel.TabIndex = 0;
			// 
			// explainLabel
			// 
			this.explainLabel.Location = new System.Drawing.Point(3, 9);
			this.explainLabel.Name = "explainLabel";
			this.explainLabel.Size = new System.Drawing.Size(475, 33);
			this.explainLabel.TabIndex = 0;
			this.explainLabel.Text = "label1";
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this.integrationMasterCheck);
			this.bottomPanel.Controls.Add(this.cancelButton);
			this.bottomPanel.Controls.Add(this.okButton);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 271);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(490, 97);
			this.bottomPanel.TabIndex = 1;
			// 
			// integrationMasterCheck
			// 
			this.integrationMasterCheck.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.integrationMasterCheck.Location = new System.Drawing.Point(4, 4);
			this.integrationMasterCheck.Name = "integrationMasterCheck";
			this.integrationMasterCheck.Size = new System.Drawing.Size(223, 81);
			this.integrationMasterCheck.TabIndex = 2;
			this.integrationMasterCheck.Text = "checkBox1";
			this.integrationMasterCheck.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.integrationMasterCheck.UseVisualStyleBackColor = true;
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(355, 24);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(123, 61);
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = "Отмяна";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(226, 24);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(123, 61);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// dentistList
			// 
			this.dentistList.CheckOnClick = true;
			this.dentistList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dentistList.FormattingEnabled = true;
			this.dentistList.Location = new System.Drawing.Point(0, 52);
			this.dentistList.Name = "dentistList";
			this.dentistList.Size = new System.Drawing.Size(490, 214);
			this.dentistList.TabIndex = 2;
			this.dentistList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.dentistList_ItemCheck);
			// 
			// AmbNumberIntegrationDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(490, 368);
			this.Controls.Add(this.dentistList);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.topPanel);
			this.Name = "AmbNumberIntegrationDetails";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Единна номерация на Амбулаторни листове";
			this.topPanel.ResumeLayout(false);
			this.bottomPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
