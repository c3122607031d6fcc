/*
 * A small dialog that edits two decimal prices. The constructor seeds Price, HIPrice and both
 * boxes with the values passed in, formatted with two decimals. OK parses both boxes; if either
 * fails it shows an error and stays open, otherwise it stores both values and closes with OK.
 * After Cancel the properties still hold the values passed in.
 */
using System;
using System.Windows.Forms;

namespace SelmeNia
{
    /// <summary>
    /// Lets the user type the patient's price and the health-insurance price of a visit's
    /// manipulation by hand.
    /// </summary>
    public class ManualPriceEditForm : Form
    {
        private Label priceLabel;
        private TextBox priceText;
        private Label hiPriceLabel;
        private TextBox hiPriceText;
        private Button okButton;
        private Button cancelButton;

        public ManualPriceEditForm(decimal price, decimal hiPrice)
        {
            InitializeComponent();
            Price = price;
            HIPrice = hiPrice;
            priceText.Text = price.ToString("0.00");
            hiPriceText.Text = hiPrice.ToString("0.00");
        }

        public decimal Price { get; private set; }

        public decimal HIPrice { get; private set; }

        private void InitializeComponent()
        {
            this.priceLabel = new Label();
            this.priceText = new TextBox();
            this.hiPriceLabel = new Label();
            this.hiPriceText = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.priceLabel.Location = new System.Drawing.Point(12, 15);
            this.priceLabel.Size = new System.Drawing.Size(190, 20);
            this.priceLabel.Text = "Цена, заплащана от пациента (лв.)";
            this.priceText.Location = new System.Drawing.Point(208, 12);
            this.priceText.Size = new System.Drawing.Size(70, 20);
            this.hiPriceLabel.Location = new System.Drawing.Point(12, 45);
            this.hiPriceLabel.Size = new System.Drawing.Size(190, 20);
            this.hiPriceLabel.Text = "Цена, заплащана от НЗОК (лв.)";
            this.hiPriceText.Location = new System.Drawing.Point(208, 42);
            this.hiPriceText.Size = new System.Drawing.Size(70, 20);
            this.okButton.Location = new System.Drawing.Point(122, 78);
            this.okButton.Size = new System.Drawing.Size(75, 35);
            this.okButton.Text = "OK";
            this.okButton.Click += this.okButton_Click;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(203, 78);
            this.cancelButton.Size = new System.Drawing.Size(75, 35);
            this.cancelButton.Text = "Отмяна";
            this.Controls.AddRange(new Control[] { this.priceLabel, this.priceText, this.hiPriceLabel, this.hiPriceText, this.okButton, this.cancelButton });
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(290, 125);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ръчна промяна на цените";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            decimal price, hiPrice;
            // Neither property changes unless both boxes parse. For example, "12.50" with "abc"
            // shows the error and leaves both prices as they were. Parsing follows the current
            // culture's number format.
            if (!decimal.TryParse(priceText.Text, out price) || !decimal.TryParse(hiPriceText.Text, out hiPrice))
            {
                MessageBox.Show("Невалидна цена", "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            Price = price;
            HIPrice = hiPrice;
            DialogResult = DialogResult.OK;
        }
    }
}
