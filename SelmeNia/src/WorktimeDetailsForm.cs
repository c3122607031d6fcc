/*
 * Lets the user view and edit a dentist's working time as a list of day rows, choosing between a
 * day-of-week schedule and an odd/even-date schedule with chosen rest days. The constructor first
 * clones the dentist's current Worktime, then fills the list from Worktime.Items and sets the
 * radios and rest-day checkboxes from it. All edits act on dentist.Worktime directly: switching
 * the schedule type replaces it with a fresh object, and the item editor changes the WorktimeItem
 * objects stored in the row Tags. OK writes the rest-day string back, while Cancel or any close
 * without OK puts the clone back.
 */
using BusinessObjects;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SelmeNia
{
    /// <summary>
    /// Represents the form for displaying 
    /// the working time of a given <see cref="BusinessObjects.Dentist">Dentist</see>
    /// </summary>
    public partial class WorktimeDetailsForm : Form
    {
        private Dentist dentist;
        private Worktime originalWorktime;

        /// <summary>
        /// Initializes a new instance of WorktimeDetailsForm class
        /// </summary>
        /// <param name="dentist">The dentist which worktime will be displayed</param>
        public WorktimeDetailsForm(Dentist dentist)
        {
            this.InitializeComponent();
            this.dentist = dentist;
            // The clone must be taken before anything changes dentist.Worktime, because every
            // later edit changes it in place and this copy is the only way back.
            this.originalWorktime = dentist.Worktime.CreateClone();
            this.worktimeOfLabel.Text = string.Format("Работно време на {0}", 
                this.dentist.ToString());
            this.FillList();

            // These assignments run before the CheckedChanged handler is attached below, so
            // setting the radios here does not replace the loaded worktime with an empty one.
            this.dayOfWeekRadio.Checked = dentist.Worktime.WorkTimeType == WorktimeType.DaysOfWeek;
            this.oddEvenDaysRadio.Checked = dentist.Worktime.WorkTimeType == WorktimeType.OddEven;

            this.restDayPanel.Visible = oddEvenDaysRadio.Checked;
            // The setter returns early on a null or empty string, leaving every rest-day box
            // unchecked as in the designer.
            this.RestDayString = dentist.Worktime.RestDayString;

            // CheckedChanged on this radio fires whenever the user switches between the two radios
            // in the panel, so one handler covers both directions.
            this.dayOfWeekRadio.CheckedChanged+=new EventHandler(dayOfWeekRadio_CheckedChanged);
            this.FormClosing += new FormClosingEventHandler(RestoreWorktimeOnClose);
            this.SetEditWorktimeItemsButtonState();
        }

        private void FillList()
        {
            this.itemsList.Items.Clear();
            foreach (var item in this.dentist.Worktime.Items)
            {
                this.AddItemToList(item);
            }
        }

        private void AddItemToList(WorktimeItem item)
        {
            var listItem = new ListViewItem(item.DayName);
            listItem.Tag = item;
            SetListItemSubitems(item, listItem);
            this.itemsList.Items.Add(listItem);
        }

        /// <summary>
        /// Appends the six column values after the day text, in column order, so a row being
        /// refreshed must have its old subitems removed first, as the edit handler does.
        /// </summary>
        private static void SetListItemSubitems(WorktimeItem item, ListViewItem listItem)
        {
            listItem.SubItems.Add(item.IsWorkingDay ? "Да" : "Не");
            listItem.SubItems.Add(item.FormattedStart);
            listItem.SubItems.Add(item.FormattedEnd);
            // A non-working day always shows "Не" for lunch break, whatever HasLunchBreak holds.
            listItem.SubItems.Add(item.IsWorkingDay && item.HasLunchBreak ? "Да" : "Не");
            listItem.SubItems.Add(item.FormattedLunchStart);
            listItem.SubItems.Add(item.FormattedLunchEnd);
            if (!item.IsWorkingDay)
            {
                listItem.BackColor = System.Drawing.Color.Yellow;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.dentist.Worktime = this.originalWorktime;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles closing by the title bar or Escape as well; after Cancel it assigns the same
        /// clone a second time, which changes nothing.
        /// </summary>
        private void RestoreWorktimeOnClose(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                this.dentist.Worktime = this.originalWorktime;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.dentist.Worktime.RestDayString = this.RestDayString;
            this.DialogResult = DialogResult.OK;
        }

        private void dayOfWeekRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Each switch throws away the current items and starts from a new default Worktime or
            // WorktimeOddEven, so earlier edits of the other type are lost.
            this.dentist.Worktime = this.CreateNewWorktime();
            this.restDayPanel.Visible = oddEvenDaysRadio.Checked;
            this.FillList();
        }

        private Worktime CreateNewWorktime()
        {
            if (this.dayOfWeekRadio.Checked)
            {
                return new Worktime();
            }
            else
            {
                return new WorktimeOddEven();
            }
        }

        /// <summary>
        /// Rest days as comma-separated checkbox Tag numbers. The getter reads boxes in Controls
        /// order, which the designer fills from Sunday to Monday, so Monday and Friday checked
        /// gives "5,1". It returns an empty string when the day-of-week schedule is chosen.
        /// </summary>
        private string RestDayString
        {
            get
            {
                if (!this.oddEvenDaysRadio.Checked)
                    return string.Empty;

                var restString = new StringBuilder();

                var checkedDays = this.restDayPanel.Controls.Cast<Control>()
                    .Where(c => c is CheckBox && ((CheckBox)c).Checked)
                    .Select(c => Convert.ToInt32(c.Tag));

                foreach(var dayNumber in checkedDays)
                {
                    restString.Append(string.Format("{0},", dayNumber.ToString()));
                }
                
                var str = restString.ToString();

                if (str.EndsWith(","))
                {
                    str = str.Substring(0, str.Length - 1);
                }

                return str;
            }
            set
            {
                // A null or empty value leaves the current checks untouched rather than clearing
                // them.
                if(string.IsNullOrEmpty(value))
                    return;

                this.UncheckAllRestDayCheckboxes();

                var restDays = value.Split(',');

                foreach(var restDay in restDays)
                {
                    // A part that is not a number makes Convert.ToInt32 throw; a number with no
                    // matching Tag, such as "9", is skipped.
                    var dayNumber = Convert.ToInt32(restDay);
                    var checkBox = this.restDayPanel.Controls.Cast<Control>()
                        .Where(c => c is CheckBox && Convert.ToInt32(c.Tag) == dayNumber)
                        .Select(c => c as CheckBox)
                        .FirstOrDefault();

                    if (checkBox != null)
                    {
                        checkBox.Checked = true;
                    }
                }
            }
        }

        private void UncheckAllRestDayCheckboxes()
        {
            foreach (var control in this.restDayPanel.Controls)
            {
                var par = control as CheckBox;
                if (par != null)
                {
                    par.Checked = false;
                }
            }
        }

        private void itemsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetEditWorktimeItemsButtonState();
        }

        /// <summary>
        /// Called from the constructor and on each selection change, so the button is enabled only
        /// while at least one row is selected.
        /// </summary>
        private void SetEditWorktimeItemsButtonState()
        {
            this.editWorktimeItemsButton.Enabled = this.itemsList.SelectedItems.Count > 0;
        }

        private void editWorktimeItemsButton_Click(object sender, EventArgs e)
        {
            var selectedWorktimeItems = this.itemsList.SelectedItems.Cast<ListViewItem>()
                .Select(item => item.Tag as WorktimeItem)
                .ToArray();

            var editForm = new WorktimeItemDetailsForm(selectedWorktimeItems);
            
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                foreach (var item in editForm.WorktimeItems)
                { 
                    // Rows are matched to edited items by reference through Tag, so First() throws
                    // if the editor returns an object that is not in the list.
                    var listItem = this.itemsList.Items.Cast<ListViewItem>()
                        .Where(i => i.Tag == item).First();
                    listItem.SubItems.Clear();
                    listItem.Text = item.DayName;
                    SetListItemSubitems(item, listItem);
                }
            }
        }
    }
}
