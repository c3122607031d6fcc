/*
 * Shows one category of manipulations in a ListView, chosen by the constructor flag, and keeps
 * each Manipulation in its row's Tag. Add and edit open a details dialog and save through
 * SmallCacheHolder.Instance.Save on OK. Delete asks for confirmation, then flags and saves each
 * selected row. After each action LoadManipulations rebuilds the rows from
 * Manipulation.GetManipulations. The same flag decides three things: the extra fund-price column,
 * the details form subclass, and the concrete type created for new entries. Because of that
 * column, the column order in InitializeComponent must match the sub-item order in
 * LoadManipulations.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace SelmeNia
{
    /// <summary>
    /// Lists the health-insurance or the other manipulations and adds, edits and deletes them.
    /// </summary>
    public class ManipulationsForm : Form
    {
        /// <summary>
        /// Fixed at construction and read by InitializeComponent, so it must be assigned before
        /// that call, as the constructor does.
        /// </summary>
        private bool healthInsurance;
        private ToolStrip toolStrip;
        private ToolStripButton addButton;
        private ToolStripButton editButton;
        private ToolStripButton deleteButton;
        private ListView manipulationsList;
        private Panel bottomPanel;
        private Button closeButton;

        public ManipulationsForm(bool healthInsurance)
        {
            this.healthInsurance = healthInsurance;
            InitializeComponent();
            LoadManipulations();
        }

        private void InitializeComponent()
        {
            this.toolStrip = new ToolStrip();
            this.addButton = new ToolStripButton("Нова...", null, this.addButton_Click);
            this.editButton = new ToolStripButton("Редактирай...", null, this.editButton_Click);
            this.deleteButton = new ToolStripButton("Изтриване...", null, this.deleteButton_Click);
            this.manipulationsList = new ListView();
            this.bottomPanel = new Panel();
            this.closeButton = new Button();
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.addButton, this.editButton, this.deleteButton });
            this.editButton.Enabled = false;
            this.deleteButton.Enabled = false;
            this.manipulationsList.Dock = DockStyle.Fill;
            this.manipulationsList.View = View.Details;
            this.manipulationsList.FullRowSelect = true;
            this.manipulationsList.HideSelection = false;
            this.manipulationsList.Columns.Add("Манипулация", 260);
            this.manipulationsList.Columns.Add("Код", 60);
            this.manipulationsList.Columns.Add("Цена (лв.)", 75);
            if (healthInsurance)
            {
                this.manipulationsList.Columns.Add("Цена НЗОК (лв.)", 105);
            }
            this.manipulationsList.Columns.Add("Минути", 55);
            this.manipulationsList.SelectedIndexChanged += this.manipulationsList_SelectedIndexChanged;
            this.manipulationsList.DoubleClick += this.editButton_Click;
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Height = 48;
            this.closeButton.Text = "Затвори";
            this.closeButton.DialogResult = DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(8, 8);
            this.closeButton.Size = new System.Drawing.Size(100, 32);
            this.bottomPanel.Controls.Add(this.closeButton);
            this.Controls.Add(this.manipulationsList);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.toolStrip);
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(healthInsurance ? 590 : 485, 450);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = healthInsurance ? "Манипулации по НЗОК" : "Други манипулации";
        }

        private void LoadManipulations()
        {
            manipulationsList.Items.Clear();
            foreach (Manipulation manipulation in Manipulation.GetManipulations(healthInsurance))
            {
                ListViewItem item = new ListViewItem(manipulation.Name);
                item.Tag = manipulation;
                item.SubItems.Add(manipulation.Code);
                item.SubItems.Add(manipulation.Price.ToString("n2"));
                // Sub-items follow the column order built in InitializeComponent, so the fund
                // price goes between the price and the minutes only when that column exists.
                if (healthInsurance)
                {
                    item.SubItems.Add(manipulation.HIPrice.ToString("n2"));
                }
                item.SubItems.Add(manipulation.Duration.ToString());
                manipulationsList.Items.Add(item);
            }
            // Clearing the items drops the selection without the grid's handler being relied on,
            // so the buttons are reset by hand; with nothing selected, edit and delete are both
            // disabled.
            manipulationsList_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void manipulationsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit works on exactly one row, while delete takes any number of selected rows.
            editButton.Enabled = manipulationsList.SelectedItems.Count == 1;
            deleteButton.Enabled = manipulationsList.SelectedItems.Count > 0;
        }

        /// <summary>
        /// The health-insurance details form is the one that also shows the fund price.
        /// </summary>
        private ManipulationDetailsForm CreateDetailsForm(Manipulation manipulation)
        {
            if (healthInsurance)
            {
                // The cast holds in this mode because rows come from GetManipulations(true) and
                // new entries are created as HealthInsuranceManipulation.
                return new ManipulationDetailsHealthInsurance((HealthInsuranceManipulation)manipulation);
            }
            return new ManipulationDetailsForm(manipulation);
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // The object is only saved if the dialog returns OK; otherwise the new instance is
            // dropped and nothing is reloaded.
            Manipulation manipulation = healthInsurance ? new HealthInsuranceManipulation() : new Manipulation();
            if (CreateDetailsForm(manipulation).ShowDialog() == DialogResult.OK)
            {
                SmallCacheHolder.Instance.Save<Manipulation>(manipulation);
                LoadManipulations();
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            // Double-click is wired to this handler too and can fire with no row selected.
            if (manipulationsList.SelectedItems.Count == 0)
            {
                return;
            }
            Manipulation manipulation = (Manipulation)manipulationsList.SelectedItems[0].Tag;
            // The details form binds these straight to the cached object, so Cancel puts them back.
            string name = manipulation.Name;
            decimal price = manipulation.Price;
            string code = manipulation.Code;
            decimal hiPrice = manipulation.HIPrice;
            // The values were copied just above, before the dialog can change them, so Cancel can
            // restore them.
            if (CreateDetailsForm(manipulation).ShowDialog() == DialogResult.OK)
            {
                SmallCacheHolder.Instance.Save<Manipulation>(manipulation);
            }
            else
            {
                manipulation.Name = name;
                manipulation.Price = price;
                manipulation.Code = code;
                manipulation.HIPrice = hiPrice;
            }
            // Reloads after both OK and Cancel, so the row shows either the saved values or the
            // restored ones.
            LoadManipulations();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Сигурни ли сте, че искате да изтриете селектираните манипулации?", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }
            foreach (ListViewItem item in manipulationsList.SelectedItems)
            {
                Manipulation manipulation = (Manipulation)item.Tag;
                // Deletion only sets the flag; visits that used the manipulation keep pointing at it.
                manipulation.Deleted = true;
                // Each selected row is saved on its own; the list is rebuilt once after the loop.
                SmallCacheHolder.Instance.Save<Manipulation>(manipulation);
            }
            LoadManipulations();
        }
    }
}
