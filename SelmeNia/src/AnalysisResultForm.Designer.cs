namespace SelmeNia
{
    partial class AnalysisResultForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Ъгли", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Отношения", System.Windows.Forms.HorizontalAlignment.Left);
            this.topPanel = new System.Windows.Forms.Panel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.resultList = new System.Windows.Forms.ListView();
            this.nameHeader = new System.Windows.Forms.ColumnHeader();
            this.valueHeader = new System.Windows.Forms.ColumnHeader();
            this.descriptionsHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(891, 39);
            this.topPanel.TabIndex = 0;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 471);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(891, 39);
            this.bottomPanel.TabIndex = 1;
            // 
            // resultList
            // 
            this.resultList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameHeader,
            this.valueHeader,
            this.descriptionsHeader});
            this.resultList.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "Ъгли";
            listViewGroup1.Name = "anglesGroup";
            listViewGroup2.Header = "Отношения";
            listViewGroup2.Name = "relationsGroup";
            this.resultList.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.resultList.Location = new System.Drawing.Point(0, 39);
            this.resultList.Name = "resultList";
            this.resultList.Size = new System.Drawing.Size(891, 432);
            this.resultList.TabIndex = 2;
            this.resultList.UseCompatibleStateImageBehavior = false;
            this.resultList.View = System.Windows.Forms.View.Details;
            // 
            // nameHeader
            // 
            this.nameHeader.Text = "Име";
            this.nameHeader.Width = 178;
            // 
            // valueHeader
            // 
            this.valueHeader.Text = "Стойност";
            this.valueHeader.Width = 312;
            // 
            // descriptionsHeader
            // 
            this.descriptionsHeader.Text = "Описание";
            this.descriptionsHeader.Width = 349;
            // 
            // AnalysisResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 510);
            this.Controls.Add(this.resultList);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "AnalysisResultForm";
            this.Text = "Резултати от анализа";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.ListView resultList;
        private System.Windows.Forms.ColumnHeader nameHeader;
        private System.Windows.Forms.ColumnHeader valueHeader;
        private System.Windows.Forms.ColumnHeader descriptionsHeader;
    }
}
