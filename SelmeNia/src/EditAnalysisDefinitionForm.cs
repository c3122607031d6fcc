/*
 * Lets the user edit one analysis definition in memory: its name and description, plus five lists
 * of sub-definitions (points, planes, angles, relations and structures). Setting Definition loads
 * the text boxes and calls each Fill method. Each Fill method rebuilds its ListView from the
 * definition's collection, stores each object in its item's Tag, and then resets that section's
 * toolbar buttons. Handlers take the selected item's Tag, change the definition through a child
 * dialog or one of the definition's methods, and refill the list. Save checks a few rules, copies
 * the text fields back, calls definition.Save and closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelmeNia
{
	/// <summary>
	/// Every handler works on the shared definition field, so Definition must be set before the
	/// form is shown or any button is used.
	/// </summary>
	public class EditAnalysisDefinitionForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel detailsPanel;
		private System.Windows.Forms.Panel pointsPanel;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel planesPanel;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Panel anglesPanel;
		private System.Windows.Forms.Splitter splitter3;
		private System.Windows.Forms.Panel relationsPanel;
		private System.Windows.Forms.TextBox nameText;
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.TextBox descriptionText;
		private System.Windows.Forms.Label descriptionLabel;
		private System.Windows.Forms.ToolStrip pointsToolstrip;
		private System.Windows.Forms.ToolStripButton addPointButton;
		private System.Windows.Forms.ToolStripButton editPointButton;
		private System.Windows.Forms.ToolStripButton deletePointButton;
		private System.Windows.Forms.ListView pointList;
		private System.Windows.Forms.ToolStrip planesToolstrip;
		private System.Windows.Forms.ToolStripButton addPlaneButton;
		private System.Windows.Forms.ToolStripButton editPlaneButton;
		private System.Windows.Forms.ToolStripButton deletePlaneButton;
		private System.Windows.Forms.ColumnHeader nameHeader;
		private System.Windows.Forms.ColumnHeader descriptionHeader;
		private System.Windows.Forms.ListView planesList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;

		private System.Windows.Forms.ColumnHeader point1Header;
		private System.Windows.Forms.ColumnHeader point2Header;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.ListView angleList;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ToolStrip angleToolstrip;
		private System.Windows.Forms.ToolStripButton addAngleButton;
		private System.Windows.Forms.ToolStripButton editAngleButton;
		private System.Windows.Forms.ToolStripButton deleteAngleButton;
		private System.Windows.Forms.ToolStrip relationsToolstrip;
		private System.Windows.Forms.ToolStripButton addRelationButton;
		private System.Windows.Forms.ToolStripButton editRelationButton;
		private System.Windows.Forms.ToolStripButton deleteRelationButton;
		private System.Windows.Forms.ListView relationsList;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ToolStripButton moveUpButton;
		private System.Windows.Forms.ToolStripButton moveDownButton;


		/// <summary>
		/// The definition being edited. Each list item's Tag points at one of its child objects,
		/// and every handler changes it directly, so its state is the form's only state.
		/// </summary>
		private OrthoAnalysisBusinessObjects.AnalysisDefinition definition;
		private System.Windows.Forms.Splitter splitter4;
		private System.Windows.Forms.Panel structuresPanel;
		private System.Windows.Forms.ListView structuresList;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ToolStrip structuresToolstrip;
		private System.Windows.Forms.ToolStripButton addStructureButton;
		private System.Windows.Forms.ToolStripButton editStructureButton;
		private System.Windows.Forms.ToolStripButton deleteStructureButton;
		private System.Windows.Forms.Button copyFromButton;
		private ToolStripButton moveUpAngleButton;
		private ToolStripButton moveDownAngleButton;
		private ToolStripButton moveUpRelationButton;
		private ToolStripButton moveDownRelationButton;

		/// <summary>
		/// Disposes the components container when one exists, then lets the base Form dispose its
		/// child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the layout. The panels and splitters are docked Top, and structuresPanel is
		/// docked Fill. They are added to Controls in reverse order because WinForms docks the
		/// last-added control first. That order puts detailsPanel at the top and lets
		/// structuresPanel take the remaining height. SuspendLayout and ResumeLayout wrap the setup
		/// so layout runs once at the end.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditAnalysisDefinitionForm));
            this.detailsPanel = new System.Windows.Forms.Panel();
            this.copyFromButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.descriptionText = new System.Windows.Forms.TextBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.nameText = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.pointsPanel = new System.Windows.Forms.Panel();
            this.pointList = new System.Windows.Forms.ListView();
            this.nameHeader = new System.Windows.Forms.ColumnHeader();
            this.descriptionHeader = new System.Windows.Forms.ColumnHeader();
            this.pointsToolstrip = new System.Windows.Forms.ToolStrip();
            this.addPointButton = new System.Windows.Forms.ToolStripButton();
            this.editPointButton = new System.Windows.Forms.ToolStripButton();
            this.deletePointButton = new System.Windows.Forms.ToolStripButton();
            this.moveUpButton = new System.Windows.Forms.ToolStripButton();
            this.moveDownButton = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.planesPanel = new System.Windows.Forms.Panel();
            this.planesList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.point1Header = new System.Windows.Forms.ColumnHeader();
            this.point2Header = new System.Windows.Forms.ColumnHeader();
            this.planesToolstrip = new System.Windows.Forms.ToolStrip();
            this.addPlaneButton = new System.Windows.Forms.ToolStripButton();
            this.editPlaneButton = new System.Windows.Forms.ToolStripButton();
            this.deletePlaneButton = new System.Windows.Forms.ToolStripButton();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.anglesPanel = new System.Windows.Forms.Panel();
            this.angleList = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.angleToolstrip = new System.Windows.Forms.ToolStrip();
            this.addAngleButton = new System.Windows.Forms.ToolStripButton();
            this.editAngleButton = new System.Windows.Forms.ToolStripButton();
            this.deleteAngleButton = new System.Windows.Forms.ToolStripButton();
            this.moveUpAngleButton = new System.Windows.Forms.ToolStripButton();
            this.moveDownAngleButton = new System.Windows.Forms.ToolStripButton();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.relationsPanel = new System.Windows.Forms.Panel();
            this.relationsList = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.relationsToolstrip = new System.Windows.Forms.ToolStrip();
            this.addRelationButton = new System.Windows.Forms.ToolStripButton();
            this.editRelationButton = new System.Windows.Forms.ToolStripButton();
            this.deleteRelationButton = new System.Windows.Forms.ToolStripButton();
            this.moveUpRelationButton = new System.Windows.Forms.ToolStripButton();
            this.moveDownRelationButton = new System.Windows.Forms.ToolStripButton();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.structuresPanel = new System.Windows.Forms.Panel();
            this.structuresList = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.structuresToolstrip = new System.Windows.Forms.ToolStrip();
            this.addStructureButton = new System.Windows.Forms.ToolStripButton();
            this.editStructureButton = new System.Windows.Forms.ToolStripButton();
            this.deleteStructureButton = new System.Windows.Forms.ToolStripButton();
            this.detailsPanel.SuspendLayout();
            this.pointsPanel.SuspendLayout();
            this.pointsToolstrip.SuspendLayout();
            this.planesPanel.SuspendLayout();
            this.planesToolstrip.SuspendLayout();
            this.anglesPanel.SuspendLayout();
            this.angleToolstrip.SuspendLayout();
            this.relationsPanel.SuspendLayout();
            this.relationsToolstrip.SuspendLayout();
            this.structuresPanel.SuspendLayout();
            this.structuresToolstrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailsPanel
            // 
            this.detailsPanel.Controls.Add(this.copyFromButton);
            this.detailsPanel.Controls.Add(this.cancelButton);
            this.detailsPanel.Controls.Add(this.saveButton);
            this.detailsPanel.Controls.Add(this.descriptionText);
            this.detailsPanel.Controls.Add(this.descriptionLabel);
            this.detailsPanel.Controls.Add(this.nameText);
            this.detailsPanel.Controls.Add(this.nameLabel);
            this.detailsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailsPanel.Location = new System.Drawing.Point(0, 0);
            this.detailsPanel.Name = "detailsPanel";
            this.detailsPanel.Size = new System.Drawing.Size(788, 69);
            this.detailsPanel.TabIndex = 0;
            // 
            // copyFromButton
            // 
            this.copyFromButton.Location = new System.Drawing.Point(627, 12);
            this.copyFromButton.Name = "copyFromButton";
            this.copyFromButton.Size = new System.Drawing.Size(156, 23);
            this.copyFromButton.TabIndex = 6;
            this.copyFromButton.Text = "Копирай дефиницията от...";
            this.copyFromButton.UseVisualStyleBackColor = true;
            this.copyFromButton.Click += new System.EventHandler(this.copyFromButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(708, 40);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Отказ";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(627, 40);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 4;
            this.saveButton.Text = "Запиши";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // descriptionText
            // 
            this.descriptionText.Location = new System.Drawing.Point(124, 29);
            this.descriptionText.Multiline = true;
            this.descriptionText.Name = "descriptionText";
            this.descriptionText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.descriptionText.Size = new System.Drawing.Size(371, 34);
            this.descriptionText.TabIndex = 3;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(4, 40);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(117, 13);
            this.descriptionLabel.TabIndex = 2;
            this.descriptionLabel.Text = "Описание на анализа";
            // 
            // nameText
            // 
            this.nameText.Location = new System.Drawing.Point(124, 3);
            this.nameText.Name = "nameText";
            this.nameText.Size = new System.Drawing.Size(274, 20);
            this.nameText.TabIndex = 1;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(4, 6);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(89, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "Име на анализа";
            // 
            // pointsPanel
            // 
            this.pointsPanel.Controls.Add(this.pointList);
            this.pointsPanel.Controls.Add(this.pointsToolstrip);
            this.pointsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pointsPanel.Location = new System.Drawing.Point(0, 69);
            this.pointsPanel.Name = "pointsPanel";
            this.pointsPanel.Size = new System.Drawing.Size(788, 120);
            this.pointsPanel.TabIndex = 1;
            // 
            // pointList
            // 
            this.pointList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameHeader,
            this.descriptionHeader});
            this.pointList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointList.FullRowSelect = true;
            this.pointList.HideSelection = false;
            this.pointList.Location = new System.Drawing.Point(0, 25);
            this.pointList.Name = "pointList";
            this.pointList.Size = new System.Drawing.Size(788, 95);
            this.pointList.TabIndex = 1;
            this.pointList.UseCompatibleStateImageBehavior = false;
            this.pointList.View = System.Windows.Forms.View.Details;
            this.pointList.SelectedIndexChanged += new System.EventHandler(this.pointList_SelectedIndexChanged);
            // 
            // nameHeader
            // 
            this.nameHeader.Text = "Име";
            this.nameHeader.Width = 264;
            // 
            // descriptionHeader
            // 
            this.descriptionHeader.Text = "Описание";
            this.descriptionHeader.Width = 272;
            // 
            // pointsToolstrip
            // 
            this.pointsToolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPointButton,
            this.editPointButton,
            this.deletePointButton,
            this.moveUpButton,
            this.moveDownButton});
            this.pointsToolstrip.Location = new System.Drawing.Point(0, 0);
            this.pointsToolstrip.Name = "pointsToolstrip";
            this.pointsToolstrip.Size = new System.Drawing.Size(788, 25);
            this.pointsToolstrip.TabIndex = 0;
            this.pointsToolstrip.Text = "toolStrip1";
            // 
            // addPointButton
            // 
            this.addPointButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addPointButton.Image = ((System.Drawing.Image)(resources.GetObject("addPointButton.Image")));
            this.addPointButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addPointButton.Name = "addPointButton";
            this.addPointButton.Size = new System.Drawing.Size(88, 22);
            this.addPointButton.Text = "Добави Точка";
            this.addPointButton.Click += new System.EventHandler(this.addPointButton_Click);
            // 
            // editPointButton
            // 
            this.editPointButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editPointButton.Image = ((System.Drawing.Image)(resources.GetObject("editPointButton.Image")));
            this.editPointButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editPointButton.Name = "editPointButton";
            this.editPointButton.Size = new System.Drawing.Size(110, 22);
            this.editPointButton.Text = "Редактирай Точка";
            this.editPointButton.Click += new System.EventHandler(this.editPointButton_Click);
            // 
            // deletePointButton
            // 
            this.deletePointButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletePointButton.Image = ((System.Drawing.Image)(resources.GetObject("deletePointButton.Image")));
            this.deletePointButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deletePointButton.Name = "deletePointButton";
            this.deletePointButton.Size = new System.Drawing.Size(87, 22);
            this.deletePointButton.Text = "Изтрий Точка";
            this.deletePointButton.Click += new System.EventHandler(this.deletePointButton_Click);
            // 
            // moveUpButton
            // 
            this.moveUpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.moveUpButton.Image = ((System.Drawing.Image)(resources.GetObject("moveUpButton.Image")));
            this.moveUpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(109, 22);
            this.moveUpButton.Text = "Премести Нагоре";
            this.moveUpButton.Click += new System.EventHandler(this.moveUpButton_Click);
            // 
            // moveDownButton
            // 
            this.moveDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.moveDownButton.Image = ((System.Drawing.Image)(resources.GetObject("moveDownButton.Image")));
            this.moveDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(110, 22);
            this.moveDownButton.Text = "Премести Надолу";
            this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 189);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(788, 10);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // planesPanel
            // 
            this.planesPanel.Controls.Add(this.planesList);
            this.planesPanel.Controls.Add(this.planesToolstrip);
            this.planesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.planesPanel.Location = new System.Drawing.Point(0, 199);
            this.planesPanel.Name = "planesPanel";
            this.planesPanel.Size = new System.Drawing.Size(788, 120);
            this.planesPanel.TabIndex = 4;
            // 
            // planesList
            // 
            this.planesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.point1Header,
            this.point2Header});
            this.planesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planesList.FullRowSelect = true;
            this.planesList.HideSelection = false;
            this.planesList.Location = new System.Drawing.Point(0, 25);
            this.planesList.Name = "planesList";
            this.planesList.Size = new System.Drawing.Size(788, 95);
            this.planesList.TabIndex = 2;
            this.planesList.UseCompatibleStateImageBehavior = false;
            this.planesList.View = System.Windows.Forms.View.Details;
            this.planesList.SelectedIndexChanged += new System.EventHandler(this.planesList_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Име";
            this.columnHeader1.Width = 167;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Описание";
            this.columnHeader2.Width = 302;
            // 
            // point1Header
            // 
            this.point1Header.Text = "Точка 1";
            this.point1Header.Width = 89;
            // 
            // point2Header
            // 
            this.point2Header.Text = "Точка 2";
            this.point2Header.Width = 95;
            // 
            // planesToolstrip
            // 
            this.planesToolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPlaneButton,
            this.editPlaneButton,
            this.deletePlaneButton});
            this.planesToolstrip.Location = new System.Drawing.Point(0, 0);
            this.planesToolstrip.Name = "planesToolstrip";
            this.planesToolstrip.Size = new System.Drawing.Size(788, 25);
            this.planesToolstrip.TabIndex = 1;
            this.planesToolstrip.Text = "toolStrip1";
            // 
            // addPlaneButton
            // 
            this.addPlaneButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addPlaneButton.Image = ((System.Drawing.Image)(resources.GetObject("addPlaneButton.Image")));
            this.addPlaneButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addPlaneButton.Name = "addPlaneButton";
            this.addPlaneButton.Size = new System.Drawing.Size(101, 22);
            this.addPlaneButton.Text = "Добави Равнина";
            this.addPlaneButton.Click += new System.EventHandler(this.addPlaneButton_Click);
            // 
            // editPlaneButton
            // 
            this.editPlaneButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editPlaneButton.Image = ((System.Drawing.Image)(resources.GetObject("editPlaneButton.Image")));
            this.editPlaneButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editPlaneButton.Name = "editPlaneButton";
            this.editPlaneButton.Size = new System.Drawing.Size(123, 22);
            this.editPlaneButton.Text = "Редактирай Равнина";
            this.editPlaneButton.Click += new System.EventHandler(this.editPlaneButton_Click);
            // 
            // deletePlaneButton
            // 
            this.deletePlaneButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletePlaneButton.Image = ((System.Drawing.Image)(resources.GetObject("deletePlaneButton.Image")));
            this.deletePlaneButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deletePlaneButton.Name = "deletePlaneButton";
            this.deletePlaneButton.Size = new System.Drawing.Size(100, 22);
            this.deletePlaneButton.Text = "Изтрий Равнина";
            this.deletePlaneButton.Click += new System.EventHandler(this.deletePlaneButton_Click);
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 319);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(788, 10);
            this.splitter2.TabIndex = 5;
            this.splitter2.TabStop = false;
            // 
            // anglesPanel
            // 
            this.anglesPanel.Controls.Add(this.angleList);
            this.anglesPanel.Controls.Add(this.angleToolstrip);
            this.anglesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.anglesPanel.Location = new System.Drawing.Point(0, 329);
            this.anglesPanel.Name = "anglesPanel";
            this.anglesPanel.Size = new System.Drawing.Size(788, 120);
            this.anglesPanel.TabIndex = 6;
            // 
            // angleList
            // 
            this.angleList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.angleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.angleList.FullRowSelect = true;
            this.angleList.HideSelection = false;
            this.angleList.Location = new System.Drawing.Point(0, 25);
            this.angleList.Name = "angleList";
            this.angleList.Size = new System.Drawing.Size(788, 95);
            this.angleList.TabIndex = 3;
            this.angleList.UseCompatibleStateImageBehavior = false;
            this.angleList.View = System.Windows.Forms.View.Details;
            this.angleList.SelectedIndexChanged += new System.EventHandler(this.angleList_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Име";
            this.columnHeader3.Width = 167;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Описание";
            this.columnHeader4.Width = 260;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Равнина 1";
            this.columnHeader5.Width = 112;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Равнина 2";
            this.columnHeader6.Width = 126;
            // 
            // angleToolstrip
            // 
            this.angleToolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addAngleButton,
            this.editAngleButton,
            this.deleteAngleButton,
            this.moveUpAngleButton,
            this.moveDownAngleButton});
            this.angleToolstrip.Location = new System.Drawing.Point(0, 0);
            this.angleToolstrip.Name = "angleToolstrip";
            this.angleToolstrip.Size = new System.Drawing.Size(788, 25);
            this.angleToolstrip.TabIndex = 2;
            this.angleToolstrip.Text = "toolStrip1";
            // 
            // addAngleButton
            // 
            this.addAngleButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addAngleButton.Image = ((System.Drawing.Image)(resources.GetObject("addAngleButton.Image")));
            this.addAngleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addAngleButton.Name = "addAngleButton";
            this.addAngleButton.Size = new System.Drawing.Size(82, 22);
            this.addAngleButton.Text = "Добави Ъгъл";
            this.addAngleButton.Click += new System.EventHandler(this.addAngleButton_Click);
            // 
            // editAngleButton
            // 
            this.editAngleButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editAngleButton.Image = ((System.Drawing.Image)(resources.GetObject("editAngleButton.Image")));
            this.editAngleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editAngleButton.Name = "editAngleButton";
            this.editAngleButton.Size = new System.Drawing.Size(104, 22);
            this.editAngleButton.Text = "Редактирай Ъгъл";
            this.editAngleButton.Click += new System.EventHandler(this.editAngleButton_Click);
            // 
            // deleteAngleButton
            // 
            this.deleteAngleButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteAngleButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteAngleButton.Image")));
            this.deleteAngleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteAngleButton.Name = "deleteAngleButton";
            this.deleteAngleButton.Size = new System.Drawing.Size(81, 22);
            this.deleteAngleButton.Text = "Изтрий Ъгъл";
            this.deleteAngleButton.Click += new System.EventHandler(this.deleteAngleButton_Click);
            // 
            // moveUpAngleButton
            // 
            this.moveUpAngleButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.moveUpAngleButton.Image = ((System.Drawing.Image)(resources.GetObject("moveUpAngleButton.Image")));
            this.moveUpAngleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveUpAngleButton.Name = "moveUpAngleButton";
            this.moveUpAngleButton.Size = new System.Drawing.Size(109, 22);
            this.moveUpAngleButton.Text = "Премести Нагоре";
            this.moveUpAngleButton.Click += new System.EventHandler(this.moveUpAngleButton_Click);
            // 
            // moveDownAngleButton
            // 
            this.moveDownAngleButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.moveDownAngleButton.Image = ((System.Drawing.Image)(resources.GetObject("moveDownAngleButton.Image")));
            this.moveDownAngleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveDownAngleButton.Name = "moveDownAngleButton";
            this.moveDownAngleButton.Size = new System.Drawing.Size(110, 22);
            this.moveDownAngleButton.Text = "Премести Надолу";
            this.moveDownAngleButton.ToolTipText = "Премести надолу";
            this.moveDownAngleButton.Click += new System.EventHandler(this.moveDownAngleButton_Click);
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.Location = new System.Drawing.Point(0, 449);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(788, 10);
            this.splitter3.TabIndex = 7;
            this.splitter3.TabStop = false;
            // 
            // relationsPanel
            // 
            this.relationsPanel.Controls.Add(this.relationsList);
            this.relationsPanel.Controls.Add(this.relationsToolstrip);
            this.relationsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.relationsPanel.Location = new System.Drawing.Point(0, 459);
            this.relationsPanel.Name = "relationsPanel";
            this.relationsPanel.Size = new System.Drawing.Size(788, 134);
            this.relationsPanel.TabIndex = 8;
            // 
            // relationsList
            // 
            this.relationsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.relationsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.relationsList.FullRowSelect = true;
            this.relationsList.HideSelection = false;
            this.relationsList.Location = new System.Drawing.Point(0, 25);
            this.relationsList.Name = "relationsList";
            this.relationsList.Size = new System.Drawing.Size(788, 109);
            this.relationsList.TabIndex = 4;
            this.relationsList.UseCompatibleStateImageBehavior = false;
            this.relationsList.View = System.Windows.Forms.View.Details;
            this.relationsList.SelectedIndexChanged += new System.EventHandler(this.relationsList_SelectedIndexChanged);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Име";
            this.columnHeader7.Width = 167;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Описание";
            this.columnHeader8.Width = 260;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Равнина 1";
            this.columnHeader9.Width = 112;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Равнина 2";
            this.columnHeader10.Width = 126;
            // 
            // relationsToolstrip
            // 
            this.relationsToolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRelationButton,
            this.editRelationButton,
            this.deleteRelationButton,
            this.moveUpRelationButton,
            this.moveDownRelationButton});
            this.relationsToolstrip.Location = new System.Drawing.Point(0, 0);
            this.relationsToolstrip.Name = "relationsToolstrip";
            this.relationsToolstrip.Size = new System.Drawing.Size(788, 25);
            this.relationsToolstrip.TabIndex = 3;
            this.relationsToolstrip.Text = "toolStrip1";
            // 
            // addRelationButton
            // 
            this.addRelationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addRelationButton.Image = ((System.Drawing.Image)(resources.GetObject("addRelationButton.Image")));
            this.addRelationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addRelationButton.Name = "addRelationButton";
            this.addRelationButton.Size = new System.Drawing.Size(120, 22);
            this.addRelationButton.Text = "Добави Отношение";
            this.addRelationButton.Click += new System.EventHandler(this.addRelationButton_Click);
            // 
            // editRelationButton
            // 
            this.editRelationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editRelationButton.Image = ((System.Drawing.Image)(resources.GetObject("editRelationButton.Image")));
            this.editRelationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editRelationButton.Name = "editRelationButton";
            this.editRelationButton.Size = new System.Drawing.Size(142, 22);
            this.editRelationButton.Text = "Редактирай Отношение";
            this.editRelationButton.Click += new System.EventHandler(this.editRelationButton_Click);
            // 
            // deleteRelationButton
            // 
            this.deleteRelationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteRelationButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteRelationButton.Image")));
            this.deleteRelationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteRelationButton.Name = "deleteRelationButton";
            this.deleteRelationButton.Size = new System.Drawing.Size(119, 22);
            this.deleteRelationButton.Text = "Изтрий Отношение";
            this.deleteRelationButton.Click += new System.EventHandler(this.deleteRelationButton_Click);
            // 
            // moveUpRelationButton
            // 
            this.moveUpRelationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.moveUpRelationButton.Image = ((System.Drawing.Image)(resources.GetObject("moveUpRelationButton.Image")));
            this.moveUpRelationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveUpRelationButton.Name = "moveUpRelationButton";
            this.moveUpRelationButton.Size = new System.Drawing.Size(109, 22);
            this.moveUpRelationButton.Text = "Премести Нагоре";
            this.moveUpRelationButton.Click += new System.EventHandler(this.moveUpRelationButton_Click);
            // 
            // moveDownRelationButton
            // 
            this.moveDownRelationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.moveDownRelationButton.Image = ((System.Drawing.Image)(resources.GetObject("moveDownRelationButton.Image")));
            this.moveDownRelationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveDownRelationButton.Name = "moveDownRelationButton";
            this.moveDownRelationButton.Size = new System.Drawing.Size(110, 22);
            this.moveDownRelationButton.Text = "Премести Надолу";
            this.moveDownRelationButton.Click += new System.EventHandler(this.moveDownRelationButton_Click);
            // 
            // splitter4
            // 
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter4.Location = new System.Drawing.Point(0, 593);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(788, 10);
            this.splitter4.TabIndex = 9;
            this.splitter4.TabStop = false;
            // 
            // structuresPanel
            // 
            this.structuresPanel.Controls.Add(this.structuresList);
            this.structuresPanel.Controls.Add(this.structuresToolstrip);
            this.structuresPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.structuresPanel.Location = new System.Drawing.Point(0, 603);
            this.structuresPanel.Name = "structuresPanel";
            this.structuresPanel.Size = new System.Drawing.Size(788, 109);
            this.structuresPanel.TabIndex = 10;
            // 
            // structuresList
            // 
            this.structuresList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12});
            this.structuresList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.structuresList.FullRowSelect = true;
            this.structuresList.HideSelection = false;
            this.structuresList.Location = new System.Drawing.Point(0, 25);
            this.structuresList.Name = "structuresList";
            this.structuresList.Size = new System.Drawing.Size(788, 84);
            this.structuresList.TabIndex = 6;
            this.structuresList.UseCompatibleStateImageBehavior = false;
            this.structuresList.View = System.Windows.Forms.View.Details;
            this.structuresList.SelectedIndexChanged += new System.EventHandler(this.structuresList_SelectedIndexChanged);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Име";
            this.columnHeader11.Width = 167;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Описание";
            this.columnHeader12.Width = 460;
            // 
            // structuresToolstrip
            // 
            this.structuresToolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addStructureButton,
            this.editStructureButton,
            this.deleteStructureButton});
            this.structuresToolstrip.Location = new System.Drawing.Point(0, 0);
            this.structuresToolstrip.Name = "structuresToolstrip";
            this.structuresToolstrip.Size = new System.Drawing.Size(788, 25);
            this.structuresToolstrip.TabIndex = 5;
            this.structuresToolstrip.Text = "toolStrip1";
            // 
            // addStructureButton
            // 
            this.addStructureButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addStructureButton.Image = ((System.Drawing.Image)(resources.GetObject("addStructureButton.Image")));
            this.addStructureButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addStructureButton.Name = "addStructureButton";
            this.addStructureButton.Size = new System.Drawing.Size(111, 22);
            this.addStructureButton.Text = "Добави Структура";
            this.addStructureButton.Click += new System.EventHandler(this.addStructureButton_Click);
            // 
            // editStructureButton
            // 
            this.editStructureButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editStructureButton.Image = ((System.Drawing.Image)(resources.GetObject("editStructureButton.Image")));
            this.editStructureButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editStructureButton.Name = "editStructureButton";
            this.editStructureButton.Size = new System.Drawing.Size(133, 22);
            this.editStructureButton.Text = "Редактирай Структура";
            this.editStructureButton.Click += new System.EventHandler(this.editStructureButton_Click);
            // 
            // deleteStructureButton
            // 
            this.deleteStructureButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteStructureButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteStructureButton.Image")));
            this.deleteStructureButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteStructureButton.Name = "deleteStructureButton";
            this.deleteStructureButton.Size = new System.Drawing.Size(110, 22);
            this.deleteStructureButton.Text = "Изтрий Структура";
            this.deleteStructureButton.Click += new System.EventHandler(this.deleteStructureButton_Click);
            // 
            // EditAnalysisDefinitionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 712);
            this.Controls.Add(this.structuresPanel);
            this.Controls.Add(this.splitter4);
            this.Controls.Add(this.relationsPanel);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.anglesPanel);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.planesPanel);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pointsPanel);
            this.Controls.Add(this.detailsPanel);
            this.Name = "EditAnalysisDefinitionForm";
            this.Text = "EditAnalysisDefinitionForm";
            this.detailsPanel.ResumeLayout(false);
            this.detailsPanel.PerformLayout();
            this.pointsPanel.ResumeLayout(false);
            this.pointsPanel.PerformLayout();
            this.pointsToolstrip.ResumeLayout(false);
            this.pointsToolstrip.PerformLayout();
            this.planesPanel.ResumeLayout(false);
            this.planesPanel.PerformLayout();
            this.planesToolstrip.ResumeLayout(false);
            this.planesToolstrip.PerformLayout();
            this.anglesPanel.ResumeLayout(false);
            this.anglesPanel.PerformLayout();
            this.angleToolstrip.ResumeLayout(false);
            this.angleToolstrip.PerformLayout();
            this.relationsPanel.ResumeLayout(false);
            this.relationsPanel.PerformLayout();
            this.relationsToolstrip.ResumeLayout(false);
            this.relationsToolstrip.PerformLayout();
            this.structuresPanel.ResumeLayout(false);
            this.structuresPanel.PerformLayout();
            this.structuresToolstrip.ResumeLayout(false);
            this.structuresToolstrip.PerformLayout();
            this.ResumeLayout(false);

		}

		public EditAnalysisDefinitionForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Setting this replaces the whole edited object and immediately reloads every field and
		/// list from it.
		/// </summary>
		public OrthoAnalysisBusinessObjects.AnalysisDefinition Definition
		{
			get { return definition; }
			set
			{ 
				definition = value;
				LoadAnalysis(); 
                // The copy button appears only for a definition whose id is zero or negative. For
                // example, a new definition with id 0 shows it, and one with id 5 hides it.
                copyFromButton.Visible = definition.AnalysisDefinitionId <= 0; 
			}
		}

		/// <summary>
		/// Overwrites the name and description boxes and rebuilds all five lists, so any unsaved
		/// text typed into the boxes is lost.
		/// </summary>
		private void LoadAnalysis()
		{
			nameText.Text = definition.Name;
			descriptionText.Text = definition.Description;
			FillPointsList();
			FillPlanesList();
			FillAnglesList();
			FillRelationsList();
			FillStructuresList();
			
		}

		/// <summary>
		/// Clearing the items also drops the selection, so the buttons are reset afterwards from
		/// the now-empty selection.
		/// </summary>
		private void FillPointsList()
		{
			pointList.Items.Clear();
			foreach(OrthoAnalysisBusinessObjects.PointDefinition pointDefinition in definition.PointDefinitions)
			{
				ListViewItem item = new ListViewItem(pointDefinition.Name);
				item.SubItems.Add(pointDefinition.Description);
				item.Tag = pointDefinition;
				pointList.Items.Add(item);
			}
			SetPointButtons();
		}

		private void SetPointButtons()
		{			
			addPointButton.Enabled = true;
			editPointButton.Enabled = pointList.SelectedItems.Count == 1;
			deletePointButton.Enabled = pointList.SelectedItems.Count > 0;
			// The && short-circuits, so Items[0] and Items[Count - 1] are read only when exactly
			// one item is selected. That means the list is non-empty and the indexes are valid.
			// With three items and the first selected, Move Up is disabled and Move Down is
			// enabled.
			moveUpButton.Enabled = pointList.SelectedItems.Count == 1 && (! pointList.Items[ 0 ].Selected);
			moveDownButton.Enabled = pointList.SelectedItems.Count == 1 && (! pointList.Items[ pointList.Items.Count - 1 ].Selected);
		}

		/// <summary>
		/// The subitems are added in column order: name, description, first point, second point.
		/// The point columns show each point definition's ToString text.
		/// </summary>
		private void FillPlanesList()
		{
			planesList.Items.Clear();
			foreach(OrthoAnalysisBusinessObjects.PlaneDefinition planeDefinition in definition.PlaneDefinitions)
			{
				ListViewItem item = new ListViewItem(planeDefinition.Name);
				item.SubItems.Add(planeDefinition.Description);
                item.SubItems.Add(planeDefinition.PointDefinition1.ToString());
                item.SubItems.Add(planeDefinition.PointDefinition2.ToString());
				item.Tag = planeDefinition;
				planesList.Items.Add(item);
			}
			SetPlaneButtons();

		}

		/// <summary>
		/// Edit needs exactly one selected plane. Delete needs at least one, but its handler acts
		/// only on the first.
		/// </summary>
		private void SetPlaneButtons()
		{
			addPlaneButton.Enabled = true;
			editPlaneButton.Enabled = planesList.SelectedItems.Count == 1;
			deletePlaneButton.Enabled = planesList.SelectedItems.Count > 0;
		}

		/// <summary>
		/// The subitem order must match the angle columns: name, description, plane 1, plane 2. The
		/// Tag can be set at any point before the item is added.
		/// </summary>
		private void FillAnglesList()
		{
			angleList.Items.Clear();
			foreach(OrthoAnalysisBusinessObjects.AngleDefinition angle in definition.AngleDefinitions)
			{
				ListViewItem item = new ListViewItem(angle.Name);
				item.SubItems.Add(angle.Description);
				item.Tag = angle;
				item.SubItems.Add(angle.PlaneDefinition1.ToString());
				item.SubItems.Add(angle.PlaneDefinition2.ToString());
				angleList.Items.Add(item);
			}
			SetAngleButtons();
		}

		/// <summary>
		/// The angle move buttons depend only on there being a single selection, not on its
		/// position in the list.
		/// </summary>
		private void SetAngleButtons()
		{
			addAngleButton.Enabled = true;
			editAngleButton.Enabled = angleList.SelectedItems.Count == 1;
			deleteAngleButton.Enabled = angleList.SelectedItems.Count > 0;
            moveUpAngleButton.Enabled = angleList.SelectedItems.Count == 1;
            moveDownAngleButton.Enabled = angleList.SelectedItems.Count == 1;
		}

		private void FillRelationsList()
		{
			relationsList.Items.Clear();
			foreach(OrthoAnalysisBusinessObjects.RelationDefinition relation in definition.RelationDefinitions)
			{
				ListViewItem item = new ListViewItem(relation.Name);
				item.SubItems.Add(relation.Description);
				item.SubItems.Add(relation.PlaneDefinition1.ToString());
				item.SubItems.Add(relation.PlaneDefinition2.ToString());
				item.Tag = relation;
				relationsList.Items.Add(item);
			}
			SetRelationButtons();
		}

		private void SetRelationButtons()
		{
			addRelationButton.Enabled = true;
			editRelationButton.Enabled = relationsList.SelectedItems.Count == 1;
			deleteRelationButton.Enabled = relationsList.SelectedItems.Count > 0;
            moveUpRelationButton.Enabled = relationsList.SelectedItems.Count == 1;
            moveDownRelationButton.Enabled = relationsList.SelectedItems.Count == 1;
		}

		/// <summary>
		/// Setting DialogResult closes the modal form. Edits already applied to the definition
		/// object are not undone here.
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void FillStructuresList()
		{			
			structuresList.Items.Clear();
			foreach(OrthoAnalysisBusinessObjects.StructureDefinition structure in definition.StructureDefinitions)
			{
				ListViewItem item = new ListViewItem(structure.Name);
				item.SubItems.Add(structure.Description);
				item.Tag = structure;
				structuresList.Items.Add(item);
			}
			SetStructuresButtons();

		}

		private void SetStructuresButtons()
		{			
			addStructureButton.Enabled = true;
			editStructureButton.Enabled = structuresList.SelectedItems.Count == 1;
			deleteStructureButton.Enabled = structuresList.SelectedItems.Count > 0;
		}

		/// <summary>
		/// The dialog edits a throwaway PointDefinition. Only its name and description are passed
		/// on, and the definition creates its own point from them.
		/// </summary>
		private void addPointButton_Click(object sender, System.EventArgs e)
		{
			EditPointForm editPointForm = new EditPointForm();
			editPointForm.PointDefinition = new OrthoAnalysisBusinessObjects.PointDefinition();
			if(editPointForm.ShowDialog() == DialogResult.OK)
			{
				definition.AddPointDefinition( editPointForm.PointDefinition.Name, editPointForm.PointDefinition.Description);
				FillPointsList();
			}
		}

		/// <summary>
		/// The dialog gets the list's own object. On OK the list is refilled from the definition to
		/// show whatever the dialog changed.
		/// </summary>
		private void editPointButton_Click(object sender, System.EventArgs e)
		{
			// This local hides the definition field, so the field must be reached as
			// this.definition inside this method.
			OrthoAnalysisBusinessObjects.PointDefinition definition = pointList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.PointDefinition;
			EditPointForm editPointForm = new EditPointForm();
			editPointForm.PointDefinition = definition;
			if(editPointForm.ShowDialog() == DialogResult.OK)
			{
				FillPointsList();
			}
		}

		private void deletePointButton_Click(object sender, System.EventArgs e)
		{
			DeletePointDefinition();
		}

		/// <summary>
		/// Acts only on the first selected point. A point used by planes cannot be removed. A point
		/// blocked for any other reason can still be removed after an OK/Cancel warning. A point
		/// with no block asks a Yes/No question.
		/// </summary>
		private void DeletePointDefinition()
		{
			OrthoAnalysisBusinessObjects.PointDefinition definition = pointList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.PointDefinition;
			OrthoAnalysisBusinessObjects.CannotDeleteDefinitionReason reason;
			// The reason is read only when canDelete is false, which decides between refusal and a
			// warned removal.
			bool canDelete = this.definition.CanDeletePointDefinition(definition, out reason);
			if(! canDelete)
			{
				if(reason == OrthoAnalysisBusinessObjects.CannotDeleteDefinitionReason.PresentInPlanes)
					MessageBox.Show("Не можете да изтриете тази точка тъй като тя участва в равнини", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				else
				{
					if(MessageBox.Show("Тази дефиниция на точка участва в точки от анализи. Тези точки също ще се изтрият?", "MediDent", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
					{
						this.definition.PointDefinitions.Remove(definition);
						FillPointsList();
					}
				}
			}
			else
			{
				if(MessageBox.Show("Сигурни ли сте че искате да изтриете тази точка?", "MediDentAnalysis", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) ==
					DialogResult.Yes) 
				{
					this.definition.PointDefinitions.Remove(definition);
					FillPointsList();
				}
			}
		}

		private void pointList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetPointButtons();
		}

		private void planesList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetPlaneButtons();
		}

		private void angleList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetAngleButtons();
		}

		private void relationsList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetRelationButtons();
		}

		/// <summary>
		/// The checks run in order and stop at the first failure. A definition named "X" with one
		/// point fails the point-count check before planes are checked. The name check compares
		/// only against an empty string, so a name of just spaces passes.
		/// </summary>
		private void saveButton_Click(object sender, System.EventArgs e)
		{
			if(nameText.Text == String.Empty)
			{
				MessageBox.Show("Име е задължително поле", "MediDentAnalysis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if(definition.PointDefinitions.Count < 2)
			{
				MessageBox.Show("Трябва да има дефинирани поне 2 точки", "MediDentAnalysis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if(definition.PlaneDefinitions.Count == 0)
			{
				MessageBox.Show("Трябва да има дефинирана поне 1 равнина", "MediDentAnalysis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// The text fields are copied into the definition only after every check passes, and
			// the dialog closes with OK only after Save returns.
			definition.Name = nameText.Text;
			definition.Description = descriptionText.Text;
			definition.Save();
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Unlike points, the dialog's PlaneDefinition object itself is added to the collection.
		/// The dialog also receives the whole definition.
		/// </summary>
		private void addPlaneButton_Click(object sender, System.EventArgs e)
		{
			EditPlaneForm editPlaneForm = new EditPlaneForm();
			editPlaneForm.AnalysisDefinition = definition;
			editPlaneForm.PlaneDefinition = new OrthoAnalysisBusinessObjects.PlaneDefinition();
			if(editPlaneForm.ShowDialog() == DialogResult.OK)
			{
				definition.PlaneDefinitions.Add( editPlaneForm.PlaneDefinition );
				FillPlanesList();
			}
		}

		private void editPlaneButton_Click(object sender, System.EventArgs e)
		{
			EditPlaneForm editPlaneForm = new EditPlaneForm();
			editPlaneForm.AnalysisDefinition = this.definition;
			editPlaneForm.PlaneDefinition = planesList.SelectedItems[ 0 ].Tag as OrthoAnalysisBusinessObjects.PlaneDefinition;
			if(editPlaneForm.ShowDialog() == DialogResult.OK)
			{
				FillPlanesList();
			}
		}

		private void deletePlaneButton_Click(object sender, System.EventArgs e)
		{
			// A plane that CanDeletePlaneDefinition rejects gets only a message. Otherwise it is
			// removed after a Yes/No confirmation.
			OrthoAnalysisBusinessObjects.PlaneDefinition planeDefinition = planesList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.PlaneDefinition;
			if(! definition.CanDeletePlaneDefinition(planeDefinition))
				MessageBox.Show("Не можете да изтриете тази равнина тъй като тя участва в ъгли или отношения", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			else
			{
				if(MessageBox.Show("Сигурни ли сте че искате да изтриете тази равнина?", "MediDentAnalysis", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) ==
					DialogResult.Yes) 
				{
					this.definition.PlaneDefinitions.Remove(planeDefinition);
					FillPlanesList();
				}
			}
		}

		private void addAngleButton_Click(object sender, System.EventArgs e)
		{
			EditAngleForm editAngleForm = new EditAngleForm();
			editAngleForm.AnalysisDefinition = definition;
			editAngleForm.AngleDefinition = new OrthoAnalysisBusinessObjects.AngleDefinition();
			if(editAngleForm.ShowDialog() == DialogResult.OK)
			{
				// New angles go through AddAngleDefinition rather than a direct collection Add.
				definition.AddAngleDefinition(editAngleForm.AngleDefinition);
				FillAnglesList();
			}
		}

		private void editAngleButton_Click(object sender, System.EventArgs e)
		{
			EditAngleForm editAngleForm = new EditAngleForm();
			editAngleForm.AnalysisDefinition = this.definition;
			editAngleForm.AngleDefinition = angleList.SelectedItems[ 0 ].Tag as OrthoAnalysisBusinessObjects.AngleDefinition;
			if(editAngleForm.ShowDialog() == DialogResult.OK)
			{
				FillAnglesList();
			}
		}

		/// <summary>
		/// Angles are removed without any dependency check. The confirmation is shown first, and
		/// only the first selected angle is removed.
		/// </summary>
		private void deleteAngleButton_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("Сигурни ли сте че искате да изтриете този ъгъл?", "MediDentAnalysis", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) ==
				DialogResult.Yes) 
			{
				OrthoAnalysisBusinessObjects.AngleDefinition angleDefinition = angleList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.AngleDefinition;
				definition.AngleDefinitions.Remove(angleDefinition);
				FillAnglesList();
			}
		}

		private void addRelationButton_Click(object sender, System.EventArgs e)
		{
			EditRelationForm editRelationForm = new EditRelationForm();
			editRelationForm.AnalysisDefinition = definition;
			editRelationForm.RelationDefinition = new OrthoAnalysisBusinessObjects.RelationDefinition();
			if(editRelationForm.ShowDialog() == DialogResult.OK)
			{
				definition.AddRelationDefinition(editRelationForm.RelationDefinition);
				FillRelationsList();
			}
		}

		private void editRelationButton_Click(object sender, System.EventArgs e)
		{
			EditRelationForm editRelationForm = new EditRelationForm();
			editRelationForm.AnalysisDefinition = this.definition;
			editRelationForm.RelationDefinition = relationsList.SelectedItems[ 0 ].Tag as OrthoAnalysisBusinessObjects.RelationDefinition;
			if(editRelationForm.ShowDialog() == DialogResult.OK)
			{
				FillRelationsList();
			}
		}

		/// <summary>
		/// As with angles, relations are removed without a dependency check, and only the first
		/// selected one is removed.
		/// </summary>
		private void deleteRelationButton_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("Сигурни ли сте че искате да изтриете това отношение?", "MediDentAnalysis", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) ==
				DialogResult.Yes) 
			{
				OrthoAnalysisBusinessObjects.RelationDefinition relationDefinition = relationsList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.RelationDefinition;
				definition.RelationDefinitions.Remove(relationDefinition);
				FillRelationsList();
			}
		}

		/// <summary>
		/// After the definition reorders its points, the list is rebuilt, which clears the
		/// selection. The moved point is then reselected so the user can keep moving it.
		/// </summary>
		private void moveUpButton_Click(object sender, System.EventArgs e)
		{
			OrthoAnalysisBusinessObjects.PointDefinition pointDefinition = pointList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.PointDefinition;
			definition.MoveUpPointDefinition(pointDefinition);
			FillPointsList();
			RestorePointItemSelection(pointDefinition); 
		}

		/// <summary>
		/// Finds the item by reference equality on Tag and selects the first match. Selecting it
		/// raises SelectedIndexChanged, which resets the point buttons.
		/// </summary>
		private void RestorePointItemSelection(OrthoAnalysisBusinessObjects.PointDefinition pointDefinition)
		{
			foreach(ListViewItem item in pointList.Items)
			{
				if(item.Tag == pointDefinition)
				{
					item.Selected = true;
					break;
				}
			}
		}

		private void moveDownButton_Click(object sender, System.EventArgs e)
		{
			OrthoAnalysisBusinessObjects.PointDefinition pointDefinition = pointList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.PointDefinition;
			definition.MoveDownPointDefinition(pointDefinition);
			FillPointsList();
			RestorePointItemSelection(pointDefinition); 
		}

		/// <summary>
		/// The new structure object from the dialog is added directly to the collection on OK.
		/// </summary>
		private void addStructureButton_Click(object sender, System.EventArgs e)
		{
			EditStructureForm editStructureForm = new EditStructureForm();
			editStructureForm.StructureDefinition = new OrthoAnalysisBusinessObjects.StructureDefinition();
			if(editStructureForm.ShowDialog() == DialogResult.OK)
			{
				definition.StructureDefinitions.Add(editStructureForm.StructureDefinition);
				FillStructuresList();
			}
		}

		private void editStructureButton_Click(object sender, System.EventArgs e)
		{
			EditStructureForm editStructureForm = new EditStructureForm();
			editStructureForm.StructureDefinition = structuresList.SelectedItems[ 0 ].Tag as OrthoAnalysisBusinessObjects.StructureDefinition;
			if(editStructureForm.ShowDialog() == DialogResult.OK)
			{
				FillStructuresList();
			}
		}

		private void deleteStructureButton_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("Сигурни ли сте че искате да изтриете тази структура?", "MediDentAnalysis", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) ==
				DialogResult.Yes) 
			{
				OrthoAnalysisBusinessObjects.StructureDefinition structureDefinition = structuresList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.StructureDefinition;
				definition.StructureDefinitions.Remove(structureDefinition);
				FillStructuresList();
			}
		}

		private void structuresList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetStructuresButtons();
		}

		/// <summary>
		/// The copy dialog receives the edited definition itself. On OK the whole form is reloaded
		/// from it, replacing the name and description boxes.
		/// </summary>
		private void copyFromButton_Click(object sender, System.EventArgs e)
		{
			CopyAnalysisDefinitionForm copyAnalysisDefinitionForm = new CopyAnalysisDefinitionForm(definition);
			if(copyAnalysisDefinitionForm.ShowDialog() == DialogResult.OK)
			{
				LoadAnalysis();
			}
		}

		/// <summary>
		/// After the reorder and refill, the angle whose Tag is the same object is selected again
		/// so the move buttons stay usable.
		/// </summary>
		private void moveUpAngleButton_Click(object sender, System.EventArgs e)
		{
			OrthoAnalysisBusinessObjects.AngleDefinition angleDefinition = angleList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.AngleDefinition;
			definition.MoveUpAngleDefinition(angleDefinition);
			FillAnglesList();
			angleList.SelectedItems.Clear();

			foreach (ListViewItem item in angleList.Items)
			{
				if(item.Tag == angleDefinition)
				{
					item.Selected = true;
				}
			}
		}

		private void moveDownAngleButton_Click(object sender, System.EventArgs e)
		{
			OrthoAnalysisBusinessObjects.AngleDefinition angleDefinition = angleList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.AngleDefinition;
			definition.MoveDownAngleDefinition(angleDefinition);
			FillAnglesList();
			foreach (ListViewItem item in angleList.Items)
			{
				if(item.Tag == angleDefinition)
				{
					item.Selected = true;
				}
			}
			
		}

		/// <summary>
		/// The relation list is refilled without reselecting the moved relation. Its move and edit
		/// buttons stay disabled until the user selects an item again.
		/// </summary>
		private void moveUpRelationButton_Click(object sender, System.EventArgs e)
		{
			OrthoAnalysisBusinessObjects.RelationDefinition relationDefinition = relationsList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.RelationDefinition;
			definition.MoveUpRelationDefinition(relationDefinition);
			FillRelationsList();
		}

		private void moveDownRelationButton_Click(object sender, System.EventArgs e)
		{
			OrthoAnalysisBusinessObjects.RelationDefinition relationDefinition = relationsList.SelectedItems[0].Tag as OrthoAnalysisBusinessObjects.RelationDefinition;
			definition.MoveDownRelationDefinition(relationDefinition);
			FillRelationsList();
		}
	}
}
