/*
 * Shows product information. OK closes the dialog with an OK result, the link opens its own text,
 * and the update button opens a modal update-check dialog.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace SelmeNia {
    public partial class AboutForm : Form {
        public AboutForm() {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
        }

        private void siteLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The label's displayed text is the target passed to Process.Start, so changing that
            // text changes what opens.
            Process.Start(this.siteLabel.Text);
        }

        private void checkForUpdatesButton_Click(object sender, EventArgs e) {
            CheckForUpdatesForm checkForUpdatesForm = new CheckForUpdatesForm();
            checkForUpdatesForm.ShowDialog();
        }
    }
}
