namespace SelmeNia
{
    partial class ReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Label dentistLabel;
        private System.Windows.Forms.Button goButton;
        private System.Windows.Forms.DateTimePicker toDatePicker;
        private System.Windows.Forms.Label toDateLabel;
        private System.Windows.Forms.DateTimePicker fromDatePicker;
        private System.Windows.Forms.Label fromDateLabel;
        private System.Windows.Forms.ComboBox dentistCombo;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.ListView reportList;
        private System.Windows.Forms.ColumnHeader patientColumn;
        private System.Windows.Forms.Label manipulationCountLabel;
        private System.Windows.Forms.Label summaryLabel;
        private System.Windows.Forms.ColumnHeader manipulationColumn;
        private System.Windows.Forms.ColumnHeader priceColumn;
        private System.Windows.Forms.ColumnHeader amountPaidColumn;
        private System.Windows.Forms.Label paidLabel;
        private System.Windows.Forms.Label amountPaidStaticLabel;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Label priceStaticLabel;
        private System.Windows.Forms.ImageList scheduleImageList;
        private System.Windows.Forms.Label unCommittedStaticLabel;
        private System.Windows.Forms.Label committedLabel;
        private System.Windows.Forms.Label committedStaticLabel;
        private System.Windows.Forms.Label unCommittedLabel;
        private System.Windows.Forms.ColumnHeader remarkColumn;
        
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
            this.components = new System.ComponentModel.Container();
            this.topPanel = new System.Windows.Forms.Panel();
            this.dentistLabel = new System.Windows.Forms.Label();
            this.dentistCombo = new System.Windows.Forms.ComboBox();
            this.fromDateLabel = new System.Windows.Forms.Label();
            this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
            this.toDatePicker = new System.Windows.Forms.DateTimePicker();
            this.toDateLabel = new System.Windows.Forms.Label();
            this.goButton = new System.Windows.Forms.Button();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.reportList = new System.Windows.Forms.ListView();
            this.patientColumn = new System.Windows.Forms.ColumnHeader();
            this.manipulationColumn = new System.Windows.Forms.ColumnHeader();
            this.priceColumn = new System.Windows.Forms.ColumnHeader();
            this.amountPaidColumn = new System.Windows.Forms.ColumnHeader();
            this.summaryLabel = new System.Windows.Forms.Label();
            this.manipulationCountLabel = new System.Windows.Forms.Label();
            this.priceStaticLabel = new System.Windows.Forms.Label();
            this.priceLabel = new System.Windows.Forms.Label();
            this.amountPaidStaticLabel = new System.Windows.Forms.Label();
            this.paidLabel = new System.Windows.Forms.Label();
            this.scheduleImageList = new System.Windows.Forms.ImageList(this.components);
            this.committedStaticLabel = new System.Windows.Forms.Label();
            this.committedLabel = new System.Windows.Forms.Label();
            this.unCommittedStaticLabel = new System.Windows.Forms.Label();
            this.unCommittedLabel = new System.Windows.Forms.Label();
            this.remarkColumn = new System.Windows.Forms.ColumnHeader();
            this.topPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.goButton);
            this.topPanel.Controls.Add(this.toDatePicker);
            this.topPanel.Controls.Add(this.toDateLabel);
            this.topPanel.Controls.Add(this.fromDatePicker);
            this.topPanel.Controls.Add(this.fromDateLabel);
            this.topPanel.Controls.Add(this.dentistCombo);
            this.topPanel.Controls.Add(this.dentistLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(775, 39);
            this.topPanel.TabIndex = 0;
            // 
            // dentistLabel
            // 
            this.dentistLabel.AutoSize = true;
            this.dentistLabel.Location = new System.Drawing.Point(13, 13);
            this.dentistLabel.Name = "dentistLabel";
            this.dentistLabel.Size = new System.Drawing.Size(67, 13);
            this.dentistLabel.TabIndex = 0;
            this.dentistLabel.Text = "Стоматолог";
            // 
            // dentistCombo
            // 
            this.dentistCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dentistCombo.FormattingEnabled = true;
            this.dentistCombo.Location = new System.Drawing.Point(86, 10);
            this.dentistCombo.Name = "dentistCombo";
            this.dentistCombo.Size = new System.Drawing.Size(184, 21);
            this.dentistCombo.TabIndex = 1;
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.AutoSize = true;
            this.fromDateLabel.Location = new System.Drawing.Point(280, 13);
            this.fromDateLabel.Name = "fromDateLabel";
            this.fromDateLabel.Size = new System.Drawing.Size(46, 13);
            this.fromDateLabel.TabIndex = 2;
            this.fromDateLabel.Text = "От дата";
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.Location = new System.Drawing.Point(333, 9);
            this.fromDatePicker.Name = "fromDatePicker";
            this.fromDatePicker.Size = new System.Drawing.Size(147, 20);
            this.fromDatePicker.TabIndex = 3;
            // 
            // toDatePicker
            // 
            this.toDatePicker.Location = new System.Drawing.Point(539, 9);
            this.toDatePicker.Name = "toDatePicker";
            this.toDatePicker.Size = new System.Drawing.Size(147, 20);
            this.toDatePicker.TabIndex = 5;
            // 
            // toDateLabel
            // 
            this.toDateLabel.AutoSize = true;
            this.toDateLabel.Location = new System.Drawing.Point(486, 13);
            this.toDateLabel.Name = "toDateLabel";
            this.toDateLabel.Size = new System.Drawing.Size(48, 13);
            this.toDateLabel.TabIndex = 4;
            this.toDateLabel.Text = "До дата";
            // 
            // goButton
            // 
            this.goButton.Location = new System.Drawing.Point(693, 7);
            this.goButton.Name = "goButton";
            this.goButton.Size = new System.Drawing.Size(75, 23);
            this.goButton.TabIndex = 6;
            this.goButton.Text = "Покажи";
            this.goButton.UseVisualStyleBackColor = true;
            this.goButton.Click += new System.EventHandler(this.goButton_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.unCommittedLabel);
            this.bottomPanel.Controls.Add(this.unCommittedStaticLabel);
            this.bottomPanel.Controls.Add(this.committedLabel);
            this.bottomPanel.Controls.Add(this.committedStaticLabel);
            this.bottomPanel.Controls.Add(this.paidLabel);
            this.bottomPanel.Controls.Add(this.amountPaidStaticLabel);
            this.bottomPanel.Controls.Add(this.priceLabel);
            this.bottomPanel.Controls.Add(this.priceStaticLabel);
            this.bottomPanel.Controls.Add(this.manipulationCountLabel);
            this.bottomPanel.Controls.Add(this.summaryLabel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 303);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(775, 78);
            this.bottomPanel.TabIndex = 1;
            // 
            // reportList
            // 
            this.reportList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.patientColumn,
            this.manipulationColumn,
            this.priceColumn,
            this.amountPaidColumn,
            this.remarkColumn});
            this.reportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportList.FullRowSelect = true;
            this.reportList.Location = new System.Drawing.Point(0, 39);
            this.reportList.Name = "reportList";
            this.reportList.Size = new System.Drawing.Size(775, 264);
            this.reportList.SmallImageList = this.scheduleImageList;
            this.reportList.TabIndex = 2;
            this.reportList.UseCompatibleStateImageBehavior = false;
            this.reportList.View = System.Windows.Forms.View.Details;
            this.reportList.DoubleClick += new System.EventHandler(this.reportList_DoubleClick);
            // 
            // patientColumn
            // 
            this.patientColumn.Text = "Пациент";
            this.patientColumn.Width = 150;
            // 
            // manipulationColumn
            // 
            this.manipulationColumn.Text = "Манипулация";
            this.manipulationColumn.Width = 150;
            // 
            // priceColumn
            // 
            this.priceColumn.Text = "Цена";
            // 
            // amountPaidColumn
            // 
            this.amountPaidColumn.Text = "Платени";
            // 
            // summaryLabel
            // 
            this.summaryLabel.AutoSize = true;
            this.summaryLabel.Location = new System.Drawing.Point(4, 4);
            this.summaryLabel.Name = "summaryLabel";
            this.summaryLabel.Size = new System.Drawing.Size(96, 13);
            this.summaryLabel.TabIndex = 0;
            this.summaryLabel.Text = "Общо посещения";
            // 
            // manipulationCountLabel
            // 
            this.manipulationCountLabel.AutoSize = true;
            this.manipulationCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.manipulationCountLabel.Location = new System.Drawing.Point(117, 4);
            this.manipulationCountLabel.Name = "manipulationCountLabel";
            this.manipulationCountLabel.Size = new System.Drawing.Size(11, 13);
            this.manipulationCountLabel.TabIndex = 1;
            this.manipulationCountLabel.Text = "-";
            // 
            // priceStaticLabel
            // 
            this.priceStaticLabel.AutoSize = true;
            this.priceStaticLabel.Location = new System.Drawing.Point(4, 25);
            this.priceStaticLabel.Name = "priceStaticLabel";
            this.priceStaticLabel.Size = new System.Drawing.Size(33, 13);
            this.priceStaticLabel.TabIndex = 2;
            this.priceStaticLabel.Text = "Цена";
            // 
            // priceLabel
            // 
            this.priceLabel.AutoSize = true;
            this.priceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.priceLabel.Location = new System.Drawing.Point(117, 25);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(11, 13);
            this.priceLabel.TabIndex = 3;
            this.priceLabel.Text = "-";
            // 
            // amountPaidStaticLabel
            // 
            this.amountPaidStaticLabel.AutoSize = true;
            this.amountPaidStaticLabel.Location = new System.Drawing.Point(4, 47);
            this.amountPaidStaticLabel.Name = "amountPaidStaticLabel";
            this.amountPaidStaticLabel.Size = new System.Drawing.Size(50, 13);
            this.amountPaidStaticLabel.TabIndex = 4;
            this.amountPaidStaticLabel.Text = "Платени";
            // 
            // paidLabel
            // 
            this.paidLabel.AutoSize = true;
            this.paidLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.paidLabel.Location = new System.Drawing.Point(117, 47);
            this.paidLabel.Name = "paidLabel";
            this.paidLabel.Size = new System.Drawing.Size(11, 13);
            this.paidLabel.TabIndex = 5;
            this.paidLabel.Text = "-";
            // 
            // scheduleImageList
            // 
            this.scheduleImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.scheduleImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.scheduleImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // committedStaticLabel
            // 
            this.committedStaticLabel.AutoSize = true;
            this.committedStaticLabel.Location = new System.Drawing.Point(280, 4);
            this.committedStaticLabel.Name = "committedStaticLabel";
            this.committedStaticLabel.Size = new System.Drawing.Size(63, 13);
            this.committedStaticLabel.TabIndex = 6;
            this.committedStaticLabel.Text = "Проведени";
            // 
            // committedLabel
            // 
            this.committedLabel.AutoSize = true;
            this.committedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.committedLabel.Location = new System.Drawing.Point(369, 4);
            this.committedLabel.Name = "committedLabel";
            this.committedLabel.Size = new System.Drawing.Size(11, 13);
            this.committedLabel.TabIndex = 7;
            this.committedLabel.Text = "-";
            // 
            // unCommittedStaticLabel
            // 
            this.unCommittedStaticLabel.AutoSize = true;
            this.unCommittedStaticLabel.Location = new System.Drawing.Point(280, 25);
            this.unCommittedStaticLabel.Name = "unCommittedStaticLabel";
            this.unCommittedStaticLabel.Size = new System.Drawing.Size(75, 13);
            this.unCommittedStaticLabel.TabIndex = 8;
            this.unCommittedStaticLabel.Text = "Непроведени";
            // 
            // unCommittedLabel
            // 
            this.unCommittedLabel.AutoSize = true;
            this.unCommittedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.unCommittedLabel.Location = new System.Drawing.Point(369, 25);
            this.unCommittedLabel.Name = "unCommittedLabel";
            this.unCommittedLabel.Size = new System.Drawing.Size(11, 13);
            this.unCommittedLabel.TabIndex = 9;
            this.unCommittedLabel.Text = "-";
            // 
            // remarkColumn
            // 
            this.remarkColumn.Text = "Забележка";
            this.remarkColumn.Width = 329;
            // 
            // ReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 381);
            this.Controls.Add(this.reportList);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "ReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ReportForm";
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
