/*
 * Lists a patient's health insurance manipulations in a details ListView, newest first, grouped by
 * year, and paints yellow the rows that fall in the month and year of highLightDate. The
 * constructor and the HighLightDate setter both refresh the legend text and rebuild the list. Each
 * row's Tag holds its appointment, date and appointment manipulation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Linq;
using Common;
using BusinessObjects;

namespace SelmeNia
{
	/// <summary>
	/// Summary description for HealthInsuranceHistoryForm.
	/// </summary>
	public class HealthInsuranceHistoryForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.ListView hiManipulationsList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Label legendLabel;
		private System.Windows.Forms.Panel yellowPanel;
		private System.Windows.Forms.ColumnHeader columnHeader5;

		private Patient patient = null;
		/// <summary>
		/// Only its Month and Year are used, both for the legend text and for highlighting.
		/// </summary>
		private DateTime highLightDate;

		#region Disposal and Ctor

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.legendLabel = new System.Windows.Forms.Label();
			this.yellowPanel = new System.Windows.Forms.Panel();
			this.hiManipulationsList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.bottomPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this.legendLabel);
			this.bottomPanel.Controls.Add(this.yellowPanel);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 132);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(575, 22);
			this.bottomPanel.TabIndex = 0;
			// 
			// legendLabel
			// 
			this.legendLabel.AutoSize = true;
			this.legendLabel.Location = new System.Drawing.Point(46, 5);
			this.legendLabel.Name = "legendLabel";
			this.legendLabel.Size = new System.Drawing.Size(49, 13);
			this.legendLabel.TabIndex = 1;
			this.legendLabel.Text = "С жълто";
			// 
			// yellowPanel
			// 
			this.yellowPanel.BackColor = System.Drawing.Color.Yellow;
			this.yellowPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.yellowPanel.Location = new System.Drawing.Point(12, 3);
			this.yellowPanel.Name = "yellowPanel";
			this.yellowPanel.Size = new System.Drawing.Size(27, 17);
			this.yellowPanel.TabIndex = 0;
			// 
			// hiManipulationsList
			// 
			this.hiManipulationsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
			this.hiManipulationsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hiManipulationsList.Location = new System.Drawing.Point(0, 0);
			this.hiManipulationsList.Name = "hiManipulationsList";
			this.hiManipulationsList.Size = new System.Drawing.Size(575, 132);
			this.hiManipulationsList.TabIndex = 1;
			this.hiManipulationsList.UseCompatibleStateImageBehavior = false;
			this.hiManipulationsList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата";
			this.columnHeader1.Width = 80;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Лекар по дентална медицина";
			this.columnHeader2.Width = 162;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Код";
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Манпулация";
			this.columnHeader4.Width = 164;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Зъб (зъби)";
			this.columnHeader5.Width = 72;
			// 
			// HealthInsuranceHistoryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(575, 154);
			this.Controls.Add(this.hiManipulationsList);
			this.Controls.Add(this.bottomPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "HealthInsuranceHistoryForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "История на дейностите, извършени по НЗОК";
			this.TopMost = true;
			this.bottomPanel.ResumeLayout(false);
			this.bottomPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		public HealthInsuranceHistoryForm(Patient patient, DateTime highlightDate)
		{
			InitializeComponent();

			this.patient = patient;
			this.highLightDate = highlightDate;

			SetLegendLabelText();
			FillHealthInsuranceList();
		}

		#endregion

		#region Window management & worker methods

		private void SetLegendLabelText()
		{
			// The month is padded to two digits, so month 3 is shown as "03".
			legendLabel.Text = String.Format("С жълто са означени дейностите, извършени през {0} {1}", 
				highLightDate.Month.ToString().PadLeft(2, '0'),
				highLightDate.Year);
		}

		public DateTime HighLightDate
		{
			get
			{
				return highLightDate;
			}
			set
			{
				highLightDate = value;
				// Setting the property rebuilds the legend and the whole list, so a new month
				// takes effect at once.
				SetLegendLabelText();
				FillHealthInsuranceList();
			}
		}

		#endregion

		#region NZOK logic & Fill Health Insurance List

		private void FillHealthInsuranceList()
		{
			hiManipulationsList.Items.Clear();

			// Load all manipulations for lookup
			Manipulation.GetManipulations(true);

			// Only health insurance manipulations with a positive id are kept. Dates are sorted
			// newest first, but within one date the earlier hour and minute come first.
			var nhifManipulations = from appointment in patient.Assignments.Cast<Assignment>()
									from am in appointment.Manipulations
									where am.IsHealthInsurance && am.AppointmentManipulationId > 0
									orderby appointment.Date descending, appointment.Hour, appointment.Minute
									select new
									{
										appointment.Date,
										appointment.Hour,
										appointment.Minute,
										DateTimeString = string.Format("{0}, {1}", appointment.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), WorktimeItem.FormatTime(appointment.Hour, appointment.Minute)),
										appointment.Dentist,
										Manipulation = Manipulation.FindById(am.ManipulationId),
										am.Price,
										am.HIPrice,
										am.Teeth,
										Appointment = appointment,
										AppointmentManipulation = am
									};

			// Starting at int.MaxValue makes the first row always open a group. Because dates
			// descend, the year can only fall, so a year of Y, Y, then Y-2 gives exactly two
			// groups, Y and Y-2.
			int currentYear = int.MaxValue;
			ListViewGroup currentGroup = null;

			nhifManipulations.Execute(
				m => {
						 if (m.Date.Year < currentYear)
						 {
							 currentYear = m.Date.Year;
							 currentGroup = CreateGroup(currentYear);
						 }
						 ListViewItem item = new ListViewItem(m.DateTimeString);
						 // The Tag holds the appointment and manipulation behind each row, so code
						 // that reads the selected item can reach the underlying data.
						 item.Tag = new PatientFileForm.HealthInsuranceManipulationInfo() 
										{ 
											Appointment = m.Appointment, 
											Date = m.Date,
											AppointmentManipulation = m.AppointmentManipulation 
										};
						 // A row is highlighted only when both its year and its month equal those
						 // of highLightDate.
						 if (m.Date.Year == highLightDate.Year)
						 {
							 if (m.Date.Month == highLightDate.Month)
							 {
								 item.BackColor = System.Drawing.Color.Yellow;
							 }
						 } 
						 item.SubItems.Add(m.Dentist.ToString());
						 item.SubItems.Add(m.Manipulation.Code);
						 item.SubItems.Add(m.Manipulation.Name);
						 item.SubItems.Add(m.Teeth);
						 // The text colour follows the appointment's status, while the back colour
						 // marks the highlighted month.
						 item.ForeColor = Tools.GetColor(m.Appointment.Status);
						 item.Group = currentGroup;
						 hiManipulationsList.Items.Add(item);
					 });
		}

		private ListViewGroup CreateGroup(int currentYear)
		{
			// The year string is used both as the group key and as its header text.
			return this.hiManipulationsList.Groups.Add(currentYear.ToString(), currentYear.ToString());
		}
		#endregion
	}
}
