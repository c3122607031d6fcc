/*
 * Edits which dentists are excluded from one manipulation. The constructor lists every dentist
 * from Dentist.GetAll and checks those for whom CanDentistPerformManipulation is false. OK walks
 * the rows and calls AddScope for checked dentists and RemoveScope for unchecked ones, then closes
 * with OK. Cancel writes nothing to the manipulation.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace SelmeNia
{
    /// <summary>
    /// Marks the dentists and resources that do NOT perform the manipulation. The marks are kept
    /// in the manipulation's scope and reach the database when the manipulation is saved.
    /// </summary>
    public class ManipulationScopeDetailsForm : Form
    {
        private Manipulation manipulation;
        private Label explainLabel;
        private CheckedListBox dentistCheckList;
        private Button okButton;
        private Button cancelButton;

        public ManipulationScopeDetailsForm(Manipulation manipulation)
        {
            this.manipulation = manipulation;
            InitializeComponent();
            foreach (Dentist dentist in Dentist.GetAll())
            {
                // The check state is the inverse of CanDentistPerformManipulation, so a checked
                // row means excluded. Each item keeps its Dentist, which okButton_Click reads back
                // by row index.
                dentistCheckList.Items.Add(new ListBoxItem<Dentist>(dentist.ToString(), dentist), !manipulation.CanDentistPerformManipulation(dentist));
            }
        }

        private void InitializeComponent()
        {
            this.explainLabel = new Label();
            this.dentistCheckList = new CheckedListBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.explainLabel.Location = new System.Drawing.Point(12, 9);
            this.explainLabel.Size = new System.Drawing.Size(330, 30);
            this.explainLabel.Text = "Отметнете стоматолозите и ресурсите, които НЕ извършват тази манипулация";
            this.dentistCheckList.CheckOnClick = true;
            this.dentistCheckList.Location = new System.Drawing.Point(12, 42);
            this.dentistCheckList.Size = new System.Drawing.Size(330, 214);
            this.okButton.Location = new System.Drawing.Point(186, 266);
            this.okButton.Size = new System.Drawing.Size(75, 35);
            this.okButton.Text = "OK";
            this.okButton.Click += this.okButton_Click;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(267, 266);
            this.cancelButton.Size = new System.Drawing.Size(75, 35);
            this.cancelButton.Text = "Отмяна";
            this.Controls.AddRange(new Control[] { this.explainLabel, this.dentistCheckList, this.okButton, this.cancelButton });
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(354, 311);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Стоматолози и ресурси, които не извършват манипулацията";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dentistCheckList.Items.Count; i++)
            {
                Dentist dentist = ((ListBoxItem<Dentist>)dentistCheckList.Items[i]).Value;
                // Every row is applied, not only the ones the user changed, so the scope
                // afterwards matches the list exactly.
                if (dentistCheckList.GetItemChecked(i))
                {
                    manipulation.AddScope(dentist);
                }
                else
                {
                    manipulation.RemoveScope(dentist);
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
