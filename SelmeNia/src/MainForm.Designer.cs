namespace SelmeNia
{
  partial class MainForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.toolsPanel = new System.Windows.Forms.Panel();
      this.mainToolStrip = new System.Windows.Forms.ToolStrip();
      this.dentistsMenu = new System.Windows.Forms.ToolStripDropDownButton();
      this.addDentistItem = new System.Windows.Forms.ToolStripMenuItem();
      this.editDentistItem = new System.Windows.Forms.ToolStripMenuItem();
      this.deleteDentistItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.resourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.addResourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.editResourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.patientsMenu = new System.Windows.Forms.ToolStripDropDownButton();
      this.addPatientItem = new System.Windows.Forms.ToolStripMenuItem();
      this.searchPatientItem = new System.Windows.Forms.ToolStripMenuItem();
      this.reportMenu = new System.Windows.Forms.ToolStripDropDownButton();
      this.reportPeriodButton = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.ambListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.hiReportMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.miscMenu = new System.Windows.Forms.ToolStripDropDownButton();
      this.calculatorItem = new System.Windows.Forms.ToolStripMenuItem();
      this.analysisDefinitionsItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.manipulationsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.healthInsuranceManipulationsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.otherManipulationsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.diagnosesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.digitalSignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
      this.checkForUpdatesItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.topPanel = new System.Windows.Forms.Panel();
      this.mediDentLabel = new System.Windows.Forms.Label();
      this.top2Panel = new System.Windows.Forms.Panel();
      this.workPanel = new System.Windows.Forms.Panel();
      this.newAssignmnentButton = new System.Windows.Forms.Button();
      this.weekScheduleButton = new System.Windows.Forms.Button();
      this.leftPanel = new System.Windows.Forms.Panel();
      this.explainText = new System.Windows.Forms.TextBox();
      this.patientsButton = new System.Windows.Forms.Button();
      this.scheduleButton = new System.Windows.Forms.Button();
      this.newAnalysisButton = new System.Windows.Forms.Button();
      this.recentAnalysisButton = new System.Windows.Forms.Button();
      this.newAmbSheetMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.toolsPanel.SuspendLayout();
      this.mainToolStrip.SuspendLayout();
      this.topPanel.SuspendLayout();
      this.workPanel.SuspendLayout();
      this.leftPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolsPanel
      // 
      this.toolsPanel.Controls.Add(this.mainToolStrip);
      this.toolsPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.toolsPanel.Location = new System.Drawing.Point(0, 0);
      this.toolsPanel.Name = "toolsPanel";
      this.toolsPanel.Size = new System.Drawing.Size(703, 24);
      this.toolsPanel.TabIndex = 1;
      // 
      // mainToolStrip
      // 
      this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dentistsMenu,
            this.patientsMenu,
            this.reportMenu,
            this.miscMenu});
      this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
      this.mainToolStrip.Name = "mainToolStrip";
      this.mainToolStrip.Size = new System.Drawing.Size(703, 25);
      this.mainToolStrip.TabIndex = 0;
      this.mainToolStrip.Text = "toolStrip1";
      // 
      // dentistsMenu
      // 
      this.dentistsMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.dentistsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addDentistItem,
            this.editDentistItem,
            this.deleteDentistItem,
            this.toolStripMenuItem2,
            this.resourcesToolStripMenuItem});
      this.dentistsMenu.Image = ((System.Drawing.Image)(resources.GetObject("dentistsMenu.Image")));
      this.dentistsMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.dentistsMenu.Name = "dentistsMenu";
      this.dentistsMenu.Size = new System.Drawing.Size(93, 22);
      this.dentistsMenu.Text = "Стоматолози";
      this.dentistsMenu.DropDownOpening += new System.EventHandler(this.dentistsMenu_DropDownOpening);
      // 
      // addDentistItem
      // 
      this.addDentistItem.Name = "addDentistItem";
      this.addDentistItem.Size = new System.Drawing.Size(136, 22);
      this.addDentistItem.Text = "Добавяне...";
      this.addDentistItem.Click += new System.EventHandler(this.addDentistItem_Click);
      // 
      // editDentistItem
      // 
      this.editDentistItem.Name = "editDentistItem";
      this.editDentistItem.Size = new System.Drawing.Size(136, 22);
      this.editDentistItem.Text = "Редакция";
      // 
      // deleteDentistItem
      // 
      this.deleteDentistItem.Name = "deleteDentistItem";
      this.deleteDentistItem.Size = new System.Drawing.Size(136, 22);
      this.deleteDentistItem.Text = "Изтриване";
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(133, 6);
      // 
      // resourcesToolStripMenuItem
      // 
      this.resourcesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addResourceToolStripMenuItem,
            this.editResourceToolStripMenuItem,
            this.deleteToolStripMenuItem});
      this.resourcesToolStripMenuItem.Name = "resourcesToolStripMenuItem";
      this.resourcesToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
      this.resourcesToolStripMenuItem.Text = "Ресурси";
      this.resourcesToolStripMenuItem.DropDownOpening += new System.EventHandler(this.resourcesToolStripMenuItem_DropDownOpening);
      // 
      // addResourceToolStripMenuItem
      // 
      this.addResourceToolStripMenuItem.Name = "addResourceToolStripMenuItem";
      this.addResourceToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
      this.addResourceToolStripMenuItem.Text = "Добавяне...";
      this.addResourceToolStripMenuItem.Click += new System.EventHandler(this.addResourceToolStripMenuItem_Click);
      // 
      // editResourceToolStripMenuItem
      // 
      this.editResourceToolStripMenuItem.Name = "editResourceToolStripMenuItem";
      this.editResourceToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
      this.editResourceToolStripMenuItem.Text = "Редакция";
      // 
      // deleteToolStripMenuItem
      // 
      this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
      this.deleteToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
      this.deleteToolStripMenuItem.Text = "Изтриване";
      // 
      // patientsMenu
      // 
      this.patientsMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.patientsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPatientItem,
            this.searchPatientItem});
      this.patientsMenu.Image = ((System.Drawing.Image)(resources.GetObject("patientsMenu.Image")));
      this.patientsMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.patientsMenu.Name = "patientsMenu";
      this.patientsMenu.Size = new System.Drawing.Size(74, 22);
      this.patientsMenu.Text = "Пациенти";
      // 
      // addPatientItem
      // 
      this.addPatientItem.Name = "addPatientItem";
      this.addPatientItem.Size = new System.Drawing.Size(136, 22);
      this.addPatientItem.Text = "Добавяне...";
      this.addPatientItem.Click += new System.EventHandler(this.addPatientItem_Click);
      // 
      // searchPatientItem
      // 
      this.searchPatientItem.Name = "searchPatientItem";
      this.searchPatientItem.Size = new System.Drawing.Size(136, 22);
      this.searchPatientItem.Text = "Търсене...";
      this.searchPatientItem.Click += new System.EventHandler(this.searchPatientItem_Click);
      // 
      // reportMenu
      // 
      this.reportMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.reportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportPeriodButton,
            this.toolStripMenuItem1,
            this.ambListsToolStripMenuItem,
            this.newAmbSheetMenu,
            this.hiReportMenu});
      this.reportMenu.Image = ((System.Drawing.Image)(resources.GetObject("reportMenu.Image")));
      this.reportMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.reportMenu.Name = "reportMenu";
      this.reportMenu.Size = new System.Drawing.Size(126, 22);
      this.reportMenu.Text = "НЗОК и Статистика";
      // 
      // reportPeriodButton
      // 
      this.reportPeriodButton.Name = "reportPeriodButton";
      this.reportPeriodButton.Size = new System.Drawing.Size(212, 22);
      this.reportPeriodButton.Text = "Справка за период...";
      this.reportPeriodButton.Click += new System.EventHandler(this.reportPeriodButton_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(209, 6);
      // 
      // ambListsToolStripMenuItem
      // 
      this.ambListsToolStripMenuItem.Name = "ambListsToolStripMenuItem";
      this.ambListsToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
      this.ambListsToolStripMenuItem.Text = "Амбулаторни листове...";
      this.ambListsToolStripMenuItem.Click += new System.EventHandler(this.ambListsToolStripMenuItem_Click);
      // 
      // hiReportMenu
      // 
      this.hiReportMenu.Name = "hiReportMenu";
      this.hiReportMenu.Size = new System.Drawing.Size(212, 22);
      this.hiReportMenu.Text = "Отчет по НЗОК...";
      this.hiReportMenu.Click += new System.EventHandler(this.hiReportMenu_Click);
      // 
      // miscMenu
      // 
      this.miscMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.miscMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calculatorItem,
            this.analysisDefinitionsItem,
            this.toolStripSeparator1,
            this.manipulationsMenuItem,
            this.diagnosesMenuItem,
            this.digitalSignToolStripMenuItem,
            this.toolStripMenuItem3,
            this.checkForUpdatesItem,
            this.toolStripSeparator2,
            this.aboutMenuItem});
      this.miscMenu.Image = ((System.Drawing.Image)(resources.GetObject("miscMenu.Image")));
      this.miscMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.miscMenu.Name = "miscMenu";
      this.miscMenu.Size = new System.Drawing.Size(80, 22);
      this.miscMenu.Text = "Настройки";
      // 
      // calculatorItem
      // 
      this.calculatorItem.Name = "calculatorItem";
      this.calculatorItem.Size = new System.Drawing.Size(285, 22);
      this.calculatorItem.Text = "Индекс Калкулатор...";
      this.calculatorItem.Visible = false;
      this.calculatorItem.Click += new System.EventHandler(this.calculatorItem_Click);
      // 
      // analysisDefinitionsItem
      // 
      this.analysisDefinitionsItem.Name = "analysisDefinitionsItem";
      this.analysisDefinitionsItem.Size = new System.Drawing.Size(285, 22);
      this.analysisDefinitionsItem.Text = "Дефиниции на ортодонтски анализи...";
      this.analysisDefinitionsItem.Click += new System.EventHandler(this.analysisDefinitionsItem_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(282, 6);
      // 
      // manipulationsMenuItem
      // 
      this.manipulationsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.healthInsuranceManipulationsMenuItem,
            this.otherManipulationsMenuItem});
      this.manipulationsMenuItem.Name = "manipulationsMenuItem";
      this.manipulationsMenuItem.Size = new System.Drawing.Size(285, 22);
      this.manipulationsMenuItem.Text = "Манипулации...";
      // 
      // healthInsuranceManipulationsMenuItem
      // 
      this.healthInsuranceManipulationsMenuItem.Name = "healthInsuranceManipulationsMenuItem";
      this.healthInsuranceManipulationsMenuItem.Size = new System.Drawing.Size(204, 22);
      this.healthInsuranceManipulationsMenuItem.Text = "Манипулации по НЗОК";
      this.healthInsuranceManipulationsMenuItem.Click += new System.EventHandler(this.healthInsuranceManipulationsMenuItem_Click);
      // 
      // otherManipulationsMenuItem
      // 
      this.otherManipulationsMenuItem.Name = "otherManipulationsMenuItem";
      this.otherManipulationsMenuItem.Size = new System.Drawing.Size(204, 22);
      this.otherManipulationsMenuItem.Text = "Други Манипулации...";
      this.otherManipulationsMenuItem.Click += new System.EventHandler(this.otherManipulationsMenuItem_Click);
      // 
      // diagnosesMenuItem
      // 
      this.diagnosesMenuItem.Name = "diagnosesMenuItem";
      this.diagnosesMenuItem.Size = new System.Drawing.Size(285, 22);
      this.diagnosesMenuItem.Text = "Диагнози...";
      this.diagnosesMenuItem.Click += new System.EventHandler(this.diagnosesMenuItem_Click);
      // 
      // digitalSignToolStripMenuItem
      // 
      this.digitalSignToolStripMenuItem.Name = "digitalSignToolStripMenuItem";
      this.digitalSignToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
      this.digitalSignToolStripMenuItem.Text = "Подписване с електронен подпис...";
      this.digitalSignToolStripMenuItem.Click += new System.EventHandler(this.digitalSignToolStripMenuItem_Click);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(282, 6);
      // 
      // checkForUpdatesItem
      // 
      this.checkForUpdatesItem.Name = "checkForUpdatesItem";
      this.checkForUpdatesItem.Size = new System.Drawing.Size(285, 22);
      this.checkForUpdatesItem.Text = "Проверка за нова версия...";
      this.checkForUpdatesItem.Click += new System.EventHandler(this.checkForUpdatesItem_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(282, 6);
      // 
      // aboutMenuItem
      // 
      this.aboutMenuItem.Name = "aboutMenuItem";
      this.aboutMenuItem.Size = new System.Drawing.Size(285, 22);
      this.aboutMenuItem.Text = "Относно...";
      this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
      // 
      // topPanel
      // 
      this.topPanel.BackColor = System.Drawing.Color.White;
      this.topPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("topPanel.BackgroundImage")));
      this.topPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.topPanel.Controls.Add(this.mediDentLabel);
      this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.topPanel.Location = new System.Drawing.Point(0, 24);
      this.topPanel.Name = "topPanel";
      this.topPanel.Size = new System.Drawing.Size(703, 73);
      this.topPanel.TabIndex = 2;
      // 
      // mediDentLabel
      // 
      this.mediDentLabel.AutoSize = true;
      this.mediDentLabel.BackColor = System.Drawing.Color.Transparent;
      this.mediDentLabel.Font = new System.Drawing.Font("Lucida Sans Unicode", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.mediDentLabel.ForeColor = System.Drawing.Color.White;
      this.mediDentLabel.Location = new System.Drawing.Point(268, 13);
      this.mediDentLabel.Name = "mediDentLabel";
      this.mediDentLabel.Size = new System.Drawing.Size(174, 39);
      this.mediDentLabel.TabIndex = 0;
      this.mediDentLabel.Text = "MediDent";
      this.mediDentLabel.Click += new System.EventHandler(this.mediDentLabel_Click);
      // 
      // top2Panel
      // 
      this.top2Panel.BackColor = System.Drawing.Color.White;
      this.top2Panel.Dock = System.Windows.Forms.DockStyle.Top;
      this.top2Panel.Location = new System.Drawing.Point(0, 97);
      this.top2Panel.Name = "top2Panel";
      this.top2Panel.Size = new System.Drawing.Size(703, 25);
      this.top2Panel.TabIndex = 3;
      // 
      // workPanel
      // 
      this.workPanel.BackColor = System.Drawing.Color.White;
      this.workPanel.Controls.Add(this.newAssignmnentButton);
      this.workPanel.Controls.Add(this.weekScheduleButton);
      this.workPanel.Controls.Add(this.leftPanel);
      this.workPanel.Controls.Add(this.patientsButton);
      this.workPanel.Controls.Add(this.scheduleButton);
      this.workPanel.Controls.Add(this.newAnalysisButton);
      this.workPanel.Controls.Add(this.recentAnalysisButton);
      this.workPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.workPanel.Location = new System.Drawing.Point(0, 122);
      this.workPanel.Name = "workPanel";
      this.workPanel.Size = new System.Drawing.Size(703, 259);
      this.workPanel.TabIndex = 4;
      // 
      // newAssignmnentButton
      // 
      this.newAssignmnentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.newAssignmnentButton.ForeColor = System.Drawing.SystemColors.WindowText;
      this.newAssignmnentButton.Location = new System.Drawing.Point(427, 140);
      this.newAssignmnentButton.Name = "newAssignmnentButton";
      this.newAssignmnentButton.Size = new System.Drawing.Size(264, 110);
      this.newAssignmnentButton.TabIndex = 7;
      this.newAssignmnentButton.Text = "Ново посещение на пациент >>";
      this.newAssignmnentButton.UseVisualStyleBackColor = true;
      this.newAssignmnentButton.MouseLeave += new System.EventHandler(this.newAssignmnentButton_MouseLeave);
      this.newAssignmnentButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.newAssignmnentButton_MouseDown);
      this.newAssignmnentButton.MouseEnter += new System.EventHandler(this.newAssignmnentButton_MouseEnter);
      // 
      // weekScheduleButton
      // 
      this.weekScheduleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.weekScheduleButton.ForeColor = System.Drawing.SystemColors.WindowText;
      this.weekScheduleButton.Location = new System.Drawing.Point(148, 140);
      this.weekScheduleButton.Name = "weekScheduleButton";
      this.weekScheduleButton.Size = new System.Drawing.Size(264, 110);
      this.weekScheduleButton.TabIndex = 6;
      this.weekScheduleButton.Text = "Седмичен График >>";
      this.weekScheduleButton.UseVisualStyleBackColor = true;
      this.weekScheduleButton.MouseLeave += new System.EventHandler(this.weekScheduleButton_MouseLeave);
      this.weekScheduleButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.weekScheduleButton_MouseDown);
      this.weekScheduleButton.MouseEnter += new System.EventHandler(this.weekScheduleButton_MouseEnter);
      // 
      // leftPanel
      // 
      this.leftPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      this.leftPanel.Controls.Add(this.explainText);
      this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
      this.leftPanel.Location = new System.Drawing.Point(0, 0);
      this.leftPanel.Name = "leftPanel";
      this.leftPanel.Size = new System.Drawing.Size(134, 259);
      this.leftPanel.TabIndex = 5;
      // 
      // explainText
      // 
      this.explainText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      this.explainText.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.explainText.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.explainText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.explainText.ForeColor = System.Drawing.Color.Navy;
      this.explainText.Location = new System.Drawing.Point(12, 18);
      this.explainText.Multiline = true;
      this.explainText.Name = "explainText";
      this.explainText.ReadOnly = true;
      this.explainText.Size = new System.Drawing.Size(119, 238);
      this.explainText.TabIndex = 0;
      this.explainText.Enter += new System.EventHandler(this.explainText_Enter);
      // 
      // patientsButton
      // 
      this.patientsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.patientsButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.patientsButton.Location = new System.Drawing.Point(427, -1);
      this.patientsButton.Name = "patientsButton";
      this.patientsButton.Size = new System.Drawing.Size(264, 110);
      this.patientsButton.TabIndex = 4;
      this.patientsButton.Text = "Пациенти >>";
      this.patientsButton.UseVisualStyleBackColor = true;
      this.patientsButton.MouseLeave += new System.EventHandler(this.patientsButton_MouseLeave);
      this.patientsButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.patientsButton_MouseDown);
      this.patientsButton.MouseEnter += new System.EventHandler(this.patientsButton_MouseEnter);
      // 
      // scheduleButton
      // 
      this.scheduleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.scheduleButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.scheduleButton.Location = new System.Drawing.Point(148, -1);
      this.scheduleButton.Name = "scheduleButton";
      this.scheduleButton.Size = new System.Drawing.Size(264, 110);
      this.scheduleButton.TabIndex = 3;
      this.scheduleButton.Text = "График За Деня >>";
      this.scheduleButton.UseVisualStyleBackColor = true;
      this.scheduleButton.MouseLeave += new System.EventHandler(this.scheduleButton_MouseLeave);
      this.scheduleButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scheduleButton_MouseDown);
      this.scheduleButton.MouseEnter += new System.EventHandler(this.scheduleButton_MouseEnter);
      // 
      // newAnalysisButton
      // 
      this.newAnalysisButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.newAnalysisButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.newAnalysisButton.Location = new System.Drawing.Point(148, 281);
      this.newAnalysisButton.Name = "newAnalysisButton";
      this.newAnalysisButton.Size = new System.Drawing.Size(264, 110);
      this.newAnalysisButton.TabIndex = 8;
      this.newAnalysisButton.Text = "Нов Анализ >>";
      this.newAnalysisButton.UseVisualStyleBackColor = true;
      this.newAnalysisButton.Click += new System.EventHandler(this.newAnalysisButton_Click);
      this.newAnalysisButton.MouseLeave += new System.EventHandler(this.newAnalysisButton_MouseLeave);
      this.newAnalysisButton.MouseEnter += new System.EventHandler(this.newAnalysisButton_MouseEnter);
      // 
      // recentAnalysisButton
      // 
      this.recentAnalysisButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.recentAnalysisButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.recentAnalysisButton.Location = new System.Drawing.Point(427, 281);
      this.recentAnalysisButton.Name = "recentAnalysisButton";
      this.recentAnalysisButton.Size = new System.Drawing.Size(264, 110);
      this.recentAnalysisButton.TabIndex = 9;
      this.recentAnalysisButton.Text = "Последни Анализи >>";
      this.recentAnalysisButton.UseVisualStyleBackColor = true;
      this.recentAnalysisButton.MouseLeave += new System.EventHandler(this.recentAnalysisButton_MouseLeave);
      this.recentAnalysisButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recentAnalysisButton_MouseDown);
      this.recentAnalysisButton.MouseEnter += new System.EventHandler(this.recentAnalysisButton_MouseEnter);
      // 
      // newAmbSheetMenu
      // 
      this.newAmbSheetMenu.Name = "newAmbSheetMenu";
      this.newAmbSheetMenu.Size = new System.Drawing.Size(212, 22);
      this.newAmbSheetMenu.Text = "Нов Амбулаторен Лист...";
      this.newAmbSheetMenu.Click += new System.EventHandler(this.newAmbSheetMenu_Click);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(703, 522);
      this.Controls.Add(this.workPanel);
      this.Controls.Add(this.top2Panel);
      this.Controls.Add(this.topPanel);
      this.Controls.Add(this.toolsPanel);
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(719, 558);
      this.MinimumSize = new System.Drawing.Size(719, 36);
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "MediDent";
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
      this.toolsPanel.ResumeLayout(false);
      this.toolsPanel.PerformLayout();
      this.mainToolStrip.ResumeLayout(false);
      this.mainToolStrip.PerformLayout();
      this.topPanel.ResumeLayout(false);
      this.topPanel.PerformLayout();
      this.workPanel.ResumeLayout(false);
      this.leftPanel.ResumeLayout(false);
      this.leftPanel.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel toolsPanel;
    private System.Windows.Forms.ToolStrip mainToolStrip;
    private System.Windows.Forms.ToolStripDropDownButton dentistsMenu;
    private System.Windows.Forms.ToolStripMenuItem addDentistItem;
    private System.Windows.Forms.ToolStripMenuItem editDentistItem;
    private System.Windows.Forms.ToolStripMenuItem deleteDentistItem;
    private System.Windows.Forms.ToolStripDropDownButton patientsMenu;
    private System.Windows.Forms.ToolStripMenuItem addPatientItem;
    private System.Windows.Forms.ToolStripMenuItem searchPatientItem;
    private System.Windows.Forms.ToolStripDropDownButton reportMenu;
    private System.Windows.Forms.ToolStripMenuItem reportPeriodButton;
    private System.Windows.Forms.ToolStripDropDownButton miscMenu;
    private System.Windows.Forms.ToolStripMenuItem calculatorItem;
    private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem analysisDefinitionsItem;
    private System.Windows.Forms.ToolStripMenuItem manipulationsMenuItem;
    private System.Windows.Forms.ToolStripMenuItem healthInsuranceManipulationsMenuItem;
    private System.Windows.Forms.ToolStripMenuItem otherManipulationsMenuItem;
    private System.Windows.Forms.Panel topPanel;
    private System.Windows.Forms.Panel top2Panel;
    private System.Windows.Forms.Panel workPanel;
    private System.Windows.Forms.Panel leftPanel;
    private System.Windows.Forms.TextBox explainText;
    private System.Windows.Forms.Button patientsButton;
    private System.Windows.Forms.Button scheduleButton;
    private System.Windows.Forms.Button newAnalysisButton;
    private System.Windows.Forms.Button recentAnalysisButton;
    private System.Windows.Forms.Label mediDentLabel;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem hiReportMenu;
    private System.Windows.Forms.ToolStripMenuItem diagnosesMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem resourcesToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem addResourceToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem editResourceToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    private System.Windows.Forms.Button weekScheduleButton;
    private System.Windows.Forms.Button newAssignmnentButton;
    private System.Windows.Forms.ToolStripMenuItem ambListsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem digitalSignToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem checkForUpdatesItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem newAmbSheetMenu;
  }
}
