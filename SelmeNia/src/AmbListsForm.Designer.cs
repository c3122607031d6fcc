namespace SelmeNia {
	partial class AmbListsForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AmbListsForm));
			this.topPanel = new System.Windows.Forms.Panel();
			this.ambListsMenu = new System.Windows.Forms.ToolStrip();
			this.menuViewList = new System.Windows.Forms.ToolStripButton();
			this.menuDeleteList = new System.Windows.Forms.ToolStripButton();
			this.menuRenumberLists = new System.Windows.Forms.ToolStripButton();
			this.menuPatientFile = new System.Windows.Forms.ToolStripButton();
			this.quickShowLabel = new System.Windows.Forms.Label();
			this.previousWeekButton = new System.Windows.Forms.Button();
			this.currentWeekButton = new System.Windows.Forms.Button();
			this.yesterdayButton = new System.Windows.Forms.Button();
			this.previousMonthButton = new System.Windows.Forms.Button();
			this.currentMonthButton = new System.Windows.Forms.Button();
			this.todayButton = new System.Windows.Forms.Button();
			this.showButton = new System.Windows.Forms.Button();
			this.toDatePicker = new System.Windows.Forms.DateTimePicker();
			this.periodToLabel = new System.Windows.Forms.Label();
			this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
			this.periodFromLabel = new System.Windows.Forms.Label();
			this.dentistList = new System.Windows.Forms.ComboBox();
			this.dentistLabel = new System.Windows.Forms.Label();
			this.listsList = new System.Windows.Forms.ListView();
			this.numberColumn = new System.Windows.Forms.ColumnHeader();
			this.firstDateColumn = new System.Windows.Forms.ColumnHeader();
			this.patientColumn = new System.Windows.Forms.ColumnHeader();
			this.dentistColumn = new System.Windows.Forms.ColumnHeader();
			this.ambListContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.viewListItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteAmbListItem = new System.Windows.Forms.ToolStripMenuItem();
			this.renumberAmbListItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showPatientFileItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.newAmbListButton = new System.Windows.Forms.Button();
			this.exportAsPDFButton = new System.Windows.Forms.Button();
			this.warningLabel = new System.Windows.Forms.Label();
			this.topPanel.SuspendLayout();
			this.ambListsMenu.SuspendLayout();
			this.ambListContextMenu.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.ambListsMenu);
			this.topPanel.Controls.Add(this.quickShowLabel);
			this.topPanel.Controls.Add(this.previousWeekButton);
			this.topPanel.Controls.Add(this.currentWeekButton);
			this.topPanel.Controls.Add(this.yesterdayButton);
			this.topPanel.Controls.Add(this.previousMonthButton);
			this.topPanel.Controls.Add(this.currentMonthButton);
			this.topPanel.Controls.Add(this.todayButton);
			this.topPanel.Controls.Add(this.showButton);
			this.topPanel.Controls.Add(this.toDatePicker);
			this.topPanel.Controls.Add(this.periodToLabel);
			this.topPanel.Controls.Add(this.fromDatePicker);
			this.topPanel.Controls.Add(this.periodFromLabel);
			this.topPanel.Controls.Add(this.dentistList);
			this.topPanel.Controls.Add(this.dentistLabel);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(719, 154);
			this.topPanel.TabIndex = 0;
			// 
			// ambListsMenu
			// 
			this.ambListsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ambListsMenu.AutoSize = false;
			this.ambListsMenu.Dock = System.Windows.Forms.DockStyle.None;
			this.ambListsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuViewList,
				this.menuDeleteList,
				this.menuRenumberLists,
				this.menuPatientFile});
			this.ambListsMenu.Location = new System.Drawing.Point(0, 126);
			this.ambListsMenu.Name = "ambListsMenu";
			this.ambListsMenu.Size = new System.Drawing.Size(719, 25);
			this.ambListsMenu.TabIndex = 14;
			this.ambListsMenu.Text = "toolStrip1";
			this.ambListsMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ambListsMenu_ItemClicked);
			// 
			// menuViewList
			// 
			this.menuViewList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.menuViewList.Image = ((System.Drawing.Image)(resources.GetObject("menuViewList.Image")));
			this.menuViewList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.menuViewList.Name = "menuViewList";
			this.menuViewList.Size = new System.Drawing.Size(165, 22);
			this.menuViewList.Text = "Преглед на избрания лист...";
			// 
			// menuDeleteList
			// 
			this.menuDeleteList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.menuDeleteList.Image = ((System.Drawing.Image)(resources.GetObject("menuDeleteList.Image")));
			this.menuDeleteList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.menuDeleteList.Name = "menuDeleteList";
			this.menuDeleteList.Size = new System.Drawing.Size(177, 22);
			this.menuDeleteList.Text = "Изтриване на избрания лист...";
			// 
			// menuRenumberLists
			// 
			this.menuRenumberLists.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.menuRenumberLists.Image = ((System.Drawing.Image)(resources.GetObject("menuRenumberLists.Image")));
			this.menuRenumberLists.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.menuRenumberLists.Name = "menuRenumberLists";
			this.menuRenumberLists.Size = new System.Drawing.Size(185, 22);
			this.menuRenumberLists.Text = "Преномериране на листовете...";
			// 
			// menuPatientFile
			// 
			this.menuPatientFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.menuPatientFile.Image = ((System.Drawing.Image)(resources.GetObject("menuPatientFile.Image")));
			this.menuPatientFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.menuPatientFile.Name = "menuPatientFile";
			this.menuPatientFile.Size = new System.Drawing.Size(129, 22);
			this.menuPatientFile.Text = "Картон на пациента...";
			// 
			// quickShowLabel
			// 
			this.quickShowLabel.Location = new System.Drawing.Point(392, 13);
			this.quickShowLabel.Name = "quickShowLabel";
			this.quickShowLabel.Size = new System.Drawing.Size(88, 31);
			this.quickShowLabel.TabIndex = 13;
			this.quickShowLabel.Text = "Бърз избор на период";
			// 
			// previousWeekButton
			// 
			this.previousWeekButton.Location = new System.Drawing.Point(603, 45);
			this.previousWeekButton.Name = "previousWeekButton";
			this.previousWeekButton.Size = new System.Drawing.Size(111, 35);
			this.previousWeekButton.TabIndex = 12;
			this.previousWeekButton.Text = "Изминала Седмица";
			this.previousWeekButton.UseVisualStyleBackColor = true;
			this.previousWeekButton.Click += new System.EventHandler(this.previousWeekButton_Click);
			// 
			// currentWeekButton
			// 
			this.currentWeekButton.Location = new System.Drawing.Point(486, 45);
			this.currentWeekButton.Name = "currentWeekButton";
			this.currentWeekButton.Size = new System.Drawing.Size(111, 35);
			this.currentWeekButton.TabIndex = 11;
			this.currentWeekButton.Text = "Текуща &Седмица";
			this.currentWeekButton.UseVisualStyleBackColor = true;
			this.currentWeekButton.Click += new System.EventHandler(this.currentWeekButton_Click);
			// 
			// yesterdayButton
			// 
			this.yesterdayButton.Location = new System.Drawing.Point(603, 9);
			this.yesterdayButton.Name = "yesterdayButton";
			this.yesterdayButton.Size = new System.Drawing.Size(111, 35);
			this.yesterdayButton.TabIndex = 10;
			this.yesterdayButton.Text = "&Вчера";
			this.yesterdayButton.UseVisualStyleBackColor = true;
			this.yesterdayButton.Click += new System.EventHandler(this.yesterdayButton_Click);
			// 
			// previousMonthButton
			// 
			this.previousMonthButton.Location = new System.Drawing.Point(603, 81);
			this.previousMonthButton.Name = "previousMonthButton";
			this.previousMonthButton.Size = new System.Drawing.Size(111, 35);
			this.previousMonthButton.TabIndex = 9;
			this.previousMonthButton.Text = "&Изминал Месец";
			this.previousMonthButton.UseVisualStyleBackColor = true;
			this.previousMonthButton.Click += new System.EventHandler(this.previousMonthButton_Click);
			// 
			// currentMonthButton
			// 
			this.currentMonthButton.Location = new System.Drawing.Point(486, 81);
			this.currentMonthButton.Name = "currentMonthButton";
			this.currentMonthButton.Size = new System.Drawing.Size(111, 35);
			this.currentMonthButton.TabIndex = 8;
			this.currentMonthButton.Text = "Текущ &Месец";
			this.currentMonthButton.UseVisualStyleBackColor = true;
			this.currentMonthButton.Click += new System.EventHandler(this.currentMonthButton_Click);
			// 
			// todayButton
			// 
			this.todayButton.Location = new System.Drawing.Point(486, 9);
			this.todayButton.Name = "todayButton";
			this.todayButton.Size = new System.Drawing.Size(111, 35);
			this.todayButton.TabIndex = 7;
			this.todayButton.Text = "&Днес";
			this.todayButton.UseVisualStyleBackColor = true;
			this.todayButton.Click += new System.EventHandler(this.todayButton_Click);
			// 
			// showButton
			// 
			this.showButton.Location = new System.Drawing.Point(16, 69);
			this.showButton.Name = "showButton";
			this.showButton.Size = new System.Drawing.Size(204, 50);
			this.showButton.TabIndex = 6;
			this.showButton.Text = "Покажи Амбулаторните Листове";
			this.showButton.UseVisualStyleBackColor = true;
			this.showButton.Click += new System.EventHandler(this.showButton_Click);
			// 
			// toDatePicker
			// 
			this.toDatePicker.Location = new System.Drawing.Point(251, 43);
			this.toDatePicker.Name = "toDatePicker";
			this.toDatePicker.Size = new System.Drawing.Size(134, 20);
			this.toDatePicker.TabIndex = 5;
			// 
			// periodToLabel
			// 
			this.periodToLabel.AutoSize = true;
			this.periodToLabel.Location = new System.Drawing.Point(223, 48);
			this.periodToLabel.Name = "periodToLabel";
			this.periodToLabel.Size = new System.Drawing.Size(22, 13);
			this.periodToLabel.TabIndex = 4;
			this.periodToLabel.Text = "До";
			// 
			// fromDatePicker
			// 
			this.fromDatePicker.Location = new System.Drawing.Point(83, 43);
			this.fromDatePicker.Name = "fromDatePicker";
			this.fromDatePicker.Size = new System.Drawing.Size(134, 20);
			this.fromDatePicker.TabIndex = 3;
			// 
			// periodFromLabel
			// 
			this.periodFromLabel.AutoSize = true;
			this.periodFromLabel.Location = new System.Drawing.Point(13, 48);
			this.periodFromLabel.Name = "periodFromLabel";
			this.periodFromLabel.Size = new System.Drawing.Size(59, 13);
			this.periodFromLabel.TabIndex = 2;
			this.periodFromLabel.Text = "Период от";
			// 
			// dentistList
			// 
			this.dentistList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dentistList.FormattingEnabled = true;
			this.dentistList.Location = new System.Drawing.Point(83, 10);
			this.dentistList.Name = "dentistList";
			this.dentistList.Size = new System.Drawing.Size(302, 21);
			this.dentistList.TabIndex = 1;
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
			// listsList
			// 
			this.listsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.numberColumn,
				this.firstDateColumn,
				this.patientColumn,
				this.dentistColumn});
			this.listsList.ContextMenuStrip = this.ambListContextMenu;
			this.listsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listsList.FullRowSelect = true;
			this.listsList.Location = new System.Drawing.Point(0, 154);
			this.listsList.Name = "listsList";
			this.listsList.Size = new System.Drawing.Size(719, 227);
			this.listsList.TabIndex = 1;
			this.listsList.UseCompatibleStateImageBehavior = false;
			this.listsList.View = System.Windows.Forms.View.Details;
			this.listsList.SelectedIndexChanged += new System.EventHandler(this.listsList_SelectedIndexChanged);
			this.listsList.DoubleClick += new System.EventHandler(this.listsList_DoubleClick);
			// 
			// numberColumn
			// 
			this.numberColumn.Text = "Номер";
			this.numberColumn.Width = 49;
			// 
			// firstDateColumn
			// 
			this.firstDateColumn.Text = "Дата";
			this.firstDateColumn.Width = 93;
			// 
			// patientColumn
			// 
			this.patientColumn.Text = "Пациент";
			this.patientColumn.Width = 293;
			// 
			// dentistColumn
			// 
			this.dentistColumn.Text = "Стоматолог";
			this.dentistColumn.Width = 180;
			// 
			// ambListContextMenu
			// 
			this.ambListContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.viewListItem,
				this.deleteAmbListItem,
				this.renumberAmbListItem,
				this.showPatientFileItem});
			this.ambListContextMenu.Name = "ambListContextMenu";
			this.ambListContextMenu.Size = new System.Drawing.Size(326, 92);
			this.ambListContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ambListContextMenu_Opening);
			// 
			// viewListItem
			// 
			this.viewListItem.Name = "viewListItem";
			this.viewListItem.Size = new System.Drawing.Size(325, 22);
			this.viewListItem.Text = "Преглед / Редакция на амбулаторния лист...";
			this.viewListItem.Click += new System.EventHandler(this.viewListItem_Click);
			// 
			// deleteAmbListItem
			// 
			this.deleteAmbListItem.Name = "deleteAmbListItem";
			this.deleteAmbListItem.Size = new System.Drawing.Size(325, 22);
			this.deleteAmbListItem.Text = "Изтриване на амбулаторния лист...";
			this.deleteAmbListItem.Click += new System.EventHandler(this.deleteAmbListItem_Click);
			// 
			// renumberAmbListItem
			// 
			this.renumberAmbListItem.Name = "renumberAmbListItem";
			this.renumberAmbListItem.Size = new System.Drawing.Size(325, 22);
			this.renumberAmbListItem.Text = "Преномериране на амбулаторните листове...";
			this.renumberAmbListItem.Click += new System.EventHandler(this.renumberAmbListItem_Click);
			// 
			// showPatientFileItem
			// 
			this.showPatientFileItem.Name = "showPatientFileItem";
			this.showPatientFileItem.Size = new System.Drawing.Size(325, 22);
			this.showPatientFileItem.Text = "Картон на този пациент...";
			this.showPatientFileItem.Click += new System.EventHandler(this.showPatientFileItem_Click);
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this.warningLabel);
			this.bottomPanel.Controls.Add(this.newAmbListButton);
			this.bottomPanel.Controls.Add(this.exportAsPDFButton);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 381);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(719, 63);
			this.bottomPanel.TabIndex = 2;
			// 
			// newAmbListButton
			// 
			this.newAmbListButton.Location = new System.Drawing.Point(583, 7);
			this.newAmbListButton.Name = "newAmbListButton";
			this.newAmbListButton.Size = new System.Drawing.Size(124, 44);
			this.newAmbListButton.TabIndex = 1;
			this.newAmbListButton.Text = "Създаване на нов амбулаторен лист...";
			this.newAmbListButton.UseVisualStyleBackColor = true;
			this.newAmbListButton.Click += new System.EventHandler(this.newAmbListButton_Click);
			// 
			// exportAsPDFButton
			// 
			this.exportAsPDFButton.Enabled = false;
			this.exportAsPDFButton.Location = new System.Drawing.Point(16, 7);
			this.exportAsPDFButton.Name = "exportAsPDFButton";
			this.exportAsPDFButton.Size = new System.Drawing.Size(124, 44);
			this.exportAsPDFButton.TabIndex = 0;
			this.exportAsPDFButton.Text = "Експорт на всички към PDF";
			this.exportAsPDFButton.UseVisualStyleBackColor = true;
			this.exportAsPDFButton.Click += new System.EventHandler(this.exportAsPDFButton_Click);
			// 
			// warningLabel
			// 
			this.warningLabel.ForeColor = System.Drawing.Color.Red;
			this.warningLabel.Location = new System.Drawing.Point(251, 7);
			this.warningLabel.Name = "warningLabel";
			this.warningLabel.Size = new System.Drawing.Size(326, 56);
			this.warningLabel.TabIndex = 2;
			this.warningLabel.Text = resources.GetString("warningLabel.Text");
			this.warningLabel.Visible = false;
			// 
			// AmbListsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(719, 444);
			this.Controls.Add(this.listsList);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.topPanel);
			this.Name = "AmbListsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Амбулаторни листове";
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.ambListsMenu.ResumeLayout(false);
			this.ambListsMenu.PerformLayout();
			this.ambListContextMenu.ResumeLayout(false);
			this.bottomPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.DateTimePicker toDatePicker;
		private System.Windows.Forms.Label periodToLabel;
		private System.Windows.Forms.DateTimePicker fromDatePicker;
		private System.Windows.Forms.Label periodFromLabel;
		private System.Windows.Forms.ComboBox dentistList;
		private System.Windows.Forms.Label dentistLabel;
		private System.Windows.Forms.Button showButton;
		private System.Windows.Forms.ListView listsList;
		private System.Windows.Forms.ColumnHeader numberColumn;
		private System.Windows.Forms.ColumnHeader firstDateColumn;
		private System.Windows.Forms.ColumnHeader patientColumn;
		private System.Windows.Forms.Button currentMonthButton;
		private System.Windows.Forms.Button todayButton;
		private System.Windows.Forms.Button previousWeekButton;
		private System.Windows.Forms.Button currentWeekButton;
		private System.Windows.Forms.Button yesterdayButton;
		private System.Windows.Forms.Button previousMonthButton;
		private System.Windows.Forms.Label quickShowLabel;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.Button exportAsPDFButton;
		private System.Windows.Forms.ContextMenuStrip ambListContextMenu;
		private System.Windows.Forms.ToolStripMenuItem viewListItem;
		private System.Windows.Forms.ToolStripMenuItem deleteAmbListItem;
		private System.Windows.Forms.ToolStripMenuItem renumberAmbListItem;
		private System.Windows.Forms.ToolStrip ambListsMenu;
		private System.Windows.Forms.ToolStripButton menuViewList;
		private System.Windows.Forms.ToolStripButton menuDeleteList;
		private System.Windows.Forms.ToolStripButton menuRenumberLists;
		private System.Windows.Forms.ColumnHeader dentistColumn;
		private System.Windows.Forms.ToolStripMenuItem showPatientFileItem;
		private System.Windows.Forms.ToolStripButton menuPatientFile;
		private System.Windows.Forms.Button newAmbListButton;
		private System.Windows.Forms.Label warningLabel;
	}
}
