/*
 * Lists the stored analysis definitions and lets the user create, edit or delete one, reloading
 * the whole list after each action. The constructor allocates type-keyed caches for analysis,
 * point and plane definitions before the first load. FillList clears those caches and rebuilds the
 * rows, storing each definition in its item's Tag, where the edit and delete handlers read it
 * back. Closing the form deallocates every cache.
 */
using System;
using System.Collections.Generic;
using OrthoAnalysisBusinessObjects;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelmeNia {
	public partial class AnalysisDefinitionForm : Form {

		public AnalysisDefinitionForm () {
			InitializeComponent();
			// The caches are allocated before FillList runs, because FillList clears them by type.
			SystemService.Cache.Instance.AllocateCache("AnalysisDefinitionId", typeof(AnalysisDefinition));
			SystemService.Cache.Instance.AllocateCache("PointDefinitionId", typeof(PointDefinition));
			SystemService.Cache.Instance.AllocateCache("PlaneDefinitionId", typeof(PlaneDefinition));
			FillList();
		}


		private void FillList () {
			analysisListView.Items.Clear();
			// Clearing all three caches before reading AllAnalysisDefinitions makes the list
			// reflect changes made in the editor dialog.
			SystemService.Cache.Instance.ClearCache(typeof(AnalysisDefinition));
			SystemService.Cache.Instance.ClearCache(typeof(PointDefinition));
			SystemService.Cache.Instance.ClearCache(typeof(PlaneDefinition));
			List<AnalysisDefinition> allPatients = (List<AnalysisDefinition>)AnalysisDefinition.AllAnalysisDefinitions;
			foreach(AnalysisDefinition analysisDefinition in allPatients) {
				ListViewItem newItem = new ListViewItem(analysisDefinition.Name);
				newItem.SubItems.Add(analysisDefinition.Description);
				// The Tag holds the definition object, so edit and delete get it straight from the
				// selected row.
				newItem.Tag = analysisDefinition;
				analysisListView.Items.Add(newItem);
			}
			// Items.Clear also empties the selection, so this leaves edit and delete disabled
			// until a row is picked again.
			SetButtons();
		}

		private void SetButtons () {
			newAnalysisDefinitionButton.Enabled = true;
			// Edit and delete read SelectedItems[0], so they are enabled only while a row is
			// selected; MultiSelect is off, so at most one row is.
			editDefinitionButton.Enabled = analysisListView.SelectedItems.Count > 0;
			deleteDefinitionButton.Enabled = analysisListView.SelectedItems.Count > 0;
		}

		private void analysisListView_SelectedIndexChanged (object sender, EventArgs e) {
			SetButtons();
		}

		private void newAnalysisDefinitionButton_Click (object sender, EventArgs e) {
			EditAnalysisDefinitionForm newAnalysisEditor = new EditAnalysisDefinitionForm() { Definition = new AnalysisDefinition() };
			newAnalysisEditor.ShowDialog();
			// The list is reloaded whatever the dialog returns.
			FillList();
		}

		private void editDefinitionButton_Click (object sender, EventArgs e) {
			EditAnalysisDefinitionForm newAnalysisEditor = new EditAnalysisDefinitionForm() { Definition = analysisListView.SelectedItems[0].Tag as AnalysisDefinition };
			newAnalysisEditor.ShowDialog();
			FillList();
		}

		private void deleteDefinitionButton_Click (object sender, EventArgs e) {
			if (MessageBox.Show("Внимание, имайте предвид че всички анализи, направени по селектираните дефиниция също ще се изтрият. Сигурни ли сте че искате да изтриете тази дефиниция?",
				"MediDentAnalysis", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
					AnalysisDefinition ad = analysisListView.SelectedItems[0].Tag as AnalysisDefinition;
					// The definition is deleted only after a Yes answer; the prompt warns that
					// analyses made with it are deleted as well.
					ad.Delete();
					FillList();
			}
		}

		private void AnalysisDefinitionForm_FormClosed (object sender, FormClosedEventArgs e) {
			// This releases every cache, not only the three allocated in the constructor.
			SystemService.Cache.Instance.DeallocateAll();
		}
	}
}
