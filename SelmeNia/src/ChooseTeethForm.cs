/*
 * Lets the user pick one or more teeth on a TeethLayout and, via right-click, edit each tooth's
 * status codes. Clicking a tooth toggles it in selectedTeeth and highlights it light blue;
 * GetSelectedTeethString turns that list into comma-separated numbers, the same format the
 * constructor accepts as the initial selection. When a patient is given, adding a tooth by click
 * first warns if its status marks it missing or if the patient's assignments record an extraction
 * on it. Status edits go through toothStatusItem_Click, which toggles a code in the tooth's
 * comma-separated status and, with a patient, saves it through the system service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BusinessObjects;
using SystemService;
using Common;
using Constraint = Common.Constraint;
using System.Globalization;
using System.Linq;

namespace SelmeNia
{
    public partial class ChooseTeethForm : Form
    {
        private Patient patient;
        /// <summary>
        /// Keeps click order, which is the order the numbers appear in GetSelectedTeethString.
        /// </summary>
        private List<TeethLayout.ToothInfo> selectedTeeth = new List<TeethLayout.ToothInfo>();
        private string initialSelection;
        public ChooseTeethForm(Patient patient, string initialSelection)
        {
            InitializeComponent();
            this.patient = patient;
            this.initialSelection = initialSelection;

            // clear selection
            foreach (TeethLayout.ToothInfo tooth in teethLayout.AllTeeth)
            {
                // Light blue marks a selected tooth, so every button is reset before the initial
                // selection is applied.
                tooth.Button.BackColor = SystemColors.Control;
            }

            // With no patient, no statuses are shown, the extraction warnings are skipped and
            // status edits are not saved.
            if (this.patient != null)
            {
                // display status for selected teeth
                teethLayout.DisplayStatus(patient);
                patientLabel.Text = String.Format("Пациент: {0}", patient.ToString());
            }
            else
            {
                patientLabel.Visible = false;
            }
            InitInitialSelection();
        }

        /// <summary>
        /// Parses a list such as "11, 21" by splitting on commas and trimming. A non-numeric entry
        /// makes Convert.ToInt32 throw, and a number with no matching tooth makes Single throw.
        /// These teeth are added without the extraction warnings.
        /// </summary>
        private void InitInitialSelection()
        {
            if (String.IsNullOrEmpty(initialSelection)) return;
            string[] teethNumbers = initialSelection.Split(new char[] { ',' });
            foreach (String toothNumber in teethNumbers)
            {
                string tn = toothNumber.Trim();
                TeethLayout.ToothInfo toothInfo = GetToothInfoByToothNumber(Convert.ToInt32(tn));
                AddSelectedTooth(toothInfo, false);
            }
            RefreshChosenLabelDisplay();
        }

        private TeethLayout.ToothInfo GetToothInfoByToothNumber(int toothNumber)
        {
            // Single throws unless exactly one tooth has the number.
            return teethLayout.AllTeeth
                .Where(tooth => tooth.ToothNumber == toothNumber).Single();
        }

        /// <summary>
        /// Only user clicks pass true; the initial selection is added without asking.
        /// </summary>
        private void AddSelectedTooth(TeethLayout.ToothInfo toothInfo, bool checkForExtracted)
        {
            if (checkForExtracted)
            {
                bool cancelAdd;
                CheckForExtractedTeeth(toothInfo, out cancelAdd);
                if (cancelAdd) return;
            }
                toothInfo.Button.BackColor = System.Drawing.Color.LightBlue;
                selectedTeeth.Add(toothInfo);
        }

        /// <summary>
        /// Runs up to two confirmations in turn: first for a missing-tooth status, then for
        /// recorded extractions. Answering No to either sets cancelAdd so the tooth is not
        /// selected.
        /// </summary>
        private void CheckForExtractedTeeth(TeethLayout.ToothInfo toothInfo, out bool cancelAdd)
        {
            cancelAdd = false;
            if (patient == null) return;

            // Both the Latin and the Cyrillic capital E are tested, since they look the same when
            // typed; the test is Contains on the whole status string.
            if (toothInfo.Status.Contains("E") || toothInfo.Status.Contains("Е"))
            {
                string msg = String.Format("Внимание, статусът на зъб {0} е означен като E (липсващ зъб).\r\n\r\n" +
                    "Наистина ли искате да изберете този зъб?", toothInfo.ToothNumber);
                if (MessageBox.Show(msg, "MediDent", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                    == DialogResult.No)
                {
                    cancelAdd = true;
                    return;
                }
            }

            // Flattens each assignment into one row per manipulation, carrying the assignment
            // along for its date and dentist.
            var scheduledAppointments = from assignment in patient.Assignments.Cast<Assignment>()
                                        from am in assignment.Manipulations
                                        select new { appointment = assignment, am = am };
            // The tooth match is a plain substring test of the tooth number against the
            // manipulation's Teeth text, and only manipulations that IsExtraction accepts count.
            var extractions =
                from a in scheduledAppointments
                where a.am.Teeth != null && a.am.Teeth.Trim().Length > 0
                      && a.am.Teeth.Contains(toothInfo.ToothNumber.ToString())
                      && IsExtraction(a.am.Manipulation)
                select new { 
                    Teeth = a.am.Teeth, 
                    Date = a.appointment.Date,
                    Dentist = a.appointment.Dentist, 
                    Diagnose = a.am.Diagnose, 
                    Manipulation = a.am.Manipulation};
            if (extractions.ToArray().Length > 0)
            {
                StringBuilder msgBuilder = new StringBuilder();
                msgBuilder.Append(
                        String.Format("Внимание, на зъб {0} има записани следните дейности:\r\n\r\n", toothInfo.ToothNumber));
                foreach (var extraction in extractions.ToArray())
                {
                    // Each line lists manipulation, date as dd/MM/yyyy and dentist.
                    msgBuilder.Append( 
                        String.Format("{0}, {1}, {2}\r\n",
                        extraction.Manipulation, extraction.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                        extraction.Dentist));
                }
                msgBuilder.Append("\r\n\r\nНаистина ли искате да изберете този зъб?");
                if (MessageBox.Show(msgBuilder.ToString(), "MediDent",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    cancelAdd = true;
                }
            }
        }

        /// <summary>
        /// Case-insensitive prefix match on the manipulation name against one Latin and two
        /// Cyrillic stems.
        /// </summary>
        private bool IsExtraction(Manipulation manipulation)
        {
            return manipulation.Name.ToLower().StartsWith("extractio")
                || manipulation.Name.ToLower().StartsWith("екстракция")
                || manipulation.Name.ToLower().StartsWith("екстрахиране");
        }

        private void RemoveSelectedTooth(TeethLayout.ToothInfo toothInfo)
        {
            selectedTeeth.Remove(toothInfo);
            toothInfo.Button.BackColor = SystemColors.Control;
        }

        private void teethLayout_ToothClicked(object sender, EventArgs e)
        {
            // TeethLayout raises the event with the ToothInfo as sender, not the button.
            TeethLayout.ToothInfo toothInfo = (TeethLayout.ToothInfo)sender;
            
            if (selectedTeeth.Contains(toothInfo))
            {
                RemoveSelectedTooth(toothInfo);
            }
            else
            {
                AddSelectedTooth(toothInfo, true);
            }
            RefreshChosenLabelDisplay();
        }

        private void RefreshChosenLabelDisplay()
        {
            string chosen = GetSelectedTeethString();
            chosenTeethStaticLabel.Text = String.Format("Избрано: {0}", chosen);
        }

        /// <summary>
        /// Example: teeth 11 then 21 build "11, 21, " and the trailing ", " is cut to give "11,
        /// 21"; an empty selection gives an empty string.
        /// </summary>
        public string GetSelectedTeethString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (TeethLayout.ToothInfo toothInfo in selectedTeeth)
            {
                sb.Append(String.Format("{0}, ", toothInfo.ToothNumber.ToString()));
            }
            string chosen = sb.ToString();
            if (chosen.EndsWith(", "))
            {
                chosen = chosen.Substring(0, chosen.LastIndexOf(", "));
            }
            return chosen;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Builds a context menu of available status codes for the tooth, highlighting codes
        /// already in its status, and shows it at the tooth button.
        /// </summary>
        private void teethLayout_ToothRightClicked(object sender, EventArgs e)
        {
            TeethLayout.ToothInfo toothInfo = (TeethLayout.ToothInfo)sender;

            IEnumerable<Diagnose> diagnoses = LoadDiagnoses(toothInfo.ToothNumber);
            String[] prevStatus = toothInfo.Status.Split(',');
            ContextMenuStrip menu = new ContextMenuStrip();

            foreach (Diagnose diagnose in diagnoses)
            {
                ToolStripItem item = menu.Items.Add(
                    String.Format("{0}, {1}", diagnose.ToothStatusString, diagnose.Name)
                );
                foreach (string status in prevStatus)
                {
                    if (diagnose.ToothStatusString == status.Trim())
                    {
                        item.BackColor = Color.LightBlue;
                    }
                }
                item.Click += new EventHandler(toothStatusItem_Click);
                // The tag carries the tooth and the code so the shared click handler knows what to
                // toggle.
                item.Tag = new object[] {toothInfo, diagnose.ToothStatusString};
                menu.Items.Add(item);
            }

            // The button location is offset by the form's Left and Top to get a screen point for
            // Show.
            Point buttonLoc = teethLayout.GetButtonLocation(toothInfo);
            buttonLoc.X += this.Left;
            buttonLoc.Y += this.Top;

            menu.Show(buttonLoc);

        }

        /// <summary>
        /// Toggles statusSelected in the comma-separated status: a present code is dropped, a
        /// missing one appended.
        /// </summary>
        private void toothStatusItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = (ToolStripItem)sender;
            object[] tags = (object[])item.Tag;
            TeethLayout.ToothInfo toothInfo = (TeethLayout.ToothInfo)tags[0];
            string statusSelected = (string)tags[1];
            // Example: status "O,K" with K chosen gives "O," then "O"; with R chosen gives
            // "O,K,R". An empty status splits into one empty entry, giving ",R", which the
            // leading-comma trim turns into "R".
            string[] prevStatus = toothInfo.Status.Split(',');

            StringBuilder newStatus = new StringBuilder();
            bool toAdd = true;
            foreach (String status in prevStatus)
            {
                if (status.Trim() == statusSelected)
                {
                    toAdd = false;
                }
                else
                {
                    newStatus.Append(status.Trim());
                    newStatus.Append(",");
                }
            }

            if (toAdd)
            {
                newStatus.Append(statusSelected);
            }

            string strNewStatus = newStatus.ToString();
            if (strNewStatus.StartsWith(","))
            {
                strNewStatus = strNewStatus.Substring(1);
            }
            if (strNewStatus.EndsWith(","))
            {
                strNewStatus = strNewStatus.Substring(0, strNewStatus.Length - 1);
            }

            toothInfo.Status = strNewStatus;
            // Without a patient the change lives only on the ToothInfo and is not saved.
            if (patient == null) return;

            // The first edit of a tooth creates its persistent record and adds it to the patient's
            // TeethStatus collection.
            if (toothInfo.PersistentToothStatus == null)
            {
                toothInfo.PersistentToothStatus = new ToothStatus()
                {
                    PatientId = patient.PatientId,
                    ToothId = toothInfo.ToothNumber,
                    StatusText = toothInfo.Status
                };

                patient.TeethStatus.Add(toothInfo.PersistentToothStatus);
            }

            // A StatusId of zero or less means the record has not been stored yet, so Add is
            // called and the returned id kept; later edits update the row matched by StatusId.
            if (toothInfo.PersistentToothStatus.StatusId <= 0)
            {
                toothInfo.PersistentToothStatus.StatusId =
                    ServiceFactory.Instance.SystemService.Add(toothInfo.PersistentToothStatus);
            }
            else
            {
                ServiceFactory.Instance.SystemService.Update(toothInfo.PersistentToothStatus,
                    new Constraint(new Expression("StatusId", "=", toothInfo.PersistentToothStatus.StatusId)));
            }
        }

        /// <summary>
        /// The fixed codes come first, then every cached diagnose that is not deleted and has a
        /// status code.
        /// </summary>
        private IEnumerable<Diagnose> LoadDiagnoses(int toothId)
        {
            List<Diagnose> result = new List<Diagnose>();

            foreach (var specialStatus in GetFixedConditions(toothId))
            {
                result.Add(specialStatus);
            }

            var query = from d in SmallCacheHolder.Instance.FindAll<Diagnose>()
                        where !d.Deleted && !String.IsNullOrEmpty(d.ToothStatusString)
                        select d;
            foreach (Diagnose d in query)
            {
                result.Add(d);
            }

            return result;         
        }

        /// <summary>
        /// Five codes are always offered; "*" is added only for tooth numbers of 50 or more.
        /// </summary>
        private IEnumerable<Diagnose> GetFixedConditions(int toothId)
        {
            yield return new Diagnose() { ToothStatusString = "R", Name = "Корен" };
            yield return new Diagnose() { ToothStatusString = "O", Name = "Обтурация" };
            yield return new Diagnose() { ToothStatusString = "E", Name = "Липсващ зъб" };
            yield return new Diagnose() { ToothStatusString = "K", Name = "Корона" };
            yield return new Diagnose() { ToothStatusString = "X", Name = "Изкуствен зъб" };
            if (toothId >= 50)
            {
                yield return new Diagnose() { ToothStatusString = "*", Name = "Наличен временен зъб" };
            }
        }
    }
}
