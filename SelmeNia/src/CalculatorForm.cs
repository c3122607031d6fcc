/*
 * Reads a 12-value maxila row and a 12-value mandibula row, each tab-separated, plus two base
 * values, and fills the read-only boxes with percentage ratios. The TextChanged handler is shared
 * by all four input boxes and only enables the button. The click handler then splits, parses and
 * checks both rows before it computes anything. Every ratio sums a range of values with FindSum.
 */
using System;
using System.Windows.Forms;

namespace SelmeNia
{
    public partial class CalculatorForm : Form
    {
        public CalculatorForm()
        {
            InitializeComponent();
        }

        private void maxilaText_TextChanged(object sender, EventArgs e)
        {
            // This checks only that each box is non-blank after trimming, so the click handler
            // must still validate the content.
            goButton.Enabled = (maxilaText.Text.Trim().Length > 0) &&
                (mandibulaText.Text.Trim().Length > 0) &&
                (mandibleBaseText.Text.Trim().Length > 0) && 
                (maxillaBaseText.Text.Trim().Length > 0);
        }

        private void goButton_Click(object sender, EventArgs e)
        {
            // Fields are split on tabs only, so twelve space-separated numbers form one field and
            // are rejected.
            string[] maxila = maxilaText.Text.Trim().Split('\t');
            if (maxila.Length != 12)
            {
                MessageBox.Show("Неправилни данни за ГЧ");
                return;
            }

            string[] mandibula = mandibulaText.Text.Trim().Split('\t');
            if (mandibula.Length != 12)
            {
                MessageBox.Show("Неправилни данни за ДЧ");
                return;
            }

            double[] maxilaArray = new double[12];
            for (int index = 0; index < 12; index++)
            {
                // Turning commas into dots lets "7,5" parse as 7.5 under the invariant culture.
                string value = maxila[index].Trim().Replace(",", ".");
                if (!double.TryParse(value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out maxilaArray[index]))
                {
                    MessageBox.Show("Неправилни данни за ГЧ");
                    return;
                }
            }

            double[] mandibleArray = new double[12];
            for (int index = 0; index < 12; index++)
            {
                string value = mandibula[index].Trim().Replace(",", ".");
                if (!double.TryParse(value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out mandibleArray[index]))
                {
                    MessageBox.Show("Неправилни данни за ДЧ");
                    return;
                }
            }

            // Bolton 6.
            double result = FindSum(mandibleArray, 3, 6) / FindSum(maxilaArray, 3, 6);
            // The ratio uses indices 3 to 8 of each row. For example, sums of 45 and 50 give 0.9,
            // which is shown as 90. A zero divisor gives Infinity or NaN rather than an exception.
            result *= 100.00;
            bolton6Text.Text = result.ToString();

            // Bolton 12.
            result = FindSum(mandibleArray, 0, 12) / FindSum(maxilaArray, 0, 12);
            result *= 100.00;
            bolton12Text.Text = result.ToString();

            // Tonn
            result = FindSum(mandibleArray, 4, 4) / FindSum(maxilaArray, 4, 4);
            // Tonn uses the four values at indices 4 to 7.
            result *= 100.00;
            tonnText.Text = result.ToString();

            try
            {
                double maxillaBase = Convert.ToDouble(maxillaBaseText.Text.Trim().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                double mandibleBase = Convert.ToDouble(mandibleBaseText.Text.Trim().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

                double mandibleBaseSum = FindSum(mandibleArray, 0, 12);
                double maxillaBaseSum = FindSum(maxilaArray, 0, 12);

                // Each base is divided by its own row's 12-value sum. For example, a base of 40
                // and a sum of 80 give 50.
                double mandibleResult = (mandibleBase / mandibleBaseSum) * 100;
                double maxillaResult = (maxillaBase / maxillaBaseSum) * 100;

                mandibleQText.Text = mandibleResult.ToString();
                maxillaQText.Text = maxillaResult.ToString();
            }
            catch (FormatException)
            {
                MessageBox.Show("Неправилно въведени бази на ГЧ или ДЧ.");
            }
        }

        /// <summary>
        /// Adds length values starting at start, and a length of 0 returns 0. The caller must keep
        /// start + length within 12, or the array index throws.
        /// </summary>
        private double FindSum(double[] array, int start, int length)
        {
            double result = 0.00;
            for (int index = start; index < start + length; index++)
            {
                result += array[index];
            }

            return result;
        }
    }
}
