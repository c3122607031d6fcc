namespace SelmeNia
{
    partial class WeekScheduleFormEx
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
            this.topPanel = new System.Windows.Forms.Panel();
            this.dentistLabel = new System.Windows.Forms.Label();
            this.todaysWeekButton = new System.Windows.Forms.Button();
            this.weekForwardButton = new System.Windows.Forms.Button();
            this.weekBackButton = new System.Windows.Forms.Button();
            this.mainMenu = new System.Windows.Forms.ToolStrip();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.schedulesList = new System.Windows.Forms.ListView();
            this.scheduleContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.outLookStyleButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.topPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.SystemColors.Control;
            this.topPanel.Controls.Add(this.dentistLabel);
            this.topPanel.Controls.Add(this.todaysWeekButton);
            this.topPanel.Controls.Add(this.weekForwardButton);
            this.topPanel.Controls.Add(this.weekBackButton);
            this.topPanel.Controls.Add(this.mainMenu);
            this.topPanel.Controls.Add(this.datePicker);
            this.topPanel.Controls.Add(this.lblDate);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(851, 109);
            this.topPanel.TabIndex = 1;
            // 
            // dentistLabel
            // 
            this.dentistLabel.AutoSize = true;
            this.dentistLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dentistLabel.Location = new System.Drawing.Point(11, 9);
            this.dentistLabel.Name = "dentistLabel";
            this.dentistLabel.Size = new System.Drawing.Size(14, 20);
            this.dentistLabel.TabIndex = 10;
            this.dentistLabel.Text = "-";
            // 
            // todaysWeekButton
            // 
            this.todaysWeekButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.todaysWeekButton.Location = new System.Drawing.Point(617, 43);
            this.todaysWeekButton.Name = "todaysWeekButton";
            this.todaysWeekButton.Size = new System.Drawing.Size(109, 30);
            this.todaysWeekButton.TabIndex = 9;
            this.todaysWeekButton.Text = "Текуща Седмица";
            this.todaysWeekButton.UseVisualStyleBackColor = true;
            this.todaysWeekButton.Click += new System.EventHandler(this.todaysWeekButton_Click);
            // 
            // weekForwardButton
            // 
            this.weekForwardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.weekForwardButton.Location = new System.Drawing.Point(725, 43);
            this.weekForwardButton.Name = "weekForwardButton";
            this.weekForwardButton.Size = new System.Drawing.Size(118, 30);
            this.weekForwardButton.TabIndex = 8;
            this.weekForwardButton.Text = "Седмица напред >>";
            this.weekForwardButton.UseVisualStyleBackColor = true;
            this.weekForwardButton.Click += new System.EventHandler(this.weekForwardButton_Click);
            // 
            // weekBackButton
            // 
            this.weekBackButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.weekBackButton.Location = new System.Drawing.Point(506, 43);
            this.weekBackButton.Name = "weekBackButton";
            this.weekBackButton.Size = new System.Drawing.Size(112, 30);
            this.weekBackButton.TabIndex = 7;
            this.weekBackButton.Text = "<< Седмица назад";
            this.weekBackButton.UseVisualStyleBackColor = true;
            this.weekBackButton.Click += new System.EventHandler(this.weekBackButton_Click);
            // 
            // mainMenu
            // 
            this.mainMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mainMenu.Location = new System.Drawing.Point(0, 84);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.mainMenu.Size = new System.Drawing.Size(851, 25);
            this.mainMenu.TabIndex = 6;
            this.mainMenu.Text = "toolStrip1";
            // 
            // datePicker
            // 
            this.datePicker.Location = new System.Drawing.Point(153, 53);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(200, 20);
            this.datePicker.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(12, 56);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(135, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Отиди на седмица с дата";
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.schedulesList);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 109);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(851, 331);
            this.contentPanel.TabIndex = 5;
            // 
            // schedulesList
            // 
            this.schedulesList.ContextMenuStrip = this.scheduleContextMenu;
            this.schedulesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulesList.FullRowSelect = true;
            this.schedulesList.GridLines = true;
            this.schedulesList.Location = new System.Drawing.Point(0, 0);
            this.schedulesList.MultiSelect = false;
            this.schedulesList.Name = "schedulesList";
            this.schedulesList.Size = new System.Drawing.Size(851, 331);
            this.schedulesList.TabIndex = 0;
            this.schedulesList.UseCompatibleStateImageBehavior = false;
            this.schedulesList.View = System.Windows.Forms.View.Details;
            this.schedulesList.SelectedIndexChanged += new System.EventHandler(this.schedulesList_SelectedIndexChanged);
            // 
            // scheduleContextMenu
            // 
            this.scheduleContextMenu.Name = "scheduleContextMenu";
            this.scheduleContextMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.printButton);
            this.bottomPanel.Controls.Add(this.outLookStyleButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 440);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(851, 62);
            this.bottomPanel.TabIndex = 4;
            // 
            // outLookStyleButton
            // 
            this.outLookStyleButton.Location = new System.Drawing.Point(12, 6);
            this.outLookStyleButton.Name = "outLookStyleButton";
            this.outLookStyleButton.Size = new System.Drawing.Size(111, 53);
            this.outLookStyleButton.TabIndex = 0;
            this.outLookStyleButton.Text = "Покажи графика в MS Outlook стил";
            this.outLookStyleButton.UseVisualStyleBackColor = true;
            this.outLookStyleButton.Click += new System.EventHandler(this.outLookStyleButton_Click);
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(129, 6);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(111, 53);
            this.printButton.TabIndex = 1;
            this.printButton.Text = "Разпечатване...";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // WeekScheduleFormEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 502);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "WeekScheduleFormEx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Седмичен график";
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.contentPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Button todaysWeekButton;
        private System.Windows.Forms.Button weekForwardButton;
        private System.Windows.Forms.Button weekBackButton;
        private System.Windows.Forms.ToolStrip mainMenu;
        private System.Windows.Forms.DateTimePicker datePicker;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Panel contentPanel;
        private System.Windows.Forms.ListView schedulesList;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Label dentistLabel;
        private System.Windows.Forms.ContextMenuStrip scheduleContextMenu;
        private System.Windows.Forms.Button outLookStyleButton;
        private System.Windows.Forms.Button printButton;
    }
}
