namespace SelmeNia
{
    partial class TeethLayout
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.quadrant1Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant2Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant3Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant4Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant5Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant6Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant7Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant8Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant1TextPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant2TextPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant3TextPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant4TextPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant5TextPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant8TextPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant7TextPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.quadrant6TextPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.highLightTeethLink = new System.Windows.Forms.LinkLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // quadrant1Panel
            // 
            this.quadrant1Panel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.quadrant1Panel.Location = new System.Drawing.Point(26, 95);
            this.quadrant1Panel.Name = "quadrant1Panel";
            this.quadrant1Panel.Size = new System.Drawing.Size(290, 35);
            this.quadrant1Panel.TabIndex = 0;
            // 
            // quadrant2Panel
            // 
            this.quadrant2Panel.Location = new System.Drawing.Point(332, 95);
            this.quadrant2Panel.Name = "quadrant2Panel";
            this.quadrant2Panel.Size = new System.Drawing.Size(290, 35);
            this.quadrant2Panel.TabIndex = 1;
            // 
            // quadrant3Panel
            // 
            this.quadrant3Panel.Location = new System.Drawing.Point(332, 218);
            this.quadrant3Panel.Name = "quadrant3Panel";
            this.quadrant3Panel.Size = new System.Drawing.Size(290, 35);
            this.quadrant3Panel.TabIndex = 2;
            // 
            // quadrant4Panel
            // 
            this.quadrant4Panel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.quadrant4Panel.Location = new System.Drawing.Point(26, 218);
            this.quadrant4Panel.Name = "quadrant4Panel";
            this.quadrant4Panel.Size = new System.Drawing.Size(290, 35);
            this.quadrant4Panel.TabIndex = 3;
            // 
            // quadrant5Panel
            // 
            this.quadrant5Panel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.quadrant5Panel.Location = new System.Drawing.Point(26, 54);
            this.quadrant5Panel.Name = "quadrant5Panel";
            this.quadrant5Panel.Size = new System.Drawing.Size(290, 35);
            this.quadrant5Panel.TabIndex = 4;
            // 
            // quadrant6Panel
            // 
            this.quadrant6Panel.Location = new System.Drawing.Point(332, 54);
            this.quadrant6Panel.Name = "quadrant6Panel";
            this.quadrant6Panel.Size = new System.Drawing.Size(290, 35);
            this.quadrant6Panel.TabIndex = 5;
            // 
            // quadrant7Panel
            // 
            this.quadrant7Panel.Location = new System.Drawing.Point(332, 259);
            this.quadrant7Panel.Name = "quadrant7Panel";
            this.quadrant7Panel.Size = new System.Drawing.Size(290, 35);
            this.quadrant7Panel.TabIndex = 6;
            // 
            // quadrant8Panel
            // 
            this.quadrant8Panel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.quadrant8Panel.Location = new System.Drawing.Point(26, 259);
            this.quadrant8Panel.Name = "quadrant8Panel";
            this.quadrant8Panel.Size = new System.Drawing.Size(290, 35);
            this.quadrant8Panel.TabIndex = 7;
            // 
            // quadrant1TextPanel
            // 
            this.quadrant1TextPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.quadrant1TextPanel.Location = new System.Drawing.Point(26, 136);
            this.quadrant1TextPanel.Name = "quadrant1TextPanel";
            this.quadrant1TextPanel.Size = new System.Drawing.Size(290, 35);
            this.quadrant1TextPanel.TabIndex = 8;
            // 
            // quadrant2TextPanel
            // 
            this.quadrant2TextPanel.Location = new System.Drawing.Point(332, 136);
            this.quadrant2TextPanel.Name = "quadrant2TextPanel";
            this.quadrant2TextPanel.Size = new System.Drawing.Size(290, 35);
            this.quadrant2TextPanel.TabIndex = 9;
            // 
            // quadrant3TextPanel
            // 
            this.quadrant3TextPanel.Location = new System.Drawing.Point(332, 177);
            this.quadrant3TextPanel.Name = "quadrant3TextPanel";
            this.quadrant3TextPanel.Size = new System.Drawing.Size(290, 35);
            this.quadrant3TextPanel.TabIndex = 10;
            // 
            // quadrant4TextPanel
            // 
            this.quadrant4TextPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.quadrant4TextPanel.Location = new System.Drawing.Point(26, 177);
            this.quadrant4TextPanel.Name = "quadrant4TextPanel";
            this.quadrant4TextPanel.Size = new System.Drawing.Size(290, 35);
            this.quadrant4TextPanel.TabIndex = 11;
            // 
            // quadrant5TextPanel
            // 
            this.quadrant5TextPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.quadrant5TextPanel.Location = new System.Drawing.Point(26, 13);
            this.quadrant5TextPanel.Name = "quadrant5TextPanel";
            this.quadrant5TextPanel.Size = new System.Drawing.Size(290, 35);
            this.quadrant5TextPanel.TabIndex = 12;
            // 
            // quadrant8TextPanel
            // 
            this.quadrant8TextPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.quadrant8TextPanel.Location = new System.Drawing.Point(26, 300);
            this.quadrant8TextPanel.Name = "quadrant8TextPanel";
            this.quadrant8TextPanel.Size = new System.Drawing.Size(290, 35);
            this.quadrant8TextPanel.TabIndex = 13;
            // 
            // quadrant7TextPanel
            // 
            this.quadrant7TextPanel.Location = new System.Drawing.Point(332, 300);
            this.quadrant7TextPanel.Name = "quadrant7TextPanel";
            this.quadrant7TextPanel.Size = new System.Drawing.Size(290, 35);
            this.quadrant7TextPanel.TabIndex = 14;
            // 
            // quadrant6TextPanel
            // 
            this.quadrant6TextPanel.Location = new System.Drawing.Point(332, 13);
            this.quadrant6TextPanel.Name = "quadrant6TextPanel";
            this.quadrant6TextPanel.Size = new System.Drawing.Size(290, 35);
            this.quadrant6TextPanel.TabIndex = 15;
            // 
            // highLightTeethLink
            // 
            this.highLightTeethLink.AutoSize = true;
            this.highLightTeethLink.Location = new System.Drawing.Point(370, 338);
            this.highLightTeethLink.Name = "highLightTeethLink";
            this.highLightTeethLink.Size = new System.Drawing.Size(252, 13);
            this.highLightTeethLink.TabIndex = 16;
            this.highLightTeethLink.TabStop = true;
            this.highLightTeethLink.Text = "Оцвети зъбите, на които е извършвано лечение";
            this.highLightTeethLink.Visible = false;
            this.highLightTeethLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.highLightTeethLink_LinkClicked);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 5;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // TeethLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.highLightTeethLink);
            this.Controls.Add(this.quadrant6TextPanel);
            this.Controls.Add(this.quadrant7TextPanel);
            this.Controls.Add(this.quadrant8TextPanel);
            this.Controls.Add(this.quadrant5TextPanel);
            this.Controls.Add(this.quadrant4TextPanel);
            this.Controls.Add(this.quadrant3TextPanel);
            this.Controls.Add(this.quadrant2TextPanel);
            this.Controls.Add(this.quadrant1TextPanel);
            this.Controls.Add(this.quadrant8Panel);
            this.Controls.Add(this.quadrant7Panel);
            this.Controls.Add(this.quadrant6Panel);
            this.Controls.Add(this.quadrant5Panel);
            this.Controls.Add(this.quadrant4Panel);
            this.Controls.Add(this.quadrant3Panel);
            this.Controls.Add(this.quadrant2Panel);
            this.Controls.Add(this.quadrant1Panel);
            this.MinimumSize = new System.Drawing.Size(635, 352);
            this.Name = "TeethLayout";
            this.Size = new System.Drawing.Size(635, 352);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel quadrant1Panel;
        private System.Windows.Forms.FlowLayoutPanel quadrant2Panel;
        private System.Windows.Forms.FlowLayoutPanel quadrant3Panel;
        private System.Windows.Forms.FlowLayoutPanel quadrant4Panel;
        private System.Windows.Forms.FlowLayoutPanel quadrant5Panel;
        private System.Windows.Forms.FlowLayoutPanel quadrant6Panel;
        private System.Windows.Forms.FlowLayoutPanel quadrant7Panel;
        private System.Windows.Forms.FlowLayoutPanel quadrant8Panel;
        private System.Windows.Forms.FlowLayoutPanel quadrant1TextPanel;
        private System.Windows.Forms.FlowLayoutPanel quadrant2TextPanel;
        private System.Windows.Forms.FlowLayoutPanel quadrant3TextPanel;
        private System.Windows.Forms.FlowLayoutPanel quadrant4TextPanel;
        private System.Windows.Forms.FlowLayoutPanel quadrant5TextPanel;
        private System.Windows.Forms.FlowLayoutPanel quadrant8TextPanel;
        private System.Windows.Forms.FlowLayoutPanel quadrant7TextPanel;
        private System.Windows.Forms.FlowLayoutPanel quadrant6TextPanel;
        private System.Windows.Forms.LinkLabel highLightTeethLink;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
