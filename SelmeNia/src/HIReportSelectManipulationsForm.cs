/*
 * Lets the user review one dentist's health-insurance manipulations over a date range, choose
 * which to report, and open one or two report windows from them. The constructor loads the list
 * for the given dentist and then fills a check list of other active dentists. Checking some of
 * those and pressing refresh queries appointments for all of them, with rows grouped by dentist.
 * Each row keeps a ManipulationListHelper in its Tag, which the OK handler reads to split checked
 * rows into normal and bad-conditions sets, feed each set into an HIParameter and show the
 * resulting table. Double-clicking a row opens its appointment in a restricted details dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using BusinessObjects;
using System.Text.RegularExpressions;

namespace SelmeNia
{
    public class HIReportSelectManipulationsForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Label dentist1Label;
        private System.Windows.Forms.Label dentistLabel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.ListView manipulationsList;
        private System.Windows.Forms.ColumnHeader dateColumn;
        private System.Windows.Forms.ColumnHeader patientColumn;
        private System.Windows.Forms.ColumnHeader codeColumn;
        private System.Windows.Forms.ColumnHeader manipulationColumn;
        private System.Windows.Forms.ColumnHeader statusColumn;
        private System.Windows.Forms.Panel advancedPanel;
        private System.Windows.Forms.Button advancedButton;
        private System.Windows.Forms.Label advancedExplainLabel;
        private System.Windows.Forms.CheckedListBox dentistCheckList;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.ColumnHeader teethColumn;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button selectNoneButton;
        private System.Windows.Forms.Label selectLabel;
        private System.Windows.Forms.Button selectAllButton;

        /// <summary>
        /// Dentist the report is made for; it always gets the first list group, is left out of the
        /// extra-dentist check list and is passed to HIParameter.
        /// </summary>
        private Dentist dentist;

        /// <summary>
        /// The period bounds are used twice: as inclusive filters on AssignmentDate in the query,
        /// and as DateFrom/DateTo on the report parameter.
        /// </summary>
        private DateTime fromDate { get; set; }
        private DateTime toDate { get; set; }

        public HIReportSelectManipulationsForm(Dentist dentist, DateTime fromDate, DateTime toDate)
        {
            InitializeComponent();
            this.fromDate = fromDate;
            this.toDate = toDate;

            this.dentist = dentist;
            this.dentist1Label.Text = this.dentist.ToString();
            this.advancedExplainLabel.Text = string.Format("Към дейностите на {0} ще бъдат включени и тези на следните стоматолози", this.dentist.ToString());
            // The list is filled before the dentist check list, so at construction nothing is
            // checked and only this dentist's appointments and group appear; extra dentists take
            // effect only through refresh.
            this.FillManipulationsList();
            this.FillDentistList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The manipulation list is added to Controls before the bottom and top panels; WinForms
        /// docks the last-added control first, so the panels claim the edges and the Fill-docked
        /// list takes the space between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.topPanel = new System.Windows.Forms.Panel();
            this.advancedPanel = new System.Windows.Forms.Panel();
            this.selectNoneButton = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.selectLabel = new System.Windows.Forms.Label();
            this.dentistCheckList = new System.Windows.Forms.CheckedListBox();
            this.selectAllButton = new System.Windows.Forms.Button();
            this.advancedExplainLabel = new System.Windows.Forms.Label();
            this.advancedButton = new System.Windows.Forms.Button();
            this.dentist1Label = new System.Windows.Forms.Label();
            this.dentistLabel = new System.Windows.Forms.Label();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.manipulationsList = new System.Windows.Forms.ListView();
            this.dateColumn = new System.Windows.Forms.ColumnHeader();
            this.patientColumn = new System.Windows.Forms.ColumnHeader();
            this.codeColumn = new System.Windows.Forms.ColumnHeader();
            this.manipulationColumn = new System.Windows.Forms.ColumnHeader();
            this.teethColumn = new System.Windows.Forms.ColumnHeader();
            this.statusColumn = new System.Windows.Forms.ColumnHeader();
            this.topPanel.SuspendLayout();
            this.advancedPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.advancedPanel);
            this.topPanel.Controls.Add(this.advancedButton);
            this.topPanel.Controls.Add(this.dentist1Label);
            this.topPanel.Controls.Add(this.dentistLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(584, 83);
            this.topPanel.TabIndex = 0;
            // 
            // advancedPanel
            // 
            this.advancedPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.advancedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.advancedPanel.Controls.Add(this.selectNoneButton);
            this.advancedPanel.Controls.Add(this.refreshButton);
            this.advancedPanel.Controls.Add(this.selectLabel);
            this.advancedPanel.Controls.Add(this.dentistCheckList);
            this.advancedPanel.Controls.Add(this.selectAllButton);
            this.advancedPanel.Controls.Add(this.advancedExplainLabel);
            this.advancedPanel.Location = new System.Drawing.Point(6, 83);
            this.advancedPanel.Name = "advancedPanel";
            this.advancedPanel.Size = new System.Drawing.Size(574, 196);
            this.advancedPanel.TabIndex = 3;
            this.advancedPanel.Visible = false;
            // 
            // selectNoneButton
            // 
            this.selectNoneButton.Location = new System.Drawing.Point(162, 2);
            this.selectNoneButton.Name = "selectNoneButton";
            this.selectNoneButton.Size = new System.Drawing.Size(57, 23);
            this.selectNoneButton.TabIndex = 6;
            this.selectNoneButton.Text = "Нищо";
            this.selectNoneButton.UseVisualStyleBackColor = true;
            this.selectNoneButton.Click += new System.EventHandler(this.selectNoneButton_Click);
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(430, 157);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(133, 34);
            this.refreshButton.TabIndex = 2;
            this.refreshButton.Text = "Обнови списъка с дейностите";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // selectLabel
            // 
            this.selectLabel.AutoSize = true;
            this.selectLabel.Location = new System.Drawing.Point(5, 8);
            this.selectLabel.Name = "selectLabel";
            this.selectLabel.Size = new System.Drawing.Size(88, 13);
            this.selectLabel.TabIndex = 5;
            this.selectLabel.Text = "Селектиране на";
            // 
            // dentistCheckList
            // 
            this.dentistCheckList.CheckOnClick = true;
            this.dentistCheckList.FormattingEnabled = true;
            this.dentistCheckList.Location = new System.Drawing.Point(8, 56);
            this.dentistCheckList.Name = "dentistCheckList";
            this.dentistCheckList.Size = new System.Drawing.Size(556, 94);
            this.dentistCheckList.TabIndex = 1;
            // 
            // selectAllButton
            // 
            this.selectAllButton.Location = new System.Drawing.Point(99, 3);
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(57, 23);
            this.selectAllButton.TabIndex = 4;
            this.selectAllButton.Text = "Всичко";
            this.selectAllButton.UseVisualStyleBackColor = true;
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // advancedExplainLabel
            // 
            this.advancedExplainLabel.AutoSize = true;
            this.advancedExplainLabel.Location = new System.Drawing.Point(5, 39);
            this.advancedExplainLabel.Name = "advancedExplainLabel";
            this.advancedExplainLabel.Size = new System.Drawing.Size(35, 13);
            this.advancedExplainLabel.TabIndex = 0;
            this.advancedExplainLabel.Text = "label1";
            // 
            // advancedButton
            // 
            this.advancedButton.Location = new System.Drawing.Point(7, 38);
            this.advancedButton.Name = "advancedButton";
            this.advancedButton.Size = new System.Drawing.Size(172, 38);
            this.advancedButton.TabIndex = 2;
            this.advancedButton.Text = "Допълнителни настройки >>";
            this.advancedButton.UseVisualStyleBackColor = true;
            this.advancedButton.Click += new System.EventHandler(this.advancedButton_Click);
            // 
            // dentist1Label
            // 
            this.dentist1Label.AutoSize = true;
            this.dentist1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dentist1Label.Location = new System.Drawing.Point(4, 17);
            this.dentist1Label.Name = "dentist1Label";
            this.dentist1Label.Size = new System.Drawing.Size(46, 17);
            this.dentist1Label.TabIndex = 1;
            this.dentist1Label.Text = "label1";
            // 
            // dentistLabel
            // 
            this.dentistLabel.AutoSize = true;
            this.dentistLabel.Location = new System.Drawing.Point(4, 4);
            this.dentistLabel.Name = "dentistLabel";
            this.dentistLabel.Size = new System.Drawing.Size(227, 13);
            this.dentistLabel.TabIndex = 0;
            this.dentistLabel.Text = "Стоматолог, за когото се извършва отчета";
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Controls.Add(this.okButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 488);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(584, 59);
            this.bottomPanel.TabIndex = 1;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(158, 7);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(73, 40);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(7, 7);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(144, 40);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "Генериране на спецификация по НЗОК";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // manipulationsList
            // 
            this.manipulationsList.CheckBoxes = true;
            this.manipulationsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dateColumn,
            this.patientColumn,
            this.codeColumn,
            this.manipulationColumn,
            this.teethColumn,
            this.statusColumn});
            this.manipulationsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.manipulationsList.Location = new System.Drawing.Point(0, 83);
            this.manipulationsList.Name = "manipulationsList";
            this.manipulationsList.Size = new System.Drawing.Size(584, 405);
            this.manipulationsList.TabIndex = 2;
            this.manipulationsList.UseCompatibleStateImageBehavior = false;
            this.manipulationsList.View = System.Windows.Forms.View.Details;
            this.manipulationsList.DoubleClick += new System.EventHandler(this.manipulationsList_DoubleClick);
            // 
            // dateColumn
            // 
            this.dateColumn.Text = "Дата";
            this.dateColumn.Width = 83;
            // 
            // patientColumn
            // 
            this.patientColumn.Text = "Пациент";
            this.patientColumn.Width = 182;
            // 
            // codeColumn
            // 
            this.codeColumn.Text = "Код";
            // 
            // manipulationColumn
            // 
            this.manipulationColumn.Text = "Манипулация";
            this.manipulationColumn.Width = 179;
            // 
            // teethColumn
            // 
            this.teethColumn.Text = "Зъб(и)";
            // 
            // statusColumn
            // 
            this.statusColumn.Text = "Статус";
            this.statusColumn.Width = 77;
            // 
            // HIReportSelectManipulationsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 547);
            this.Controls.Add(this.manipulationsList);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "HIReportSelectManipulationsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Преглед на дейностите, които ще бъдат отчетени";
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.advancedPanel.ResumeLayout(false);
            this.advancedPanel.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FillDentistList()
        {
            // Keeps active dentists for which d != this.dentist, so the report's own dentist does
            // not get a second group.
            foreach (Dentist d in Dentist.GetAllDentists().Where(d => d != this.dentist && d.Active))
            {
                this.dentistCheckList.Items.Add(new ListBoxItem<Dentist>(d.ToString(), d));
            }
        }

        private void FillManipulationsList()
        {
            // Clearing items and groups discards the user's check marks and any red price-mismatch
            // highlighting; rebuilt rows get their default check state again.
            this.manipulationsList.Items.Clear();
            this.manipulationsList.Groups.Clear();
            // Groups must exist before the rows are built, because each row looks up its group by
            // DentistId.
            this.AddDentistGroups();
            var appiontments = this.GetAppointments();

            var AMs = from appointment in appiontments
                      from am in appointment.Manipulations
                      select new { appointment, am };

            // Only manipulations flagged as health insurance and with an id above zero become
            // rows.
            var vsvkAMs = AMs.Where(a => a.am.IsHealthInsurance && a.am.AppointmentManipulationId > 0);

            var manipulations = vsvkAMs.Select(a => new ManipulationListHelper() { AM = a.am, Appointment = a.appointment });

            foreach (var manipulation in manipulations)
            {
                ListViewItem item = new ListViewItem(manipulation.Appointment.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
                if (manipulation.AM.IsBadConditions)
                {
                    item.Text += " (НУ)";
                }
                item.SubItems.Add(manipulation.Appointment.Patient.ToString());
                item.SubItems.Add(manipulation.AM.Manipulation.Code);
                item.SubItems.Add(manipulation.AM.Manipulation.Name);
                item.SubItems.Add(manipulation.AM.Teeth);
                item.SubItems.Add(BusinessObjects.Tools.ToDisplayString(manipulation.Appointment.Status));
                item.ForeColor = BusinessObjects.Tools.GetColor(manipulation.Appointment.Status);
                // Only manipulations of completed appointments start checked; the user can change
                // any of them before generating.
                item.Checked = manipulation.Appointment.Status == AppointmentStatus.Completed;
                item.Group = this.GetGroupByDentistId(manipulation.Appointment.DentistId);
                item.Tag = manipulation;
                this.manipulationsList.Items.Add(item);
            }
        }

        private ListViewGroup GetGroupByDentistId(int dentistId)
        {
            // Single throws unless exactly one group has the dentist's id; this holds because the
            // groups and the query both come from the main dentist plus the same checked items.
            return this.manipulationsList.Groups.Cast<ListViewGroup>().Where(g => ((Dentist)g.Tag).DentistId == dentistId).Single();
        }

        private void AddDentistGroups()
        {
            var group = new ListViewGroup(string.Format("Дейности, извършени от {0}", this.dentist.ToString()));
            group.Tag = this.dentist;
            this.manipulationsList.Groups.Add(group);

            foreach (ListBoxItem<Dentist> dentistItem in this.dentistCheckList.CheckedItems)
            {
                var groupD = new ListViewGroup(string.Format("Дейности, извършени от {0}", dentistItem.Value.ToString()));
                groupD.Tag = dentistItem.Value;
                this.manipulationsList.Groups.Add(groupD);
            }
        }

        private List<Assignment> GetAppointments()
        {
            // The returned list starts with the main dentist's appointments, and the appointments
            // of each checked dentist are appended after them in check-list order.
            var list = GetDentistAppointments(this.dentist.DentistId);
            var assistants = this.dentistCheckList.CheckedItems.Cast<ListBoxItem<Dentist>>().Select(dentistItem => dentistItem.Value);
            foreach (Dentist d in assistants)
            {
                list.AddRange(GetDentistAppointments(d.DentistId));
            }

            return list;
        }

        private List<Assignment> GetDentistAppointments(int dentistId)
        {
            var criteria = new Common.Constraint(new Common.Expression("AssignmentDate", ">=", this.fromDate));
            criteria.AddExpression(new Common.Expression("AssignmentDate", "<=", this.toDate));
            // Besides the inclusive date range, only appointments with an AmbSheetId above zero
            // and belonging to this dentist are returned, ordered by date and hour.
            criteria.AddExpression(new Common.Expression("AmbSheetId", ">", 0));
            criteria.AddExpression(new Common.Expression("DentistId", "=", dentistId));

            return SystemService.ServiceFactory.Instance.SystemService.Find<Assignment>(typeof(Assignment), criteria, "AssignmentDate, AssignmentHour, AssignmentHour");
        }

        private void advancedButton_Click(object sender, EventArgs e)
        {
            this.SwitchAdvancedUIState();
        }

        private void SwitchAdvancedUIState()
        {
            this.advancedPanel.Visible = !this.advancedPanel.Visible;
            // With the designer sizes, a collapsed header is 38 + 38 + 5 = 81 pixels high and an
            // expanded one is 83 + 196 + 2 = 281, enough to show the whole advanced panel.
            int top1 = this.advancedButton.Top + this.advancedButton.Height + 5;
            int top2 = this.advancedPanel.Top + this.advancedPanel.Height + 2;
            this.topPanel.Height = this.advancedPanel.Visible ? top2 : top1;
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            this.FillManipulationsList();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (this.manipulationsList.CheckedItems.Count == 0)
            {
                MessageBox.Show("Не е избрана нито една дейност, която да се включи в спецификацията. Моля селектирайте отметките на дейностите, които искате да отчетете.", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Both reports are tried in turn, so if the checked rows include normal and
            // bad-conditions items, two report windows open.
            this.ShowNormalManipulationsReport();
            this.ShowBadConditionsManipulationsReport();
        }

        private void ShowNormalManipulationsReport()
        {
            if (this.AreThereManipulationsToShow(false))
            {
                this.ShowHIReport(false);
            }
        }

        private void ShowBadConditionsManipulationsReport()
        {
            if (this.AreThereManipulationsToShow(true))
            {
                this.ShowHIReport(true);
            }
        }

        private bool AreThereManipulationsToShow(bool isBadConditions)
        {
            // True when at least one checked row has the requested bad-conditions flag.
            return this.manipulationsList.CheckedItems
                    .Cast<ListViewItem>()
                    .Where(item => ((ManipulationListHelper)item.Tag).AM.IsBadConditions == isBadConditions)
                    .Count() > 0;
        }

        private void ShowHIReport(bool isBadConditions)
        {
            HIParameter p = new HIParameter(this.dentist);
            p.DateFrom = this.fromDate;
            p.DateTo = this.toDate;

            bool priceMismatchFound = false;

            foreach (ListViewItem item in this.manipulationsList.CheckedItems)
            {
                var manipulation = (ManipulationListHelper)item.Tag;
                if (manipulation.AM.IsBadConditions == isBadConditions)
                {
                    // The manipulation code is parsed with Convert.ToInt32, which throws
                    // FormatException for a non-numeric code. When Add returns false, the row is
                    // painted red with a tooltip, and one message box follows the loop.
                    var result = p.Add(Convert.ToInt32(manipulation.AM.Manipulation.Code), manipulation.AM.HIPrice);
                    if (!result)
                    {
                        item.BackColor = Color.Red;
                        item.ToolTipText = "Има несъответствие в цената на тази дейност. Дейността не беше включена в отчета.";
                        priceMismatchFound = true;
                    }
                    else
                    {
                        // A row that is accepted gets its background reset, so red marking from an
                        // earlier generation is cleared.
                        item.BackColor = this.manipulationsList.BackColor;
                    }
                }

            }
            if (priceMismatchFound)
            {
                MessageBox.Show("Има несъответствия в цените на някои от селектираните дейности. Маркираните с червено дейности не са сметнати в отчета. В един отчет не могат да влизат дейности с един и същи код и с различни цени. Моля проверете цените на маркираните в червено дейности.", "MediDent");
            }

            var dataTable = p.GenerateDataTable();
                
            // The report form is shown modelessly, so this form stays usable and can generate
            // again.
            HIReportShowForm form = new HIReportShowForm(dataTable, isBadConditions);
            form.Show();
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            // These select-all and select-none buttons sit in the advanced panel but act on the
            // manipulation rows, not on the dentist check list.
            foreach (ListViewItem item in this.manipulationsList.Items)
            {
                item.Checked = true;
            }
        }

        private void selectNoneButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.manipulationsList.Items)
            {
                item.Checked = false;
            }
        }

        private void manipulationsList_DoubleClick(object sender, EventArgs e)
        {
            if (this.manipulationsList.SelectedItems.Count == 0)
            {
                return;
            }
            // Only the first selected row is opened; the dialog is modal and the list is not
            // reloaded after it closes.
            var item = this.manipulationsList.SelectedItems[0];
            this.ShowAppointmentForm(((ManipulationListHelper)item.Tag).Appointment);
        }

        /// <summary>
        /// Pairs one manipulation with its appointment so a row's Tag can supply the code, price
        /// and bad-conditions flag for the report and the appointment for the details dialog.
        /// </summary>
        class ManipulationListHelper
        {
            public Assignment Appointment { get; set; }
            public AppointmentManipulation AM { get; set; }
        }

        private void ShowAppointmentForm(Assignment assignment)
        {
            var a = new AssignmentDetailsForm(assignment);
            a.CanChangePatient = false;
            a.CanViewPatient = false;
            a.CanDeleteManipulations = false;

            // For appointments dated before today, the date and the dentist are locked too, on top
            // of the patient and manipulation-deletion limits set above.
            if (assignment.Date < DateTime.Today)
            {
                a.CanChangeDate = false;
                a.CanChangeDentist = false;
            }

            a.ShowDialog();
        }
    }
}
