using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OrthoAnalysisBusinessObjects;


namespace SelmeNia
{
    /// <summary>
    /// Overwrites parts of the given definition with copies taken from another definition. Points
    /// are always copied. Planes, angles, relations and structures are copied only when their box
    /// is checked.
    /// </summary>
    public class CopyAnalysisDefinitionForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label definitionLabel;
        private System.Windows.Forms.ComboBox analysisTypeList;
        private System.Windows.Forms.GroupBox copyElementsGroupBox;
        private System.Windows.Forms.CheckBox planesCheck;
        private System.Windows.Forms.CheckBox pointsCheck;
        private System.Windows.Forms.CheckBox structuresCheck;
        private System.Windows.Forms.CheckBox relationsCheck;
        private System.Windows.Forms.CheckBox anglesCheck;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private AnalysisDefinition definition;
        private Dictionary<int, PointDefinition> pointMapper;
        private Dictionary<int, PlaneDefinition> planeMapper;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.definitionLabel = new System.Windows.Forms.Label();
            this.analysisTypeList = new System.Windows.Forms.ComboBox();
            this.copyElementsGroupBox = new System.Windows.Forms.GroupBox();
            this.pointsCheck = new System.Windows.Forms.CheckBox();
            this.planesCheck = new System.Windows.Forms.CheckBox();
            this.anglesCheck = new System.Windows.Forms.CheckBox();
            this.relationsCheck = new System.Windows.Forms.CheckBox();
            this.structuresCheck = new System.Windows.Forms.CheckBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.copyElementsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // definitionLabel
            // 
            this.definitionLabel.AutoSize = true;
            this.definitionLabel.Location = new System.Drawing.Point(13, 14);
            this.definitionLabel.Name = "definitionLabel";
            this.definitionLabel.Size = new System.Drawing.Size(184, 13);
            this.definitionLabel.TabIndex = 0;
            this.definitionLabel.Text = "Дефиниция от която ще се копира";
            // 
            // analysisTypeList
            // 
            this.analysisTypeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.analysisTypeList.FormattingEnabled = true;
            this.analysisTypeList.Location = new System.Drawing.Point(203, 10);
            this.analysisTypeList.Name = "analysisTypeList";
            this.analysisTypeList.Size = new System.Drawing.Size(205, 21);
            this.analysisTypeList.TabIndex = 1;
            // 
            // copyElementsGroupBox
            // 
            this.copyElementsGroupBox.Controls.Add(this.structuresCheck);
            this.copyElementsGroupBox.Controls.Add(this.relationsCheck);
            this.copyElementsGroupBox.Controls.Add(this.anglesCheck);
            this.copyElementsGroupBox.Controls.Add(this.planesCheck);
            this.copyElementsGroupBox.Controls.Add(this.pointsCheck);
            this.copyElementsGroupBox.Location = new System.Drawing.Point(16, 37);
            this.copyElementsGroupBox.Name = "copyElementsGroupBox";
            this.copyElementsGroupBox.Size = new System.Drawing.Size(392, 143);
            this.copyElementsGroupBox.TabIndex = 2;
            this.copyElementsGroupBox.TabStop = false;
            this.copyElementsGroupBox.Text = "Елементи, които ще се копират";
            // 
            // pointsCheck
            // 
            this.pointsCheck.AutoSize = true;
            this.pointsCheck.Checked = true;
            this.pointsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pointsCheck.Enabled = false;
            this.pointsCheck.Location = new System.Drawing.Point(7, 20);
            this.pointsCheck.Name = "pointsCheck";
            this.pointsCheck.Size = new System.Drawing.Size(139, 17);
            this.pointsCheck.TabIndex = 0;
            this.pointsCheck.Text = "Точки (задължително)";
            this.pointsCheck.UseVisualStyleBackColor = true;
            // 
            // planesCheck
            // 
            this.planesCheck.AutoSize = true;
            this.planesCheck.Location = new System.Drawing.Point(7, 44);
            this.planesCheck.Name = "planesCheck";
            this.planesCheck.Size = new System.Drawing.Size(69, 17);
            this.planesCheck.TabIndex = 1;
            this.planesCheck.Text = "Равнини";
            this.planesCheck.UseVisualStyleBackColor = true;
            // 
            // anglesCheck
            // 
            this.anglesCheck.AutoSize = true;
            this.anglesCheck.Location = new System.Drawing.Point(7, 68);
            this.anglesCheck.Name = "anglesCheck";
            this.anglesCheck.Size = new System.Drawing.Size(51, 17);
            this.anglesCheck.TabIndex = 2;
            this.anglesCheck.Text = "Ъгли";
            this.anglesCheck.UseVisualStyleBackColor = true;
            // 
            // relationsCheck
            // 
            this.relationsCheck.AutoSize = true;
            this.relationsCheck.Location = new System.Drawing.Point(7, 92);
            this.relationsCheck.Name = "relationsCheck";
            this.relationsCheck.Size = new System.Drawing.Size(83, 17);
            this.relationsCheck.TabIndex = 3;
            this.relationsCheck.Text = "Отношения";
            this.relationsCheck.UseVisualStyleBackColor = true;
            // 
            // structuresCheck
            // 
            this.structuresCheck.AutoSize = true;
            this.structuresCheck.Location = new System.Drawing.Point(7, 115);
            this.structuresCheck.Name = "structuresCheck";
            this.structuresCheck.Size = new System.Drawing.Size(77, 17);
            this.structuresCheck.TabIndex = 4;
            this.structuresCheck.Text = "Структури";
            this.structuresCheck.UseVisualStyleBackColor = true;
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(13, 194);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(366, 13);
            this.noteLabel.TabIndex = 3;
            this.noteLabel.Text = "Всички съществуващи елементи които са маркирани е бъдат изтрити";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(332, 239);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(251, 239);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "Копирай";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // CopyAnalysisDefinitionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 274);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.copyElementsGroupBox);
            this.Controls.Add(this.analysisTypeList);
            this.Controls.Add(this.definitionLabel);
            this.Name = "CopyAnalysisDefinitionForm";
            this.Text = "CopyAnalysisDefinitionForm";
            this.copyElementsGroupBox.ResumeLayout(false);
            this.copyElementsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        public CopyAnalysisDefinitionForm(AnalysisDefinition definition)
        {
            InitializeComponent();
            this.definition = definition;
            FillAnalysisTypesList();
        }

        /// <summary>
        /// Lists every definition except the target, so a definition cannot be copied onto itself.
        /// The first entry is preselected when the list is not empty.
        /// </summary>
        private void FillAnalysisTypesList()
        {
            analysisTypeList.Items.Clear();
            ICollection<AnalysisDefinition> definitions = AnalysisDefinition.AllAnalysisDefinitions;
            foreach (AnalysisDefinition definition in definitions)
            {
                if (definition.AnalysisDefinitionId != this.definition.AnalysisDefinitionId)
                {
                    this.analysisTypeList.Items.Add(definition);
                }
            }
            if (this.analysisTypeList.Items.Count > 0)
            {
                this.analysisTypeList.SelectedIndex = 0;
            }
        }
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            CopyDefinition();
        }

        private void CopyDefinition()
        {
            AnalysisDefinition sourceDefinition = this.analysisTypeList.SelectedItem as AnalysisDefinition;
            // The list is empty when no other definition exists, so nothing can be selected.
            if (sourceDefinition == null)
            {
                MessageBox.Show("Трябва да изберете дефиниция от която ще се копира", "BrileVan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if ((anglesCheck.Checked || relationsCheck.Checked) && !planesCheck.Checked)
            {
                MessageBox.Show("За да копирате ъгли или отношения трябва да маркирате и равнините", "BrileVan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The points are always replaced, so planes, angles and relations that stay would point
            // at replaced points or planes.
            if ((definition.PlaneDefinitions.Count > 0 && !planesCheck.Checked) ||
                (definition.AngleDefinitions.Count > 0 && !anglesCheck.Checked) ||
                (definition.RelationDefinitions.Count > 0 && !relationsCheck.Checked))
            {
                MessageBox.Show("Дефиницията вече има равнини, ъгли или отношения. Маркирайте и тях, за да бъдат заменени заедно с точките", "BrileVan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Points fill pointMapper, which planes read, and planes fill planeMapper, which
            // angles and relations read. That sets the order of the steps below. Both maps are
            // rebuilt on each run so that ids from an earlier source are not reused.
            pointMapper = new Dictionary<int, PointDefinition>();
            planeMapper = new Dictionary<int, PlaneDefinition>();

            CopyPoints(sourceDefinition);

            if (planesCheck.Checked)
            {
                CopyPlanes(sourceDefinition);
            }

            if (anglesCheck.Checked)
            {
                CopyAngles(sourceDefinition);
            }
            if (relationsCheck.Checked)
            {
                CopyRelations(sourceDefinition);
            }
            if (structuresCheck.Checked)
            {
                CopyStructures(sourceDefinition);
            }
            // The name and description are set only on the in-memory object. Nothing in this form
            // saves them.
            definition.Name = string.Format("Копирана дефиниция от {0}", sourceDefinition.Name);
            definition.Description = sourceDefinition.Description;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Structures refer to no points or planes, so they need no mapper.
        /// </summary>
        private void CopyStructures(AnalysisDefinition sourceDefinition)
        {
            definition.StructureDefinitions.Clear();
            StructureDefinition structureDef;
            foreach (StructureDefinition sourceStructureDef in sourceDefinition.StructureDefinitions)
            {
                structureDef = new StructureDefinition();
                structureDef.AnalysisDefinitionId = definition.AnalysisDefinitionId;
                structureDef.Description = sourceStructureDef.Description;
                structureDef.Name = sourceStructureDef.Name;
                structureDef.Color = sourceStructureDef.Color;
                definition.StructureDefinitions.Add(structureDef);
            }
        }

        private void CopyRelations(AnalysisDefinition sourceDefinition)
        {
            // Stored rows are deleted at once, while the new items exist only in memory. A zero or
            // negative id skips the delete and only clears the list.
            if (definition.AnalysisDefinitionId > 0)
            {
                definition.RelationDefinitions.DeleteAllFromDatabase();
            }
            definition.RelationDefinitions.Clear();
            RelationDefinition relDef;
            foreach (RelationDefinition sourceRelDef in sourceDefinition.RelationDefinitions)
            {
                relDef = new RelationDefinition();
                relDef.AnalysisDefinitionId = definition.AnalysisDefinitionId;
                relDef.Description = sourceRelDef.Description;
                relDef.Name = sourceRelDef.Name;
                // This plane must have been copied by CopyPlanes in this run. An id missing from
                // planeMapper throws KeyNotFoundException.
                relDef.PlaneDefinition1 = planeMapper[sourceRelDef.PlaneDefinitionId1];
                relDef.PlaneDefinition2 = planeMapper[sourceRelDef.PlaneDefinitionId2];
                definition.RelationDefinitions.Add(relDef);
            }
        }

        private void CopyAngles(AnalysisDefinition sourceDefinition)
        {
            if (definition.AnalysisDefinitionId > 0)
            {
                definition.AngleDefinitions.DeleteAllFromDatabase();
            }
            definition.AngleDefinitions.Clear();
            AngleDefinition angleDef;
            foreach (AngleDefinition sourceAngleDef in sourceDefinition.AngleDefinitions)
            {
                angleDef = new AngleDefinition();
                angleDef.AnalysisDefinitionId = definition.AnalysisDefinitionId;
                angleDef.Description = sourceAngleDef.Description;
                angleDef.Name = sourceAngleDef.Name;
                // Needs the plane copied in this run, just like relations. A missing id throws
                // KeyNotFoundException.
                angleDef.PlaneDefinition1 = planeMapper[sourceAngleDef.PlaneDefinitionId1];
                angleDef.PlaneDefinition2 = planeMapper[sourceAngleDef.PlaneDefinitionId2];
                definition.AngleDefinitions.Add(angleDef);
            }
        }

        /// <summary>
        /// pointMapper links each new plane to the new points, not to the source ones.
        /// </summary>
        private void CopyPlanes(AnalysisDefinition sourceDefinition)
        {
            if (definition.AnalysisDefinitionId > 0)
            {
                definition.PlaneDefinitions.DeleteAllFromDatabase();
            }
            definition.PlaneDefinitions.Clear();
            PlaneDefinition planeDef;
            foreach (PlaneDefinition sourcePlaneDef in sourceDefinition.PlaneDefinitions)
            {
                
                planeDef = new PlaneDefinition();
                planeDef.AnalysisDefinitionId = definition.AnalysisDefinitionId;
                planeDef.Description = sourcePlaneDef.Description;
                planeDef.MustCalculateLength = sourcePlaneDef.MustCalculateLength;
                planeDef.Name = sourcePlaneDef.Name;                                                
                planeDef.PointDefinition1 = pointMapper[sourcePlaneDef.PointDefinitionId1];
                planeDef.PointDefinition2 = pointMapper[sourcePlaneDef.PointDefinitionId2];
                planeDef.Color = sourcePlaneDef.Color;
                planeDef.DrawingPattern = sourcePlaneDef.DrawingPattern;
                // The key is the source plane id, so angles and relations can translate their
                // references. A duplicate source id makes Add throw.
                planeMapper.Add(sourcePlaneDef.PlaneDefinitionId, planeDef);
                definition.PlaneDefinitions.Add(planeDef);
            }
        }

        private void CopyPoints(AnalysisDefinition sourceDefinition)
        {
            // Deletes the stored points at once, but only for a positive id, as the other copy
            // methods do.
            if (definition.AnalysisDefinitionId > 0)
            {
                definition.PointDefinitions.DeleteAllFromDatabase();
            }
            definition.PointDefinitions.Clear();
            PointDefinition pointDef;
            foreach (PointDefinition sourcePointDef in sourceDefinition.PointDefinitions)
            {
                pointDef = new PointDefinition();
                pointDef.AnalysisDefinitionId = definition.AnalysisDefinitionId;
                pointDef.Description = sourcePointDef.Description;
                pointDef.Name = sourcePointDef.Name;
                pointDef.Rank = sourcePointDef.Rank;
                // Maps the source point id to its new copy for CopyPlanes. A duplicate source id
                // makes Add throw.
                pointMapper.Add(sourcePointDef.PointDefinitionId, pointDef);
                definition.PointDefinitions.Add(pointDef);
            }
        }
    }
}
