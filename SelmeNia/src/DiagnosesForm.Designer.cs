namespace SelmeNia
{
    partial class DiagnosesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosesForm));
            this.manipulationToolStrip = new System.Windows.Forms.ToolStrip();
            this.addButton = new System.Windows.Forms.ToolStripButton();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.okButton = new System.Windows.Forms.Button();
            this.diagnosesList = new System.Windows.Forms.ListView();
            this.diagnoseColumn = new System.Windows.Forms.ColumnHeader();
            this.toothStateColumn = new System.Windows.Forms.ColumnHeader();
            this.manipulationToolStrip.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // manipulationToolStrip
            // 
            this.manipulationToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addButton,
            this.editButton,
            this.deleteButton});
            this.manipulationToolStrip.Location = new System.Drawing.Point(0, 0);
            this.manipulationToolStrip.Name = "manipulationToolStrip";
            this.manipulationToolStrip.Size = new System.Drawing.Size(432, 25);
            this.manipulationToolStrip.TabIndex = 0;
            this.manipulationToolStrip.Text = "toolStrip1";
            // 
            // addButton
            // 
            this.addButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addButton.Image = ((System.Drawing.Image)(resources.GetObject("addButton.Image")));
            this.addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(48, 22);
            this.addButton.Text = "Нова...";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // editButton
            // 
            this.editButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editButton.Image = ((System.Drawing.Image)(resources.GetObject("editButton.Image")));
            this.editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(83, 22);
            this.editButton.Text = "Редактирай...";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteButton.Image")));
            this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(78, 22);
            this.deleteButton.Text = "Изтриване...";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.okButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 514);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(432, 44);
            this.bottomPanel.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(345, 9);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // diagnosesList
            // 
            this.diagnosesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.diagnoseColumn,
            this.toothStateColumn});
            this.diagnosesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagnosesList.FullRowSelect = true;
            this.diagnosesList.Location = new System.Drawing.Point(0, 25);
            this.diagnosesList.Name = "diagnosesList";
            this.diagnosesList.Size = new System.Drawing.Size(432, 489);
            this.diagnosesList.TabIndex = 2;
            this.diagnosesList.UseCompatibleStateImageBehavior = false;
            this.diagnosesList.View = System.Windows.Forms.View.Details;
            this.diagnosesList.SelectedIndexChanged += new System.EventHandler(this.diagnosesList_SelectedIndexChanged);
            this.diagnosesList.DoubleClick += new System.EventHandler(this.manipulationsList_DoubleClick);
            // 
            // diagnoseColumn
            // 
            this.diagnoseColumn.Text = "Диагноза";
            this.diagnoseColumn.Width = 340;
            // 
            // toothStateColumn
            // 
            this.toothStateColumn.Text = "Зъбен Статус";
            this.toothStateColumn.Width = 82;
            // 
            // DiagnosesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 558);
            this.Controls.Add(this.diagnosesList);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.manipulationToolStrip);
            this.Name = "DiagnosesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Диагнози";
            this.manipulationToolStrip.ResumeLayout(false);
            this.manipulationToolStrip.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip manipulationToolStrip;
        private System.Windows.Forms.ToolStripButton addButton;
        private System.Windows.Forms.ToolStripButton editButton;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.ListView diagnosesList;
        private System.Windows.Forms.ColumnHeader diagnoseColumn;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.ColumnHeader toothStateColumn;
        private System.Windows.Forms.ToolStripButton deleteButton;
    }
}
