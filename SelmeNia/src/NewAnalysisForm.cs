/*
 * Runs a three-step wizard for starting a new analysis: choose or create a patient, choose or add
 * one of that patient's radiographs, then choose an analysis type. The two fields selectedPatient
 * and selectedRadiograph are the wizard's only state. Each handler changes them and then calls
 * RefreshUI, which derives every panel's visibility and enabled state from which of the two are
 * null. Pressing OK sets DialogResult, and the caller then reads SelectedPatient,
 * SelectedRadiograph and Definition.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using Common;
using OrthoAnalysisBusinessObjects;
using ServiceFactory = SystemService.ServiceFactory;
using ApplicationConfiguration = SystemService.ApplicationConfiguration;
namespace SelmeNia
{
    public class NewAnalysisForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel sidePanel;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label stepOneLabel;
        private System.Windows.Forms.Label existingPatienLabel;
        private System.Windows.Forms.Label orLabel;
        private System.Windows.Forms.Label newPatientLabel;
        private System.Windows.Forms.Label stepOneExplainLabel;
        private System.Windows.Forms.Panel stepOnePanel;
        private System.Windows.Forms.Label selectedPatientLabel;
        private System.Windows.Forms.Panel step2Panel;
        private System.Windows.Forms.Label step2Label;
        private System.Windows.Forms.Label step2ExplainLabel;
        private System.Windows.Forms.ListView pictureList;
        private System.Windows.Forms.Label chooseRadiographLabel;
        private System.Windows.Forms.Label addNewRadiographLabel;
        private System.Windows.Forms.PictureBox selectedRadiographBox;
        private System.Windows.Forms.Label selectedRadiographLabel;
        private System.Windows.Forms.Panel step3Panel;
        private System.Windows.Forms.Label step3Label;
        private System.Windows.Forms.ComboBox analysisTypeList;
        private System.Windows.Forms.Label step3ExplainLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label back3Label;
        private Label step2BackLabel;
        /// <summary>
        /// Null until step one completes; every step-two method reads it, so RefreshUI shows step
        /// two only when it is set.
        /// </summary>
        private Patient selectedPatient;
        /// <summary>
        /// Null while step two is open; once set, RefreshUI moves on to step three.
        /// </summary>
        private PatientRadiograph selectedRadiograph;

        #region various init

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked layout stacks the main panel's children: stepOnePanel at the top, then the
        /// patient label, step2Panel, the radiograph label, and step3Panel filling the rest, as the
        /// Location values show.
        /// </summary>
        private void InitializeComponent()
        {
            this.sidePanel = new System.Windows.Forms.Panel();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.stepOneLabel = new System.Windows.Forms.Label();
            this.existingPatienLabel = new System.Windows.Forms.Label();
            this.orLabel = new System.Windows.Forms.Label();
            this.newPatientLabel = new System.Windows.Forms.Label();
            this.stepOneExplainLabel = new System.Windows.Forms.Label();
            this.stepOnePanel = new System.Windows.Forms.Panel();
            this.selectedPatientLabel = new System.Windows.Forms.Label();
            this.step2Panel = new System.Windows.Forms.Panel();
            this.step2Label = new System.Windows.Forms.Label();
            this.step2ExplainLabel = new System.Windows.Forms.Label();
            this.pictureList = new System.Windows.Forms.ListView();
            this.chooseRadiographLabel = new System.Windows.Forms.Label();
            this.addNewRadiographLabel = new System.Windows.Forms.Label();
            this.selectedRadiographBox = new System.Windows.Forms.PictureBox();
            this.selectedRadiographLabel = new System.Windows.Forms.Label();
            this.step3Panel = new System.Windows.Forms.Panel();
            this.step3Label = new System.Windows.Forms.Label();
            this.analysisTypeList = new System.Windows.Forms.ComboBox();
            this.step3ExplainLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.back3Label = new System.Windows.Forms.Label();
            this.step2BackLabel = new System.Windows.Forms.Label();
            this.sidePanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.stepOnePanel.SuspendLayout();
            this.step2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedRadiographBox)).BeginInit();
            this.step3Panel.SuspendLayout();
            this.SuspendLayout();
            //
            // sidePanel
            //
            this.sidePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.sidePanel.Controls.Add(this.step3ExplainLabel);
            this.sidePanel.Controls.Add(this.step2ExplainLabel);
            this.sidePanel.Controls.Add(this.stepOneExplainLabel);
            this.sidePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel.Location = new System.Drawing.Point(0, 0);
            this.sidePanel.Name = "sidePanel";
            this.sidePanel.Size = new System.Drawing.Size(200, 607);
            this.sidePanel.TabIndex = 0;
            //
            // mainPanel
            //
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.Controls.Add(this.step3Panel);
            this.mainPanel.Controls.Add(this.selectedRadiographLabel);
            this.mainPanel.Controls.Add(this.step2Panel);
            this.mainPanel.Controls.Add(this.selectedPatientLabel);
            this.mainPanel.Controls.Add(this.stepOnePanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(200, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(713, 607);
            this.mainPanel.TabIndex = 1;
            //
            // stepOneLabel
            //
            this.stepOneLabel.AutoSize = true;
            this.stepOneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.stepOneLabel.Location = new System.Drawing.Point(20, 8);
            this.stepOneLabel.Name = "stepOneLabel";
            this.stepOneLabel.Size = new System.Drawing.Size(208, 18);
            this.stepOneLabel.TabIndex = 0;
            this.stepOneLabel.Text = "Стъпка 1: Изберете Пациент";
            //
            // existingPatienLabel
            //
            this.existingPatienLabel.AutoSize = true;
            this.existingPatienLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.existingPatienLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.existingPatienLabel.ForeColor = System.Drawing.Color.Blue;
            this.existingPatienLabel.Location = new System.Drawing.Point(94, 41);
            this.existingPatienLabel.Name = "existingPatienLabel";
            this.existingPatienLabel.Size = new System.Drawing.Size(177, 13);
            this.existingPatienLabel.TabIndex = 1;
            this.existingPatienLabel.Text = "Изберете Съществуващ Пациент";
            this.existingPatienLabel.Click += new System.EventHandler(this.existingPatienLabel_Click);
            //
            // orLabel
            //
            this.orLabel.AutoSize = true;
            this.orLabel.Location = new System.Drawing.Point(277, 41);
            this.orLabel.Name = "orLabel";
            this.orLabel.Size = new System.Drawing.Size(25, 13);
            this.orLabel.TabIndex = 2;
            this.orLabel.Text = "или";
            //
            // newPatientLabel
            //
            this.newPatientLabel.AutoSize = true;
            this.newPatientLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.newPatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newPatientLabel.ForeColor = System.Drawing.Color.Blue;
            this.newPatientLabel.Location = new System.Drawing.Point(308, 41);
            this.newPatientLabel.Name = "newPatientLabel";
            this.newPatientLabel.Size = new System.Drawing.Size(125, 13);
            this.newPatientLabel.TabIndex = 3;
            this.newPatientLabel.Text = "Създайте Нов Пациент";
            this.newPatientLabel.Click += new System.EventHandler(this.newPatientLabel_Click);
            //
            // stepOneExplainLabel
            //
            this.stepOneExplainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.stepOneExplainLabel.ForeColor = System.Drawing.Color.White;
            this.stepOneExplainLabel.Location = new System.Drawing.Point(6, 0);
            this.stepOneExplainLabel.Name = "stepOneExplainLabel";
            this.stepOneExplainLabel.Size = new System.Drawing.Size(191, 80);
            this.stepOneExplainLabel.TabIndex = 0;
            this.stepOneExplainLabel.Text = "Изберете съществуващ пациент или въведете нов пациент в базата данни >>";
            this.stepOneExplainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // stepOnePanel
            //
            this.stepOnePanel.Controls.Add(this.newPatientLabel);
            this.stepOnePanel.Controls.Add(this.stepOneLabel);
            this.stepOnePanel.Controls.Add(this.orLabel);
            this.stepOnePanel.Controls.Add(this.existingPatienLabel);
            this.stepOnePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.stepOnePanel.Location = new System.Drawing.Point(0, 0);
            this.stepOnePanel.Name = "stepOnePanel";
            this.stepOnePanel.Size = new System.Drawing.Size(713, 101);
            this.stepOnePanel.TabIndex = 4;
            //
            // selectedPatientLabel
            //
            this.selectedPatientLabel.AutoSize = true;
            this.selectedPatientLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectedPatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.selectedPatientLabel.ForeColor = System.Drawing.Color.Green;
            this.selectedPatientLabel.Location = new System.Drawing.Point(0, 101);
            this.selectedPatientLabel.Name = "selectedPatientLabel";
            this.selectedPatientLabel.Size = new System.Drawing.Size(0, 17);
            this.selectedPatientLabel.TabIndex = 4;
            //
            // step2Panel
            //
            this.step2Panel.Controls.Add(this.step2BackLabel);
            this.step2Panel.Controls.Add(this.selectedRadiographBox);
            this.step2Panel.Controls.Add(this.addNewRadiographLabel);
            this.step2Panel.Controls.Add(this.chooseRadiographLabel);
            this.step2Panel.Controls.Add(this.pictureList);
            this.step2Panel.Controls.Add(this.step2Label);
            this.step2Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.step2Panel.Location = new System.Drawing.Point(0, 118);
            this.step2Panel.Name = "step2Panel";
            this.step2Panel.Size = new System.Drawing.Size(713, 265);
            this.step2Panel.TabIndex = 5;
            //
            // step2Label
            //
            this.step2Label.AutoSize = true;
            this.step2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.step2Label.Location = new System.Drawing.Point(20, 12);
            this.step2Label.Name = "step2Label";
            this.step2Label.Size = new System.Drawing.Size(265, 18);
            this.step2Label.TabIndex = 1;
            this.step2Label.Text = "Стъпка 2: Изберете Рентгенография";
            //
            // step2ExplainLabel
            //
            this.step2ExplainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.step2ExplainLabel.ForeColor = System.Drawing.Color.White;
            this.step2ExplainLabel.Location = new System.Drawing.Point(3, 130);
            this.step2ExplainLabel.Name = "step2ExplainLabel";
            this.step2ExplainLabel.Size = new System.Drawing.Size(191, 80);
            this.step2ExplainLabel.TabIndex = 1;
            this.step2ExplainLabel.Text = "Изберете рентгенография за която да се направи анализ >>";
            this.step2ExplainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // pictureList
            //
            this.pictureList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pictureList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureList.Location = new System.Drawing.Point(0, 52);
            this.pictureList.Name = "pictureList";
            this.pictureList.Size = new System.Drawing.Size(713, 213);
            this.pictureList.TabIndex = 2;
            this.pictureList.UseCompatibleStateImageBehavior = false;
            this.pictureList.DoubleClick += new System.EventHandler(this.pictureList_DoubleClick);
            //
            // chooseRadiographLabel
            //
            this.chooseRadiographLabel.AutoSize = true;
            this.chooseRadiographLabel.Location = new System.Drawing.Point(94, 34);
            this.chooseRadiographLabel.Name = "chooseRadiographLabel";
            this.chooseRadiographLabel.Size = new System.Drawing.Size(305, 13);
            this.chooseRadiographLabel.TabIndex = 3;
            this.chooseRadiographLabel.Text = "Щракнете два пъти върху рентгенография от списъка или";
            //
            // addNewRadiographLabel
            //
            this.addNewRadiographLabel.AutoSize = true;
            this.addNewRadiographLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addNewRadiographLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addNewRadiographLabel.ForeColor = System.Drawing.Color.Blue;
            this.addNewRadiographLabel.Location = new System.Drawing.Point(405, 34);
            this.addNewRadiographLabel.Name = "addNewRadiographLabel";
            this.addNewRadiographLabel.Size = new System.Drawing.Size(269, 13);
            this.addNewRadiographLabel.TabIndex = 4;
            this.addNewRadiographLabel.Text = "щракнете тук за да добавите нова рентгенография";
            this.addNewRadiographLabel.Click += new System.EventHandler(this.addNewRadiographLabel_Click);
            //
            // selectedRadiographBox
            //
            this.selectedRadiographBox.Location = new System.Drawing.Point(166, 34);
            this.selectedRadiographBox.Name = "selectedRadiographBox";
            this.selectedRadiographBox.Size = new System.Drawing.Size(233, 208);
            this.selectedRadiographBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.selectedRadiographBox.TabIndex = 5;
            this.selectedRadiographBox.TabStop = false;
            //
            // selectedRadiographLabel
            //
            this.selectedRadiographLabel.AutoSize = true;
            this.selectedRadiographLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectedRadiographLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.selectedRadiographLabel.ForeColor = System.Drawing.Color.Green;
            this.selectedRadiographLabel.Location = new System.Drawing.Point(0, 383);
            this.selectedRadiographLabel.Name = "selectedRadiographLabel";
            this.selectedRadiographLabel.Size = new System.Drawing.Size(0, 17);
            this.selectedRadiographLabel.TabIndex = 6;
            //
            // step3Panel
            //
            this.step3Panel.Controls.Add(this.back3Label);
            this.step3Panel.Controls.Add(this.okButton);
            this.step3Panel.Controls.Add(this.analysisTypeList);
            this.step3Panel.Controls.Add(this.step3Label);
            this.step3Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.step3Panel.Location = new System.Drawing.Point(0, 400);
            this.step3Panel.Name = "step3Panel";
            this.step3Panel.Size = new System.Drawing.Size(713, 207);
            this.step3Panel.TabIndex = 7;
            //
            // step3Label
            //
            this.step3Label.AutoSize = true;
            this.step3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.step3Label.Location = new System.Drawing.Point(20, 16);
            this.step3Label.Name = "step3Label";
            this.step3Label.Size = new System.Drawing.Size(254, 18);
            this.step3Label.TabIndex = 2;
            this.step3Label.Text = "Стъпка 3: Изберете тип на анализа";
            //
            // analysisTypeList
            //
            this.analysisTypeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.analysisTypeList.FormattingEnabled = true;
            this.analysisTypeList.Location = new System.Drawing.Point(97, 52);
            this.analysisTypeList.Name = "analysisTypeList";
            this.analysisTypeList.Size = new System.Drawing.Size(522, 21);
            this.analysisTypeList.TabIndex = 3;
            //
            // step3ExplainLabel
            //
            this.step3ExplainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.step3ExplainLabel.ForeColor = System.Drawing.Color.White;
            this.step3ExplainLabel.Location = new System.Drawing.Point(3, 416);
            this.step3ExplainLabel.Name = "step3ExplainLabel";
            this.step3ExplainLabel.Size = new System.Drawing.Size(191, 42);
            this.step3ExplainLabel.TabIndex = 2;
            this.step3ExplainLabel.Text = "Изберете тип на анализа от списъка >>";
            this.step3ExplainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // okButton
            //
            this.okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.okButton.Location = new System.Drawing.Point(428, 110);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(190, 67);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "Започни анализа >>";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            //
            // back3Label
            //
            this.back3Label.AutoSize = true;
            this.back3Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.back3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.back3Label.ForeColor = System.Drawing.Color.Blue;
            this.back3Label.Location = new System.Drawing.Point(553, 16);
            this.back3Label.Name = "back3Label";
            this.back3Label.Size = new System.Drawing.Size(157, 13);
            this.back3Label.TabIndex = 5;
            this.back3Label.Text = "Към предната стъпка (назад)";
            this.back3Label.Click += new System.EventHandler(this.back3Label_Click);
            //
            // step2BackLabel
            //
            this.step2BackLabel.AutoSize = true;
            this.step2BackLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.step2BackLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.step2BackLabel.ForeColor = System.Drawing.Color.Blue;
            this.step2BackLabel.Location = new System.Drawing.Point(553, 12);
            this.step2BackLabel.Name = "step2BackLabel";
            this.step2BackLabel.Size = new System.Drawing.Size(157, 13);
            this.step2BackLabel.TabIndex = 6;
            this.step2BackLabel.Text = "Към предната стъпка (назад)";
            this.step2BackLabel.Click += new System.EventHandler(this.step2BackLabel_Click);
            //
            // NewAnalysisForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 607);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.sidePanel);
            this.Name = "NewAnalysisForm";
            this.Text = "Нов Анализ";
            this.sidePanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.stepOnePanel.ResumeLayout(false);
            this.stepOnePanel.PerformLayout();
            this.step2Panel.ResumeLayout(false);
            this.step2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedRadiographBox)).EndInit();
            this.step3Panel.ResumeLayout(false);
            this.step3Panel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        public NewAnalysisForm()
        {
            InitializeComponent();
            // Both fields are null here, so the form opens with only step one active.
            RefreshUI();
        }

        private void existingPatienLabel_Click(object sender, EventArgs e)
        {
            // If the search dialog is cancelled, the selection stays as it was and no refresh
            // happens.
            SearchPatientForm form = new SearchPatientForm(true);
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.selectedPatient = form.Patient;
                RefreshUI();
            }
        }

        /// <summary>
        /// Picks one of three states: with no patient, only step one shows. With a patient but no
        /// radiograph, step two's list shows. With both set, step two shows a preview and step
        /// three appears.
        /// </summary>
        private void RefreshUI()
        {
            if (selectedPatient == null)
            {
                stepOnePanel.Enabled = true;
                selectedPatientLabel.Text = String.Empty;
                step2Panel.Visible = false;
                step3Panel.Visible = false;

                step2ExplainLabel.Visible = false;
                stepOneExplainLabel.Visible = true;
                step3ExplainLabel.Visible = false;
            }
            else
            {
                stepOneExplainLabel.Visible = false;
                step3ExplainLabel.Visible = false;
                
                stepOnePanel.Enabled = false;
                step3Panel.Visible = false;
                selectedPatientLabel.Text = String.Format("OK, избран е {0}", selectedPatient.ToString());
                step2Panel.Visible = true;
                if (selectedRadiograph == null)
                {
                    step2BackLabel.Visible = true;
                    step2Label.Enabled = true;
                    step2ExplainLabel.Visible = true;
                    chooseRadiographLabel.Visible = true;
                    addNewRadiographLabel.Visible = true;
                    selectedRadiographBox.Visible = false;
                    selectedRadiographLabel.Visible = false;
                    pictureList.Visible = true;
                    // Rebuilt on every entry into this state, so radiographs added since the last
                    // visit appear.
                    FillPatientRadiographs();
                    
                    selectedRadiographBox.Visible = false;
                }
                else
                {
                    step2ExplainLabel.Visible = false;
                    step3ExplainLabel.Visible = true;

                    step2Label.Enabled = false;
                    pictureList.Visible = false;
                    selectedRadiographBox.Visible = true;
                    // PictureFile must name a readable image at this point; the list offers only
                    // radiographs whose file exists.
                    selectedRadiographBox.Image = Image.FromFile(selectedRadiograph.PictureFile);
                    chooseRadiographLabel.Visible = false;
                    addNewRadiographLabel.Visible = false;
                    selectedRadiographLabel.Visible = true;
                    selectedRadiographLabel.Text = "OK, избрана е рентгенография.";
                    step3Panel.Visible = true;

                    step2BackLabel.Visible = false;
                    

                    // Definitions load once per form, so returning to step three keeps the user's
                    // earlier choice.
                    if (analysisTypeList.Items.Count == 0)
                    {
                        FillAnalysisTypesList();
                    }

                    // OK is usable only if at least one definition exists, in which case
                    // FillAnalysisTypesList has already selected the first.
                    okButton.Enabled = (analysisTypeList.Items.Count > 0);

                }
            }

            this.Invalidate();
        }

        /// <summary>
        /// Stores the AnalysisDefinition objects themselves, so Definition can cast SelectedItem
        /// straight back.
        /// </summary>
        private void FillAnalysisTypesList()
        {
            analysisTypeList.Items.Clear();
            ICollection<AnalysisDefinition> definitions = AnalysisDefinition.AllAnalysisDefinitions;
            
            foreach (AnalysisDefinition definition in definitions)
            {
                analysisTypeList.Items.Add(definition);
            }

            if (analysisTypeList.Items.Count > 0)
            {
                analysisTypeList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds 80x60 thumbnails for the selected patient's radiographs and skips any whose file
        /// is missing.
        /// </summary>
        private void FillPatientRadiographs()
        {
            pictureList.BeginUpdate();

            pictureList.Items.Clear();

            ImageList list = new ImageList();
            list.ImageSize = new Size(80, 60);
            ImageList previousList = pictureList.LargeImageList;
            // The new ImageList is attached before the old one is disposed, so the ListView never
            // holds a disposed list.
            pictureList.LargeImageList = list;
            if (previousList != null)
            {
                previousList.Dispose();
            }
          
            foreach (PatientRadiograph radiograph in selectedPatient.Radiographs)
            {
                if (File.Exists(radiograph.PictureFile))
                {
                    // The full bitmap is disposed right after a scaled copy is made, so only the
                    // thumbnail stays in memory.
                    using (Bitmap bmp = (Bitmap) Bitmap.FromFile(radiograph.PictureFile))
                    {
                        list.Images.Add(new Bitmap(bmp, list.ImageSize));
                    }
                    ListViewItem item = new ListViewItem(radiograph.DisplayName);
                    // Images are added only with their item, so indices stay aligned. With files A
                    // (present), B (missing) and C (present), A gets index 0 and C gets index 1.
                    item.ImageIndex = list.Images.Count - 1;
                    pictureList.Items.Add(item);
                    // Tag carries the radiograph so pictureList_DoubleClick can recover it.
                    item.Tag = radiograph;
                }
            }
            pictureList.View = View.LargeIcon;
            pictureList.EndUpdate();
        }

        private void addNewRadiographLabel_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Всички картинки|*.bmp;*.jpg;*.jpeg;*.gif";
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The setting must equal "True" exactly, including case; any other value keeps the
                // chosen file where it is.
                bool copy = ApplicationConfiguration.SystemSettings["copyPicturesIntoPatientFolder"] == "True";
                PatientRadiograph newRadiograph = new PatientRadiograph();

                string path = dlg.FileName;
                if (copy)
                {
                    // The stored path is the copy in the patient folder, which relies on PatientId
                    // having been set.
                    path = PatientDocumentsUtility.CopyPictureIntoPatientFolder(dlg.FileName, selectedPatient.PatientId, true);
                }

                newRadiograph.DisplayName = Path.GetFileName(path);
                newRadiograph.PictureFile = path;
                selectedPatient.AddRadiograph(newRadiograph);
                // The new radiograph is selected at once, so the wizard goes straight to step
                // three without the list.
                this.selectedRadiograph = newRadiograph;
                RefreshUI();
            }
            
        }

        private void pictureList_DoubleClick(object sender, EventArgs e)
        {
            if (pictureList.SelectedItems.Count == 0)
            {
                return;
            }
            // If Tag holds no radiograph, the cast yields null and RefreshUI stays on step two.
            selectedRadiograph = pictureList.SelectedItems[0].Tag as PatientRadiograph;
            RefreshUI();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        public Patient SelectedPatient
        {
            get { return this.selectedPatient; }
        }

        public PatientRadiograph SelectedRadiograph
        {
            get { return this.selectedRadiograph; }
        }

        public AnalysisDefinition Definition
        {
            // Read from the combo box when called, so it reflects whatever is selected at that
            // moment.
            get { return (analysisTypeList.SelectedItem as AnalysisDefinition); }
        }

        private void back3Label_Click(object sender, EventArgs e)
        {
            // Only the radiograph is cleared, so the wizard returns to step two with the same
            // patient.
            selectedRadiograph = null;
     
            RefreshUI();
        }

        private void step2BackLabel_Click(object sender, System.EventArgs e)
        {
            // Clearing both fields returns the wizard to step one.
            selectedRadiograph = null;
            selectedPatient = null;
            RefreshUI();
        }

        private void newPatientLabel_Click(object sender, System.EventArgs e)
        {
            Patient patient = new Patient();
            AddPatientForm dlg = new AddPatientForm(patient);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ISystemService sysService = ServiceFactory.Instance.SystemService;
                // The id returned by Add is stored before AddPatientDocuments receives the
                // patient. addNewRadiographLabel_Click later passes this same id when copying
                // pictures.
                patient.PatientId = sysService.Add(patient);
                PatientDocumentsUtility.AddPatientDocuments(patient);
                selectedPatient = patient;
                RefreshUI();
            }
        }
    }
}
