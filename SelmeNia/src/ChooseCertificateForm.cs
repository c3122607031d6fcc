/*
 * A modal dialog that lists the certificates from the local machine and current user stores, with
 * their name and expiry date, and lets the user pick one. The constructor must call
 * InitializeComponent before FillCertificateList, because the list view is created there. OK is
 * enabled only while exactly one row is selected, and SelectedCertificate then returns the
 * certificate kept in that row's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

namespace SelmeNia
{
    public class ChooseCertificateForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.ListView certificateList;
        private System.Windows.Forms.ColumnHeader certNameColumn;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label chooseCertificateLabel;
        private System.Windows.Forms.ColumnHeader validToColumn;

        public ChooseCertificateForm()
        {
            InitializeComponent();
            FillCertificateList();
        }

        public X509Certificate2 SelectedCertificate
        {
            get 
            {
                // This throws if nothing is selected, so read it only after the dialog has
                // returned OK.
                return certificateList.SelectedItems[0].Tag as X509Certificate2;
            }
        }

        private void FillCertificateList()
        {
            // The store constructor that takes only a location opens the personal (My) store.
            // Local machine certificates come first, then current user ones, so a certificate held
            // in both stores is listed twice.
            X509Store certStore = new X509Store(StoreLocation.LocalMachine);
            certStore.Open(OpenFlags.ReadOnly);
            DisplayCertificates(certStore.Certificates);
            certStore.Close();

            certStore = new X509Store(StoreLocation.CurrentUser);
            certStore.Open(OpenFlags.ReadOnly);
            DisplayCertificates(certStore.Certificates);
            certStore.Close();
        }

        private void DisplayCertificates(X509Certificate2Collection certificates)
        {
            X509Certificate2 cert;
            ListViewItem item;
            X509Certificate2Enumerator enumerator = certificates.GetEnumerator();
            while(enumerator.MoveNext())
            {
                cert = enumerator.Current;
                item = new ListViewItem(GetCertificateName(cert));
                // The Tag keeps the certificate object so SelectedCertificate can return it
                // directly, without looking it up by its displayed name.
                item.Tag = cert;
                item.SubItems.Add(cert.GetExpirationDateString());
                this.certificateList.Items.Add(item);
            }
        }

        private string GetCertificateName(X509Certificate2 certificate)
        {
            string subject = certificate.Subject;
            // The match ignores case. For example, "CN=Test, O=Org" gives startPos 0 and endPos 7,
            // so Substring(3, 4) returns "Test".
            int startPos = subject.IndexOf("CN=", StringComparison.InvariantCultureIgnoreCase);
            if (startPos > -1)
            {
                int endPos = subject.IndexOf(',', startPos);
                if (endPos > -1)
                {
                    return subject.Substring(startPos + 3, endPos - startPos - 3);
                }
                else
                {
                    // With no comma after it, CN is the last component, so the rest of the subject
                    // is the name.
                    return subject.Substring(startPos + 3);
                }                
            }
            return "No Name";
        }

        private void certificateList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetOKButtonState();
        }

        private void SetOKButtonState()
        {
            // The list view may allow several rows to be selected, so OK is enabled only when
            // exactly one is.
            this.okButton.Enabled = (this.certificateList.SelectedItems.Count == 1);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog. Cancel needs no handler because its
            // DialogResult is set in the designer.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.topPanel = new System.Windows.Forms.Panel();
            this.chooseCertificateLabel = new System.Windows.Forms.Label();
            this.certificateList = new System.Windows.Forms.ListView();
            this.certNameColumn = new System.Windows.Forms.ColumnHeader();
            this.validToColumn = new System.Windows.Forms.ColumnHeader();
            this.bottomPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Controls.Add(this.okButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 205);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(541, 63);
            this.bottomPanel.TabIndex = 0;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(431, 9);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(98, 42);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Enabled = false;
            this.okButton.Location = new System.Drawing.Point(327, 9);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(98, 42);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chooseCertificateLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(541, 42);
            this.topPanel.TabIndex = 1;
            // 
            // chooseCertificateLabel
            // 
            this.chooseCertificateLabel.AutoSize = true;
            this.chooseCertificateLabel.Location = new System.Drawing.Point(70, 9);
            this.chooseCertificateLabel.Name = "chooseCertificateLabel";
            this.chooseCertificateLabel.Size = new System.Drawing.Size(383, 13);
            this.chooseCertificateLabel.TabIndex = 0;
            this.chooseCertificateLabel.Text = "Изберете електронния сертификат, с който да се извърши подписването";
            // 
            // certificateList
            // 
            this.certificateList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.certNameColumn,
            this.validToColumn});
            this.certificateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.certificateList.FullRowSelect = true;
            this.certificateList.Location = new System.Drawing.Point(0, 42);
            this.certificateList.Name = "certificateList";
            this.certificateList.Size = new System.Drawing.Size(541, 163);
            this.certificateList.TabIndex = 2;
            this.certificateList.UseCompatibleStateImageBehavior = false;
            this.certificateList.View = System.Windows.Forms.View.Details;
            this.certificateList.SelectedIndexChanged += new System.EventHandler(this.certificateList_SelectedIndexChanged);
            // 
            // certNameColumn
            // 
            this.certNameColumn.Text = "Сертификат";
            this.certNameColumn.Width = 188;
            // 
            // validToColumn
            // 
            this.validToColumn.Text = "Валиден до";
            this.validToColumn.Width = 110;
            // 
            // ChooseCertificateForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(541, 268);
            this.Controls.Add(this.certificateList);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.bottomPanel);
            this.Name = "ChooseCertificateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Избор на сертификат";
            this.bottomPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
