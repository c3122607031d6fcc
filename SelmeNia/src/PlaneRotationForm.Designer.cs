namespace SelmeNia {
    partial class PlaneRotationForm {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.planeToRotateLabel = new System.Windows.Forms.Label();
            this.planeToRotateList = new System.Windows.Forms.ComboBox();
            this.basePointLabel = new System.Windows.Forms.Label();
            this.basePointList = new System.Windows.Forms.ComboBox();
            this.angleLabel = new System.Windows.Forms.Label();
            this.angleList = new System.Windows.Forms.ComboBox();
            this.basePlaneLabel = new System.Windows.Forms.Label();
            this.basePlaneList = new System.Windows.Forms.ComboBox();
            this.degreesLabel = new System.Windows.Forms.Label();
            this.rotateLabel = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // planeToRotateLabel
            // 
            this.planeToRotateLabel.AutoSize = true;
            this.planeToRotateLabel.Location = new System.Drawing.Point(13, 13);
            this.planeToRotateLabel.Name = "planeToRotateLabel";
            this.planeToRotateLabel.Size = new System.Drawing.Size(157, 13);
            this.planeToRotateLabel.TabIndex = 0;
            this.planeToRotateLabel.Text = "Равнина която да се завърти";
            // 
            // planeToRotateList
            // 
            this.planeToRotateList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.planeToRotateList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.planeToRotateList.FormattingEnabled = true;
            this.planeToRotateList.Location = new System.Drawing.Point(177, 10);
            this.planeToRotateList.Name = "planeToRotateList";
            this.planeToRotateList.Size = new System.Drawing.Size(227, 21);
            this.planeToRotateList.TabIndex = 1;
            this.planeToRotateList.SelectedIndexChanged += new System.EventHandler(this.planeToRotateList_SelectedIndexChanged);
            // 
            // basePointLabel
            // 
            this.basePointLabel.Location = new System.Drawing.Point(12, 44);
            this.basePointLabel.Name = "basePointLabel";
            this.basePointLabel.Size = new System.Drawing.Size(100, 55);
            this.basePointLabel.TabIndex = 2;
            this.basePointLabel.Text = "Точка около която ще се извърши завъртането";
            // 
            // basePointList
            // 
            this.basePointList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.basePointList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.basePointList.FormattingEnabled = true;
            this.basePointList.Location = new System.Drawing.Point(177, 44);
            this.basePointList.Name = "basePointList";
            this.basePointList.Size = new System.Drawing.Size(151, 21);
            this.basePointList.TabIndex = 3;
            // 
            // angleLabel
            // 
            this.angleLabel.Location = new System.Drawing.Point(12, 109);
            this.angleLabel.Name = "angleLabel";
            this.angleLabel.Size = new System.Drawing.Size(100, 55);
            this.angleLabel.TabIndex = 4;
            this.angleLabel.Text = "Завъртането да се извърши така че равнината да застане под ъгъл";
            // 
            // angleList
            // 
            this.angleList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.angleList.FormattingEnabled = true;
            this.angleList.Location = new System.Drawing.Point(177, 109);
            this.angleList.MaxDropDownItems = 20;
            this.angleList.Name = "angleList";
            this.angleList.Size = new System.Drawing.Size(52, 21);
            this.angleList.TabIndex = 5;
            // 
            // basePlaneLabel
            // 
            this.basePlaneLabel.AutoSize = true;
            this.basePlaneLabel.Location = new System.Drawing.Point(13, 175);
            this.basePlaneLabel.Name = "basePlaneLabel";
            this.basePlaneLabel.Size = new System.Drawing.Size(91, 13);
            this.basePlaneLabel.TabIndex = 6;
            this.basePlaneLabel.Text = "Спрямо равнина";
            // 
            // basePlaneList
            // 
            this.basePlaneList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.basePlaneList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.basePlaneList.FormattingEnabled = true;
            this.basePlaneList.Location = new System.Drawing.Point(177, 172);
            this.basePlaneList.Name = "basePlaneList";
            this.basePlaneList.Size = new System.Drawing.Size(227, 21);
            this.basePlaneList.TabIndex = 7;
            // 
            // degreesLabel
            // 
            this.degreesLabel.AutoSize = true;
            this.degreesLabel.Location = new System.Drawing.Point(236, 112);
            this.degreesLabel.Name = "degreesLabel";
            this.degreesLabel.Size = new System.Drawing.Size(47, 13);
            this.degreesLabel.TabIndex = 8;
            this.degreesLabel.Text = "градуса";
            // 
            // rotateLabel
            // 
            this.rotateLabel.Location = new System.Drawing.Point(248, 237);
            this.rotateLabel.Name = "rotateLabel";
            this.rotateLabel.Size = new System.Drawing.Size(75, 23);
            this.rotateLabel.TabIndex = 9;
            this.rotateLabel.Text = "Завърти";
            this.rotateLabel.UseVisualStyleBackColor = true;
            this.rotateLabel.Click += new System.EventHandler(this.rotateLabel_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(329, 237);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 10;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // PlaneRotationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 272);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.rotateLabel);
            this.Controls.Add(this.degreesLabel);
            this.Controls.Add(this.basePlaneList);
            this.Controls.Add(this.basePlaneLabel);
            this.Controls.Add(this.angleList);
            this.Controls.Add(this.angleLabel);
            this.Controls.Add(this.basePointList);
            this.Controls.Add(this.basePointLabel);
            this.Controls.Add(this.planeToRotateList);
            this.Controls.Add(this.planeToRotateLabel);
            this.Name = "PlaneRotationForm";
            this.Text = "Завъртане на равнина";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label planeToRotateLabel;
        private System.Windows.Forms.ComboBox planeToRotateList;
        private System.Windows.Forms.Label basePointLabel;
        private System.Windows.Forms.ComboBox basePointList;
        private System.Windows.Forms.Label angleLabel;
        private System.Windows.Forms.ComboBox angleList;
        private System.Windows.Forms.Label basePlaneLabel;
        private System.Windows.Forms.ComboBox basePlaneList;
        private System.Windows.Forms.Label degreesLabel;
        private System.Windows.Forms.Button rotateLabel;
        private System.Windows.Forms.Button cancelButton;
    }
}
