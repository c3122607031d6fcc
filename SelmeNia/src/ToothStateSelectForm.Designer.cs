namespace SelmeNia
{
    partial class ToothStateSelectForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.diagnosesList = new System.Windows.Forms.CheckedListBox();
            this.toothStateLabel = new System.Windows.Forms.Label();
            this.toothLabel = new System.Windows.Forms.Label();
            this.freeTextButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.validator = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.validator)).BeginInit();
            this.SuspendLayout();
            // 
            // diagnosesList
            // 
            this.diagnosesList.CheckOnClick = true;
            this.diagnosesList.FormattingEnabled = true;
            this.diagnosesList.Location = new System.Drawing.Point(13, 42);
            this.diagnosesList.Name = "diagnosesList";
            this.diagnosesList.Size = new System.Drawing.Size(214, 199);
            this.diagnosesList.TabIndex = 0;
            this.diagnosesList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.diagnosesList_ItemCheck);
            // 
            // toothStateLabel
            // 
            this.toothStateLabel.AutoSize = true;
            this.toothStateLabel.Location = new System.Drawing.Point(13, 8);
            this.toothStateLabel.Name = "toothStateLabel";
            this.toothStateLabel.Size = new System.Drawing.Size(126, 13);
            this.toothStateLabel.TabIndex = 1;
            this.toothStateLabel.Text = "Изберете зъбен статус";
            // 
            // toothLabel
            // 
            this.toothLabel.AutoSize = true;
            this.toothLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toothLabel.Location = new System.Drawing.Point(16, 25);
            this.toothLabel.Name = "toothLabel";
            this.toothLabel.Size = new System.Drawing.Size(41, 13);
            this.toothLabel.TabIndex = 2;
            this.toothLabel.Text = "label1";
            // 
            // freeTextButton
            // 
            this.freeTextButton.Location = new System.Drawing.Point(13, 248);
            this.freeTextButton.Name = "freeTextButton";
            this.freeTextButton.Size = new System.Drawing.Size(214, 48);
            this.freeTextButton.TabIndex = 3;
            this.freeTextButton.Text = "Въвеждане на свободен текст за зъбен статус";
            this.freeTextButton.UseVisualStyleBackColor = true;
            this.freeTextButton.Click += new System.EventHandler(this.freeTextButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(13, 303);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(133, 35);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(152, 302);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 35);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // validator
            // 
            this.validator.ContainerControl = this;
            // 
            // ToothStateSelectForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(253, 350);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.freeTextButton);
            this.Controls.Add(this.toothLabel);
            this.Controls.Add(this.toothStateLabel);
            this.Controls.Add(this.diagnosesList);
            this.Name = "ToothStateSelectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Избор на зъбен статус";
            this.Load += new System.EventHandler(this.ToothStateSelectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.validator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckedListBox diagnosesList;
        private System.Windows.Forms.Label toothStateLabel;
        private System.Windows.Forms.Label toothLabel;
        private System.Windows.Forms.Button freeTextButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ErrorProvider validator;
    }
}
