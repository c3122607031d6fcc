/*
 * Lets the user pick a tooth's status codes from a checklist, or hands the status over to a
 * free-text dialog. The list holds fixed codes followed by cached diagnoses, each shown as "code,
 * name". The tooth's current comma-separated status checks the matching entries. On OK the checked
 * codes are joined back into that format and written both to the tooth info and to
 * ToothStatusString. A status that checks nothing opens the free-text dialog as soon as the form
 * loads.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using BusinessObjects;
using System.Linq;
using System.Text;

namespace SelmeNia
{
    public partial class ToothStateSelectForm : Form
    {
        private TeethLayout.ToothInfo toothInfo;

        public ToothStateSelectForm(TeethLayout.ToothInfo toothInfo)
        {
            InitializeComponent();

            this.toothInfo = toothInfo;

            toothLabel.Text = toothInfo.ToothNumber.ToString();

            // The list must be filled before InitChecks runs, because InitChecks looks up items by
            // code.
            LoadDiagnoses();

            InitChecks();
        }

        void InitChecks()
        {
            if (String.IsNullOrEmpty(toothInfo.Status))
                return;

            // For example, "R, K" splits into "R" and " K". Each piece is trimmed before lookup,
            // and codes with no list entry are ignored.
            String[] statuses = toothInfo.Status.Split(new char[] { ',' });

            foreach (String status in statuses)
            {
                if (String.IsNullOrEmpty(status))
                    continue;

                String letter = status.Trim();

                int index = GetDiagnoseIndexByLetter(letter);

                if (index != -1)
                {
                    diagnosesList.SetItemChecked(index, true);
                }
            }
        }

        /// <summary>
        /// Compares the whole code exactly and returns the index of the first entry that has it, or
        /// -1. With duplicate codes, only the earlier entry gets checked.
        /// </summary>
        int GetDiagnoseIndexByLetter(String s)
        {
            foreach (ListBoxItem<Diagnose> item in diagnosesList.Items)
            {
                if (item.Value.ToothStatusString == s)
                    return diagnosesList.Items.IndexOf(item);
            }

            return -1;
        }

        /// <summary>
        /// Set only by the OK button. It stays null when the dialog closes through Cancel or
        /// through the free-text dialog.
        /// </summary>
        public String ToothStatusString
        {
            get;
            private set;
        }

        void LoadDiagnoses()
        {
            diagnosesList.Items.Clear();

            String format = "{0}, {1}";

            foreach (Diagnose d in GetFixedConditions())
            {
                diagnosesList.Items.Add(
                    new ListBoxItem<Diagnose>(
                    String.Format(format, d.ToothStatusString, d.Name), d));
            }

            // Deleted diagnoses and those without a code are left out, because the code is what
            // the status string stores.
            Func<Diagnose, bool> pw = d => (!d.Deleted && !String.IsNullOrEmpty(d.ToothStatusString));

            var diagnoses = SmallCacheHolder.Instance.FindAll<Diagnose>()
                            .Where(pw);

            foreach (Diagnose d in diagnoses)
            {
                diagnosesList.Items.Add(new ListBoxItem<Diagnose>(
                    String.Format(format, d.ToothStatusString, d.Name), d));
            }
        }

        IEnumerable<Diagnose> GetFixedConditions()
        {
            yield return new Diagnose() { ToothStatusString = "R", Name = "Корен" };
            yield return new Diagnose() { ToothStatusString = "O", Name = "Обтурация" };
            yield return new Diagnose() { ToothStatusString = "E", Name = "Липсващ зъб" };
            yield return new Diagnose() { ToothStatusString = "K", Name = "Корона" };
            yield return new Diagnose() { ToothStatusString = "X", Name = "Изкуствен зъб" };
            // The code for a present temporary tooth is offered only for tooth numbers of 50 and
            // above.
            if (toothInfo.ToothNumber >= 50)
                yield return new Diagnose() { ToothStatusString = "*", Name = "Наличен временен зъб" };
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            foreach (ListBoxItem<Diagnose> item in diagnosesList.CheckedItems)
            {
                // Each code gets a trailing separator, so checking R and K builds "R, K, ", and
                // the last ", " is cut below to leave "R, K".
                sb.Append(String.Format("{0}, ", item.Value.ToothStatusString));
            }

            String result = sb.ToString();

            if (result.EndsWith(", "))
            {
                result = result.Substring(0, result.LastIndexOf(", "));
            }

            ToothStatusString = result;
            // With nothing checked the result is an empty string, which clears the tooth's status.
            toothInfo.Status = result;
            DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void freeTextButton_Click(object sender, EventArgs e)
        {
            LaunchFreeTextForm();
        }

        void LaunchFreeTextForm()
        {
            // The free-text dialog receives the same toothInfo. This form takes over its OK result
            // and closes without setting ToothStatusString.
            ToothStateDetailsForm form = new ToothStateDetailsForm(toothInfo);

            if (form.ShowDialog() == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void diagnosesList_ItemCheck(object sender, ItemCheckEventArgs e)
        {

        }

        private void ToothStateSelectForm_Load(object sender, EventArgs e)
        {
            // A status with no matching codes is treated as free text and opened directly. This
            // dialog then closes with the free-text dialog's OK, or else with Cancel.
            if (!String.IsNullOrEmpty(toothInfo.Status) && diagnosesList.CheckedItems.Count == 0)
            {
                LaunchFreeTextForm();

                if (DialogResult != DialogResult.OK)
                {
                    DialogResult = DialogResult.Cancel;
                }
            }
        }
    }
}
