/*
 * A dialog for editing one or more WorktimeItem records together. It fills the eight hour and
 * minute lists, then loads the first item's values into the controls. On OK it writes the same
 * values back into every item. Radio, checkbox and list events recompute which controls are
 * enabled and re-run ValidateInput, which enables OK only when the times are consistent. The
 * constructor's order matters: the lists are filled before values are selected, and the handlers
 * are attached last, so loading the initial values triggers none of the lambdas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BusinessObjects;
using Common;

namespace SelmeNia
{
    public partial class WorktimeItemDetailsForm : Form
    {
        /// <summary>
        /// The caller's array; edits land in each element, and index 0 supplies the initial values,
        /// so an empty array makes BaseItem throw.
        /// </summary>
        private WorktimeItem[] worktimeItems;       

        public WorktimeItemDetailsForm(WorktimeItem[] worktimeItems)
        {
            InitializeComponent();
            this.worktimeItems = worktimeItems;
            // InitFields selects values among the items added here, so this must run first.
            FillTimeLists();
            InitFields();
            // Called explicitly because the handlers below are not attached yet; it sets the OK
            // button state for the loaded values.
            ValidateInput();
            // Only workingDayRadio is hooked: the two radios share a container, so checking either
            // one raises CheckedChanged on this one too.
            workingDayRadio.CheckedChanged += (sender, e) =>
                { 
                    SetControlsState();
                    ValidateInput();
                };
            hasLunchBreakCheck.CheckedChanged += (sender, e) =>
                {
                    SetLunchBreakControlsState();
                    ValidateInput();
                };
            // Every hour and minute list re-validates whenever its selection changes.
            HourLists.Execute(c => c.SelectedIndexChanged += (senter, e) =>
                {
                    ValidateInput();
                });
            MinuteLists.Execute(c => c.SelectedIndexChanged += (senter, e) =>
                {
                    ValidateInput();
                });
        }

        /// <summary>
        /// Returns the same array passed to the constructor, which SubmitFields has updated in
        /// place after OK.
        /// </summary>
        public IEnumerable<WorktimeItem> WorktimeItems
        {
            get { return worktimeItems; }
        }

        /// <summary>
        /// Reads only BaseItem, so any other items that differ are shown with the first item's
        /// values and are overwritten by them on OK.
        /// </summary>
        private void InitFields()
        {
            workTimeForLabel.Text = $"Работно време за {CurrentItemsDayText}";
            workingDayRadio.Checked = BaseItem.IsWorkingDay;
            nonWorkingDayRadio.Checked = !BaseItem.IsWorkingDay;
            hasLunchBreakCheck.Checked = BaseItem.HasLunchBreak;

            startHourList.SetSelectedValue(BaseItem.StartHour);
            startMinuteList.SetSelectedValue(BaseItem.StartMinute);

            endHourList.SetSelectedValue(BaseItem.EndHour);
            endMinuteList.SetSelectedValue(BaseItem.EndMinute);

            lunchBreakStartHourList.SetSelectedValue(BaseItem.LunchBreakStartHour);
            lunchBreakStartMinuteList.SetSelectedValue(BaseItem.LunchBreakStartMinute);

            lunchBreakEndHourList.SetSelectedValue(BaseItem.LunchBreakEndHour);
            lunchBreakEndMinuteList.SetSelectedValue(BaseItem.LunchBreakEndMinute);

            // Set controls state.
            SetControlsState();
        }

        /// <summary>
        /// A non-working day disables every time list and the lunch checkbox; the lunch lists are
        /// then recomputed from both flags.
        /// </summary>
        private void SetControlsState()
        {
            SetAllComboboxesState(workingDayRadio.Checked);
            hasLunchBreakCheck.Enabled = workingDayRadio.Checked;
            SetLunchBreakControlsState();
        }

        private void SetLunchBreakControlsState()
        {
            // The lunch lists are enabled only when the day is working and the lunch break is
            // checked.
            LunchBreakLists.Execute(c => c.Enabled = workingDayRadio.Checked && hasLunchBreakCheck.Checked);
        }

        #region Selected times, etc.

        private int StartWorkHour
        {
            get
            {
                return startHourList.GetSelectedValue<int>();                
            }
        }

        private int StartWorkMinute
        {
            get
            {
                return startMinuteList.GetSelectedValue<int>();
            }
        }

        private int EndWorkHour
        {
            get { return endHourList.GetSelectedValue<int>(); }
        }

        private int EndWorkMinute
        {
            get { return endMinuteList.GetSelectedValue<int>(); }
        }

        private int LunchBreakStartHour
        {
            get { return lunchBreakStartHourList.GetSelectedValue<int>(); }
        }

        private int LunchBreakStartMinute
        {
            get { return lunchBreakStartMinuteList.GetSelectedValue<int>(); }
        }

        private int LunchBreakEndHour
        {
            get { return lunchBreakEndHourList.GetSelectedValue<int>(); }
        }

        private int LunchBreakEndMinute
        {
            get { return lunchBreakEndMinuteList.GetSelectedValue<int>(); }
        } 

        #endregion

        /// <summary>
        /// Times become fractional hours for comparison, e.g. 08:30 → 8 + 30/60 = 8.5.
        /// </summary>
        private double StartTime
        {
            get { return StartWorkHour.ToDouble() + StartWorkMinute.ToDouble() / 60d; }
        }

        private double EndTime
        {
            get { return EndWorkHour.ToDouble() + EndWorkMinute.ToDouble() / 60d; }
        }

        private double BreakStart
        {
            get { return LunchBreakStartHour.ToDouble() + LunchBreakStartMinute.ToDouble() / 60d; }
        }

        private double BreakEnd
        {
            get { return LunchBreakEndHour.ToDouble() + LunchBreakEndMinute.ToDouble() / 60d; }
        }

        /// <summary>
        /// Each check sets or clears its own error icon independently, so errors are reported
        /// simultaneously. The comparisons are strict, so equal start and end times pass. Example:
        /// start 09:00 and end 08:55 give 8.9167 &lt; 9, which flags endHourList and disables OK.
        /// Example: a break of 12:00–13:00 in a 13:00–17:00 day gives BreakStart 12 &lt; 13, which
        /// flags the checkbox.
        /// </summary>
        private void ValidateInput()
        {
            bool isInvalid = false;
            if (workingDayRadio.Checked)
            {
                // Проверка за време за начало и край на работното време.
                if (EndTime < StartTime)
                {
                    validator.SetError(endHourList, "Времето за край не може да е преди времето за начало");
                    isInvalid = true;
                }
                else
                {
                    validator.SetError(endHourList, string.Empty);
                }

                // Проверка за време за начало и край на обедна почивка.
                if (BreakEnd < BreakStart && hasLunchBreakCheck.Checked)
                {
                    validator.SetError(lunchBreakEndHourList, "Времето за край на почивката не може да е преди началото на почивката");
                    isInvalid = true;
                }
                else
                {
                    validator.SetError(lunchBreakEndHourList, string.Empty);
                }

                // Проверка за времето на обедната почивка.
                bool isBreakTimeOutOfWorkTimer = hasLunchBreakCheck.Checked && 
                    (BreakStart < StartTime || BreakStart > EndTime || BreakEnd < StartTime || BreakEnd > EndTime);
                if (isBreakTimeOutOfWorkTimer)
                {
                    validator.SetError(hasLunchBreakCheck, "Времето на обедната почивка е извън работното време");
                    isInvalid = true;
                }
                else
                {
                    validator.SetError(hasLunchBreakCheck, string.Empty);
                }
            }
            else
            {
                // For a non-working day the times are ignored, so every error is removed and OK
                // stays enabled.
                validator.Clear();
            }
            
            okButton.Enabled = !isInvalid;
        }

        /// <summary>
        /// Filters the group's children down to combo boxes, leaving out its labels; the query is
        /// lazy and is re-evaluated on each enumeration.
        /// </summary>
        private IEnumerable<ComboBox> LunchBreakLists
        {
            get
            {
                var comboBoxes = lunchBreakGroup.Controls
                    .Cast<Control>()
                    .Where(c => c is ComboBox)
                    .Select(c => c as ComboBox);
                return comboBoxes;
            }
        }

        private void SetAllComboboxesState(bool isEnabled)
        {
            HourLists.Execute(combo => combo.Enabled = isEnabled);
            MinuteLists.Execute(combo => combo.Enabled = isEnabled);
        }

        private string CurrentItemsDayText
        {
            get
            {
                var sb = new StringBuilder();
                // Joins the day names with ", " and then trims the trailing separator, e.g. two
                // items give "A, B"; an empty array gives an empty string.
                foreach (var item in worktimeItems)
                {
                    sb.Append($"{item.DayName}, ");
                }

                var result = sb.ToString();
                if (result.EndsWith(", "))
                {
                    result = result.Substring(0, result.Length - 2);
                }

                return result;
            }
        }

        private WorktimeItem BaseItem
        {
            get { return worktimeItems[0]; }
        }

        private void FillTimeLists()
        {
            // Each hour list gets 24 entries, 0 to 23.
            for (int hour = 0; hour <= 23; hour++)
            {
                foreach (var hourList in HourLists)
                {
                    hourList.Items.Add(CreateTimeItem(hour));
                }
            }

            // Each minute list gets 12 entries, 0, 5, …, 55, so a minute that is not a multiple of
            // 5 has no matching entry.
            for (int minute = 0; minute <= 55; minute += 5)
            {
                foreach (var minuteList in MinuteLists)
                {
                    minuteList.Items.Add(CreateTimeItem(minute));
                }
            }
        }

        private IEnumerable<ComboBox> HourLists
        {
            get
            {
                // This fixed sequence is used for filling, enabling and event wiring alike.
                yield return startHourList;
                yield return endHourList;
                yield return lunchBreakStartHourList;
                yield return lunchBreakEndHourList;
            }
        }

        private IEnumerable<ComboBox> MinuteLists
        {
            get
            {
                yield return startMinuteList;
                yield return endMinuteList;
                yield return lunchBreakStartMinuteList;
                yield return lunchBreakEndMinuteList;
            }
        }

        private ListBoxItem<int> CreateTimeItem(int hourOrMinute)
        {
            // The display text is zero-padded to two digits (7 → "07"), while the stored value
            // stays the int 7.
            var item = new ListBoxItem<int>(hourOrMinute.ToString().PadLeft(2, '0'), hourOrMinute);
            return item;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes a modal dialog; the items are left untouched on
            // cancel.
            DialogResult = DialogResult.Cancel;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Values are written before DialogResult is set, so the caller sees the updated items
            // once the dialog closes.
            SubmitFields();
            DialogResult = DialogResult.OK;
        }

        private void SubmitFields()
        {
            foreach (var item in worktimeItems)
            {
                SubmitFieldsIntoItem(item);
            }
        }

        /// <summary>
        /// Copies every field, including the lunch break times when HasLunchBreak is false or the
        /// day is non-working, because disabled lists still hold their selections.
        /// </summary>
        private void SubmitFieldsIntoItem(WorktimeItem item)
        {
            item.IsWorkingDay = workingDayRadio.Checked;
            item.HasLunchBreak = hasLunchBreakCheck.Checked;

            item.StartHour = startHourList.GetSelectedValue<int>();
            item.StartMinute = startMinuteList.GetSelectedValue<int>();            

            item.EndHour = endHourList.GetSelectedValue<int>();
            item.EndMinute = endMinuteList.GetSelectedValue<int>();

            item.LunchBreakStartHour = lunchBreakStartHourList.GetSelectedValue<int>();
            item.LunchBreakStartMinute = lunchBreakStartMinuteList.GetSelectedValue<int>();

            item.LunchBreakEndHour = lunchBreakEndHourList.GetSelectedValue<int>();
            item.LunchBreakEndMinute = lunchBreakEndMinuteList.GetSelectedValue<int>();            
        }
    }
}
