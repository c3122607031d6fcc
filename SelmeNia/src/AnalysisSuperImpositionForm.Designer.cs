namespace SelmeNia
{
    partial class AnalysisSuperImpositionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.topPanel = new System.Windows.Forms.Panel();
            this.colorPanel = new System.Windows.Forms.Panel();
            this.colorLabel = new System.Windows.Forms.Label();
            this.activeAnalysesList = new System.Windows.Forms.ComboBox();
            this.activeAnalysisLabel = new System.Windows.Forms.Label();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.rotationTrackBar = new System.Windows.Forms.TrackBar();
            this.rotationLabel = new System.Windows.Forms.Label();
            this.rightPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.planesCheckList = new System.Windows.Forms.CheckedListBox();
            this.planesLabel = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.topInnerPanel = new System.Windows.Forms.Panel();
            this.structuresCheckList = new System.Windows.Forms.CheckedListBox();
            this.activeAnalysisShowLabel = new System.Windows.Forms.Label();
            this.pointsCheck = new System.Windows.Forms.CheckBox();
            this.structuresLabel = new System.Windows.Forms.Label();
            this.drawingPanel = new System.Windows.Forms.Panel();
            this.resetButton = new System.Windows.Forms.Button();
            this.topPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rotationTrackBar)).BeginInit();
            this.rightPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.topInnerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.colorPanel);
            this.topPanel.Controls.Add(this.colorLabel);
            this.topPanel.Controls.Add(this.activeAnalysesList);
            this.topPanel.Controls.Add(this.activeAnalysisLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(807, 44);
            this.topPanel.TabIndex = 0;
            // 
            // colorPanel
            // 
            this.colorPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.colorPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.colorPanel.Location = new System.Drawing.Point(470, 17);
            this.colorPanel.Name = "colorPanel";
            this.colorPanel.Size = new System.Drawing.Size(71, 21);
            this.colorPanel.TabIndex = 3;
            this.colorPanel.Click += new System.EventHandler(this.colorPanel_Click);
            // 
            // colorLabel
            // 
            this.colorLabel.AutoSize = true;
            this.colorLabel.Location = new System.Drawing.Point(328, 22);
            this.colorLabel.Name = "colorLabel";
            this.colorLabel.Size = new System.Drawing.Size(136, 13);
            this.colorLabel.TabIndex = 2;
            this.colorLabel.Text = "Цвят на активния анализ";
            // 
            // activeAnalysesList
            // 
            this.activeAnalysesList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.activeAnalysesList.FormattingEnabled = true;
            this.activeAnalysesList.Location = new System.Drawing.Point(108, 17);
            this.activeAnalysesList.Name = "activeAnalysesList";
            this.activeAnalysesList.Size = new System.Drawing.Size(213, 21);
            this.activeAnalysesList.TabIndex = 1;
            this.activeAnalysesList.SelectedIndexChanged += new System.EventHandler(this.activeAnalysesList_SelectedIndexChanged);
            // 
            // activeAnalysisLabel
            // 
            this.activeAnalysisLabel.AutoSize = true;
            this.activeAnalysisLabel.Location = new System.Drawing.Point(13, 21);
            this.activeAnalysisLabel.Name = "activeAnalysisLabel";
            this.activeAnalysisLabel.Size = new System.Drawing.Size(89, 13);
            this.activeAnalysisLabel.TabIndex = 0;
            this.activeAnalysisLabel.Text = "Активен Анализ";
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.resetButton);
            this.bottomPanel.Controls.Add(this.rotationTrackBar);
            this.bottomPanel.Controls.Add(this.rotationLabel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 468);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(807, 75);
            this.bottomPanel.TabIndex = 1;
            // 
            // rotationTrackBar
            // 
            this.rotationTrackBar.Enabled = false;
            this.rotationTrackBar.LargeChange = 1;
            this.rotationTrackBar.Location = new System.Drawing.Point(0, 21);
            this.rotationTrackBar.Maximum = 360;
            this.rotationTrackBar.Minimum = -360;
            this.rotationTrackBar.Name = "rotationTrackBar";
            this.rotationTrackBar.Size = new System.Drawing.Size(186, 45);
            this.rotationTrackBar.TabIndex = 1;
            this.rotationTrackBar.ValueChanged += new System.EventHandler(this.rotationTrackBar_ValueChanged);
            // 
            // rotationLabel
            // 
            this.rotationLabel.AutoSize = true;
            this.rotationLabel.Location = new System.Drawing.Point(0, 4);
            this.rotationLabel.Name = "rotationLabel";
            this.rotationLabel.Size = new System.Drawing.Size(153, 13);
            this.rotationLabel.TabIndex = 0;
            this.rotationLabel.Text = "Ротация на активния анализ";
            // 
            // rightPanel
            // 
            this.rightPanel.Controls.Add(this.panel1);
            this.rightPanel.Controls.Add(this.splitter1);
            this.rightPanel.Controls.Add(this.topInnerPanel);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Location = new System.Drawing.Point(622, 44);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(185, 424);
            this.rightPanel.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.planesCheckList);
            this.panel1.Controls.Add(this.planesLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 215);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(185, 209);
            this.panel1.TabIndex = 8;
            // 
            // planesCheckList
            // 
            this.planesCheckList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.planesCheckList.CheckOnClick = true;
            this.planesCheckList.FormattingEnabled = true;
            this.planesCheckList.Location = new System.Drawing.Point(15, 35);
            this.planesCheckList.Name = "planesCheckList";
            this.planesCheckList.Size = new System.Drawing.Size(157, 154);
            this.planesCheckList.TabIndex = 7;
            this.planesCheckList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.planesCheckList_ItemCheck);
            // 
            // planesLabel
            // 
            this.planesLabel.AutoSize = true;
            this.planesLabel.Location = new System.Drawing.Point(12, 19);
            this.planesLabel.Name = "planesLabel";
            this.planesLabel.Size = new System.Drawing.Size(50, 13);
            this.planesLabel.TabIndex = 6;
            this.planesLabel.Text = "Равнини";
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 202);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(185, 13);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // topInnerPanel
            // 
            this.topInnerPanel.Controls.Add(this.structuresCheckList);
            this.topInnerPanel.Controls.Add(this.activeAnalysisShowLabel);
            this.topInnerPanel.Controls.Add(this.pointsCheck);
            this.topInnerPanel.Controls.Add(this.structuresLabel);
            this.topInnerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topInnerPanel.Location = new System.Drawing.Point(0, 0);
            this.topInnerPanel.Name = "topInnerPanel";
            this.topInnerPanel.Size = new System.Drawing.Size(185, 202);
            this.topInnerPanel.TabIndex = 6;
            // 
            // structuresCheckList
            // 
            this.structuresCheckList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.structuresCheckList.CheckOnClick = true;
            this.structuresCheckList.FormattingEnabled = true;
            this.structuresCheckList.Location = new System.Drawing.Point(16, 48);
            this.structuresCheckList.Name = "structuresCheckList";
            this.structuresCheckList.Size = new System.Drawing.Size(157, 139);
            this.structuresCheckList.TabIndex = 3;
            this.structuresCheckList.Leave += new System.EventHandler(this.structuresCheckList_Leave);
            this.structuresCheckList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.structuresCheckList_ItemCheck);
            // 
            // activeAnalysisShowLabel
            // 
            this.activeAnalysisShowLabel.AutoSize = true;
            this.activeAnalysisShowLabel.Location = new System.Drawing.Point(12, 3);
            this.activeAnalysisShowLabel.Name = "activeAnalysisShowLabel";
            this.activeAnalysisShowLabel.Size = new System.Drawing.Size(160, 13);
            this.activeAnalysisShowLabel.TabIndex = 0;
            this.activeAnalysisShowLabel.Text = "От активния анализ показвай";
            // 
            // pointsCheck
            // 
            this.pointsCheck.AutoSize = true;
            this.pointsCheck.Checked = true;
            this.pointsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pointsCheck.Location = new System.Drawing.Point(16, 25);
            this.pointsCheck.Name = "pointsCheck";
            this.pointsCheck.Size = new System.Drawing.Size(117, 17);
            this.pointsCheck.TabIndex = 1;
            this.pointsCheck.Text = "Имена на точките";
            this.pointsCheck.UseVisualStyleBackColor = true;
            this.pointsCheck.CheckedChanged += new System.EventHandler(this.pointsCheck_CheckedChanged);
            // 
            // structuresLabel
            // 
            this.structuresLabel.AutoSize = true;
            this.structuresLabel.Location = new System.Drawing.Point(63, -101);
            this.structuresLabel.Name = "structuresLabel";
            this.structuresLabel.Size = new System.Drawing.Size(58, 13);
            this.structuresLabel.TabIndex = 2;
            this.structuresLabel.Text = "Структури";
            // 
            // drawingPanel
            // 
            this.drawingPanel.BackColor = System.Drawing.Color.White;
            this.drawingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drawingPanel.Location = new System.Drawing.Point(0, 44);
            this.drawingPanel.Name = "drawingPanel";
            this.drawingPanel.Size = new System.Drawing.Size(622, 424);
            this.drawingPanel.TabIndex = 3;
            this.drawingPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.drawingPanel_MouseDown);
            this.drawingPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drawingPanel_MouseMove);
            this.drawingPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.drawingPanel_Paint);
            // 
            // resetButton
            // 
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resetButton.Location = new System.Drawing.Point(622, 6);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(172, 39);
            this.resetButton.TabIndex = 2;
            this.resetButton.Text = "Нулирай преместване и ротация";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // AnalysisSuperImpositionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 543);
            this.Controls.Add(this.drawingPanel);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "AnalysisSuperImpositionForm";
            this.Text = "AnalysisSuperImpositionForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnalysisSuperImpositionForm_FormClosed);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rotationTrackBar)).EndInit();
            this.rightPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.topInnerPanel.ResumeLayout(false);
            this.topInnerPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Panel rightPanel;
        private System.Windows.Forms.Panel drawingPanel;
        private System.Windows.Forms.ComboBox activeAnalysesList;
        private System.Windows.Forms.Label activeAnalysisLabel;
        private System.Windows.Forms.Panel colorPanel;
        private System.Windows.Forms.Label colorLabel;
        private System.Windows.Forms.CheckBox pointsCheck;
        private System.Windows.Forms.Label activeAnalysisShowLabel;
        private System.Windows.Forms.Label structuresLabel;
        private System.Windows.Forms.CheckedListBox structuresCheckList;
        private System.Windows.Forms.Label rotationLabel;
        private System.Windows.Forms.TrackBar rotationTrackBar;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel topInnerPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckedListBox planesCheckList;
        private System.Windows.Forms.Label planesLabel;
        private System.Windows.Forms.Button resetButton;
    }
}
