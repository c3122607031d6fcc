/*
 * Builds a dental chart of 52 teeth, each a button over a read-only status text box, and passes
 * the clicked tooth's ToothInfo to listeners as the event sender. Construction creates a ToothInfo
 * for each tooth, then its button and text box, which find that record by number and link to it
 * through Tag. DisplayStatus binds a patient and copies each status record's text into the
 * matching tooth. After that, HideMissingTeeth and the highlight link work on the same patient:
 * the link turns the buttons of treated teeth red and gives them tooltips built from the patient's
 * assignments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;

namespace SelmeNia
{
    public partial class TeethLayout : UserControl
    {
        #region Construction and user interface

        public TeethLayout() {
            // The quadrant panels are created here, and BuildUI adds buttons and text boxes to
            // them, so this call must come first.
            InitializeComponent();
            BuildUI();
        }

        private void BuildUI() {
            // 32 permanent teeth (4 quadrants of 8) plus 20 temporary teeth (4 quadrants of 5)
            // make up the 52 entries the teeth list is sized for.
            CreatePermanentTeethButtons();
            CreateTemporaryTeethButtons();
        }

        #endregion

        #region Event handling

        public event EventHandler ToothClicked;

        public event EventHandler ToothRightClicked;

        #endregion

        /// <summary>
        /// Holds every tooth; GetToothInfo uses Single on this list, so each tooth number must
        /// appear exactly once.
        /// </summary>
        private List<ToothInfo> teeth = new List<ToothInfo>(52);
        private Patient patient;
        private bool isTreatmentOn;

        /// <summary>
        /// Displays the dental status of the teeth according to the status data
        /// in <paramref name="patient"/>.
        /// </summary>
        public void DisplayStatus(Patient patient) {
            // The highlight link reads this patient, which is why the link is only shown from here
            // on.
            this.patient = patient;
            highLightTeethLink.Visible = true;
            foreach(var status in patient.TeethStatus) {
                var toothInfo = GetToothInfo(status.ToothId);
                // Detaching the previous status record first keeps the Status setter from writing
                // the new text into the record of an earlier patient; the new record is attached
                // after the text is set. A ToothId not among the 52 numbers makes GetToothInfo
                // throw InvalidOperationException.
                toothInfo.PersistentToothStatus = null;
                toothInfo.Status = status.StatusText;
                toothInfo.PersistentToothStatus = status;
            }
        }

        /// <summary>
        /// Does nothing until DisplayStatus has bound a patient; it disables every button whose
        /// status text is "E".
        /// </summary>
        public void HideMissingTeeth() {
            if (patient == null)
                return;
            var missingTeeth = teeth.Where(t => t.Status == "E");
            foreach(var tooth in missingTeeth) {
                tooth.Button.Enabled = false;
            }                
        }

        /// <summary>
        /// Links one tooth number to its button, its text box and, once a patient is shown, its
        /// stored status record.
        /// </summary>
        public class ToothInfo
        {
            public int ToothNumber { get; set; }

            public Button Button { get; set; }

            public TextBox TextBox { get; set; }

            /// <summary>
            /// The text box is the only store for the status; the setter also copies the text into
            /// the attached status record so edits reach the patient data.
            /// </summary>
            public string Status {
                get { return TextBox.Text; }
                set {
                    TextBox.Text = value;
                    if (PersistentToothStatus != null)
                        PersistentToothStatus.StatusText = value;
                }
            }

            public ToothStatus PersistentToothStatus { get; set; }
        }

        public IEnumerable<ToothInfo> AllTeeth { get { return teeth.AsEnumerable(); } }

        /// <summary>
        /// Adds the button's offset inside its panel to the panel's offset, which gives the
        /// button's position in this control's coordinates, because each panel is a direct child of
        /// the control. Throws InvalidCastException if the button's parent is not a
        /// FlowLayoutPanel.
        /// </summary>
        public Point GetButtonLocation(ToothInfo tooth) {
            var button = tooth.Button;
            var parent = (FlowLayoutPanel)button.Parent;
            var x = parent.Left + button.Left;
            var y = parent.Top + button.Top;
            return new Point(x, y);
        }

        #region Button and text field creation

        private void CreateTemporaryTeethButtons() {
            // Quadrants 5 to 8 get teeth 1 to 5 only.
            for (var i = 1; i <= 5; i++) {
                CreateTooth(5, i);
                CreateButton(5, i);
                CreateTextBox(5, i);

                CreateTooth(6, i);
                CreateButton(6, i);
                CreateTextBox(6, i);

                CreateTooth(7, i);
                CreateButton(7, i);
                CreateTextBox(7, i);

                CreateTooth(8, i);
                CreateButton(8, i);
                CreateTextBox(8, i);
            }
        }

        private void CreatePermanentTeethButtons() {
            for (var i = 1; i <= 8; i++) {
                CreateTooth(1, i);
                CreateButton(1, i);
                CreateTextBox(1, i);

                CreateTooth(2, i);
                CreateButton(2, i);
                CreateTextBox(2, i);

                CreateTooth(3, i);
                CreateButton(3, i);
                CreateTextBox(3, i);

                CreateTooth(4, i);
                CreateButton(4, i);
                CreateTextBox(4, i);
            }
        }

        private ToothInfo CreateTooth(int quadrant, int toothNumber) {
            // Quadrant and position are joined into a two-digit number, e.g. quadrant 3, tooth 7
            // gives 37.
            var tooth = new ToothInfo { ToothNumber = quadrant * 10 + toothNumber };
            teeth.Add(tooth);
            return tooth;
        }

        private ToothInfo GetToothInfo(int toothNumber) {
            // Single throws InvalidOperationException if no tooth or more than one tooth has the
            // number; HighlightTreatedTeeth relies on this to skip unknown numbers.
            var tooth = teeth.Where(t => t.ToothNumber == toothNumber).Single();
            return tooth;
        }

        private ToothInfo GetToothInfo(int quadrant, int toothNumber) {
            return GetToothInfo(quadrant*10 + toothNumber);
        }


        /// <summary>
        /// Must run after CreateTooth for the same tooth, because the lookup below fails otherwise.
        /// </summary>
        private void CreateTextBox(int quadrant, int toothNumber) {
            var panel = GetTextPanelByQuadrant(quadrant);
            var textBox = new TextBox { Width = 30, ReadOnly = true };
            var tooth = GetToothInfo(quadrant, toothNumber);
            tooth.TextBox = textBox;
            textBox.Tag = tooth;
            panel.Controls.Add(textBox);
        }

        private void CreateButton(int quadrant, int buttonNumber) {
            var panel = GetButtonPanelByQuadrant(quadrant);
            var button = new Button { Text = string.Format("{0}{1}", quadrant, buttonNumber), };
            // With the 35-pixel panels this gives 30-pixel buttons. The left-hand panels flow
            // right to left, so tooth 1 sits next to the middle of the chart.
            button.Height = panel.Height - 5;
            button.Width = 30;
            var tooth = GetToothInfo(quadrant, buttonNumber);
            tooth.Button = button;
            // The Tag lets both click handlers pass the ToothInfo, not the button, as the event
            // sender.
            button.Tag = tooth;
            button.Click += toothButtonClicked;
            button.MouseDown += button_MouseDown;
            panel.Controls.Add(button);
        }


        private void button_MouseDown(object sender, MouseEventArgs e) {
            // Left clicks are reported through the Click handler; only the right button raises
            // ToothRightClicked here.
            if (e.Button == MouseButtons.Right && ToothRightClicked != null) {
                ToothRightClicked(((Button)sender).Tag, EventArgs.Empty);
            }
            
        }

        private void toothButtonClicked(object sender, EventArgs e) {
            if (ToothClicked != null)
                ToothClicked(((Button)sender).Tag, e);
        }

        /// <summary>
        /// Maps quadrants 1 to 8 to their button panels; any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private FlowLayoutPanel GetButtonPanelByQuadrant(int quadrant) {
            switch (quadrant) {
                case 1:
                    return quadrant1Panel;
                case 2:
                    return quadrant2Panel;
                case 3:
                    return quadrant3Panel;
                case 4:
                    return quadrant4Panel;
                case 5:
                    return quadrant5Panel;
                case 6:
                    return quadrant6Panel;
                case 7:
                    return quadrant7Panel;
                case 8:
                    return quadrant8Panel;
                default:
                    throw new ArgumentOutOfRangeException("quadrant");
            }
        }

        /// <summary>
        /// Does the same mapping as GetButtonPanelByQuadrant, but for the text box panels.
        /// </summary>
        private FlowLayoutPanel GetTextPanelByQuadrant(int quadrant) {
            switch (quadrant) {
                case 1:
                    return quadrant1TextPanel;
                case 2:
                    return quadrant2TextPanel;
                case 3:
                    return quadrant3TextPanel;
                case 4:
                    return quadrant4TextPanel;
                case 5:
                    return quadrant5TextPanel;
                case 6:
                    return quadrant6TextPanel;
                case 7:
                    return quadrant7TextPanel;
                case 8:
                    return quadrant8TextPanel;
                default:
                    throw new ArgumentOutOfRangeException("quadrant");
            }
        }

        #endregion

        private void highLightTeethLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            HighlightTreatedTeeth();
        }

        /// <summary>
        /// Highlights the teeth for which treatment has been performed
        /// by changing their button's text color to red.
        /// </summary>       
        private void HighlightTreatedTeeth() {
            // Each click toggles between highlighting and clearing; patient must already be bound,
            // which the link's visibility ensures.
            isTreatmentOn = !isTreatmentOn;
            if (isTreatmentOn) {
                highLightTeethLink.Text = "Скрий оцветяването на зъбите";
                // Joins each assignment with each of its manipulations and keeps only
                // manipulations whose Teeth text is not blank, carrying the date, dentist,
                // diagnose and manipulation of each.
                var treatedTeethData = from appointment in patient.Assignments.Cast<Assignment>()
                                       from am in appointment.Manipulations
                                       select new {appointment, am}
                                       into a
                                       where !string.IsNullOrEmpty(a.am.Teeth) && a.am.Teeth.Trim().Length > 0
                                       select new {a.am.Teeth, Date = a.appointment.Date, Dentist = a.appointment.Dentist, Diagnose = a.am.Diagnose, Manipulation = a.am.Manipulation};

                foreach (var equipmentType in treatedTeethData) {
                    // Teeth is a comma-separated list; e.g. "11, 12,,48" yields 11, 12 and 48, and
                    // the empty entry is skipped.
                    var teethNumbers = equipmentType.Teeth.Split(',');
                    foreach (var t in teethNumbers) {
                        if (t.Trim().Length == 0)
                            continue;

                        var teethNumberString = t.Trim();
                        // Non-numeric text, numbers too large for Int32 and numbers with no
                        // matching tooth are each skipped without stopping the loop.
                        try {
                            var teethNumber = Convert.ToInt32(teethNumberString);
                            var tooth = GetToothInfo(teethNumber);
                            tooth.Button.ForeColor = Color.Red;
                            string currentTooltip = toolTip.GetToolTip(tooth.Button);
                            // Appends a line for this manipulation, so a tooth treated several
                            // times lists every treatment.
                            toolTip.SetToolTip(tooth.Button, GetToolTip(currentTooltip, equipmentType.Date, equipmentType.Dentist, equipmentType.Diagnose, equipmentType.Manipulation));
                        }
                        catch (FormatException) {
                        }
                        catch (OverflowException) {
                        }
                        catch (InvalidOperationException) {
                        }
                    }

                }
            }
            else {
                highLightTeethLink.Text = "Оцвети зъбите, на които е извършвано лечение";
                // Clearing colours and tooltips here means the next highlight rebuilds the
                // tooltips from empty and does not add the same lines twice.
                foreach (ToothInfo t in teeth) {
                    t.Button.ForeColor = SystemColors.WindowText;
                    toolTip.SetToolTip(t.Button, string.Empty);
                }
            }
        }

        private string GetToolTip(string currentTooltip, DateTime dateTime, Dentist dentist, Diagnose diagnose, Manipulation manipulation) {
            // The date always uses dd/MM/yyyy with the invariant culture, and the diagnose part is
            // added only when a diagnose is present.
            var desc = string.Format("{0}, {1}, {2}{3}", dateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), dentist.ToString(), manipulation.ToString(), diagnose != null ? string.Format(", {0}", diagnose.Name) : String.Empty);
            // A line break always comes first, so a tooltip built from empty text starts with a
            // blank line.
            var tooltip = string.Format("{0}\r\n{1}", currentTooltip, desc);

            return tooltip;
        }
    }
}
