namespace SelmeNia {
	partial class AnalysisDefinitionForm {
		private System.ComponentModel.IContainer components = null;



		protected override void Dispose (bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent () {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisDefinitionForm));
			this.mainToolStrip = new System.Windows.Forms.ToolStrip();
			this.newAnalysisDefinitionButton = new System.Windows.Forms.ToolStripButton();
			this.editDefinitionButton = new System.Windows.Forms.ToolStripButton();
			this.deleteDefinitionButton = new System.Windows.Forms.ToolStripButton();
			this.analysisListView = new System.Windows.Forms.ListView();
			this.nameHeader = new System.Windows.Forms.ColumnHeader();
			this.descriptionHeader = new System.Windows.Forms.ColumnHeader();
			this.mainToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainToolStrip
			// 
			this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newAnalysisDefinitionButton,
            this.editDefinitionButton,
			this.deleteDefinitionButton});
			this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
			this.mainToolStrip.Name = "mainToolStrip";
			this.mainToolStrip.Size = new System.Drawing.Size(679, 25);
			this.mainToolStrip.TabIndex = 0;
			this.mainToolStrip.Text = "toolStrip1";
			// 
			// newAnalysisDefinitionButton
			// 
			this.newAnalysisDefinitionButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.newAnalysisDefinitionButton.Image = ((System.Drawing.Image)(resources.GetObject("newAnalysisDefinitionButton.Image")));
			this.newAnalysisDefinitionButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newAnalysisDefinitionButton.Name = "newAnalysisDefinitionButton";
			this.newAnalysisDefinitionButton.Size = new System.Drawing.Size(97, 22);
			this.newAnalysisDefinitionButton.Text = "Нова Дефиниция";
			this.newAnalysisDefinitionButton.Click += new System.EventHandler(this.newAnalysisDefinitionButton_Click);
			// 
			// editDefinitionButton
			// 
			this.editDefinitionButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.editDefinitionButton.Image = ((System.Drawing.Image)(resources.GetObject("editDefinitionButton.Image")));
			this.editDefinitionButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.editDefinitionButton.Name = "editDefinitionButton";
			this.editDefinitionButton.Size = new System.Drawing.Size(135, 22);
			this.editDefinitionButton.Text = "Редакция на дефиниция";
			this.editDefinitionButton.Click += new System.EventHandler(this.editDefinitionButton_Click);
			// 
			// deleteDefinitionButton
			// 
			this.deleteDefinitionButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.deleteDefinitionButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteDefinitionButton.Image")));
			this.deleteDefinitionButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.deleteDefinitionButton.Name = "deleteDefinitionButton";
			this.deleteDefinitionButton.Size = new System.Drawing.Size(65, 22);
			this.deleteDefinitionButton.Text = "Изтриване";
			this.deleteDefinitionButton.Click += new System.EventHandler(this.deleteDefinitionButton_Click);
			// 
			// analysisListView
			// 
			this.analysisListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameHeader,
            this.descriptionHeader});
			this.analysisListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.analysisListView.FullRowSelect = true;
			this.analysisListView.Location = new System.Drawing.Point(0, 25);
			this.analysisListView.MultiSelect = false;
			this.analysisListView.Name = "analysisListView";
			this.analysisListView.Size = new System.Drawing.Size(679, 349);
			this.analysisListView.TabIndex = 1;
			this.analysisListView.UseCompatibleStateImageBehavior = false;
			this.analysisListView.View = System.Windows.Forms.View.Details;
			this.analysisListView.SelectedIndexChanged += new System.EventHandler(this.analysisListView_SelectedIndexChanged);
			// 
			// nameHeader
			// 
			this.nameHeader.Text = "Име";
			this.nameHeader.Width = 168;
			// 
			// descriptionHeader
			// 
			this.descriptionHeader.Text = "Описание";
			this.descriptionHeader.Width = 361;
			// 
			// AnalysisDefinitionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(679, 374);
			this.Controls.Add(this.analysisListView);
			this.Controls.Add(this.mainToolStrip);
			this.Name = "AnalysisDefinitionForm";
			this.Text = "AnalysisDefinitionForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnalysisDefinitionForm_FormClosed);
			this.mainToolStrip.ResumeLayout(false);
			this.mainToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStrip mainToolStrip;
		private System.Windows.Forms.ListView analysisListView;
		private System.Windows.Forms.ColumnHeader nameHeader;
		private System.Windows.Forms.ColumnHeader descriptionHeader;
		private System.Windows.Forms.ToolStripButton newAnalysisDefinitionButton;
		private System.Windows.Forms.ToolStripButton editDefinitionButton;
		private System.Windows.Forms.ToolStripButton deleteDefinitionButton;
	}
}
