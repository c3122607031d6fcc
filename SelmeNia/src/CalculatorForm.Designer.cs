namespace SelmeNia
{
    public partial class CalculatorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.maxilaLabel = new System.Windows.Forms.Label();
            this.mandibulaLabel = new System.Windows.Forms.Label();
            this.infoLabel = new System.Windows.Forms.Label();
            this.maxilaText = new System.Windows.Forms.TextBox();
            this.mandibulaText = new System.Windows.Forms.TextBox();
            this.goButton = new System.Windows.Forms.Button();
            this.bolton12Label = new System.Windows.Forms.Label();
            this.bolton12Text = new System.Windows.Forms.TextBox();
            this.bolton6Text = new System.Windows.Forms.TextBox();
            this.bolton6Label = new System.Windows.Forms.Label();
            this.tonnText = new System.Windows.Forms.TextBox();
            this.tonnLabel = new System.Windows.Forms.Label();
            this.maxillaBaseLabel = new System.Windows.Forms.Label();
            this.maxillaBaseText = new System.Windows.Forms.TextBox();
            this.mandibleBaseText = new System.Windows.Forms.TextBox();
            this.mandibleBaseLabel = new System.Windows.Forms.Label();
            this.sum1Label = new System.Windows.Forms.Label();
            this.mandibleQText = new System.Windows.Forms.TextBox();
            this.maxillaQText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            
            
            this.SuspendLayout();
            
            // maxilaLabel
            this.maxilaLabel.AutoSize = true;
            this.maxilaLabel.Location = new System.Drawing.Point(12, 44);
            this.maxilaLabel.Name = "maxilaLabel";
            this.maxilaLabel.Size = new System.Drawing.Size(21, 13);
            this.maxilaLabel.TabIndex = 0;
            this.maxilaLabel.Text = "ГЧ";

            // mandibulaLabel
            this.mandibulaLabel.AutoSize = true;
            this.mandibulaLabel.Location = new System.Drawing.Point(12, 86);
            this.mandibulaLabel.Name = "mandibulaLabel";
            this.mandibulaLabel.Size = new System.Drawing.Size(24, 13);
            this.mandibulaLabel.TabIndex = 1;
            this.mandibulaLabel.Text = "ДЧ";

            // infoLabel
            this.infoLabel.AutoSize = true;
            this.infoLabel.Location = new System.Drawing.Point(249, 9);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(142, 13);
            this.infoLabel.TabIndex = 2;
            this.infoLabel.Text = "Анализ на отделните зъби";

            // maxilaText
            this.maxilaText.Location = new System.Drawing.Point(46, 41);
            this.maxilaText.Multiline = true;
            this.maxilaText.Name = "maxilaText";
            this.maxilaText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.maxilaText.Size = new System.Drawing.Size(597, 36);
            this.maxilaText.TabIndex = 3;
            this.maxilaText.WordWrap = false;
            this.maxilaText.TextChanged += new System.EventHandler(this.maxilaText_TextChanged);
            
            // mandibulaText
            this.mandibulaText.Location = new System.Drawing.Point(46, 83);
            this.mandibulaText.Multiline = true;
            this.mandibulaText.Name = "mandibulaText";
            this.mandibulaText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mandibulaText.Size = new System.Drawing.Size(597, 36);
            this.mandibulaText.TabIndex = 4;
            this.mandibulaText.WordWrap = false;
            this.mandibulaText.TextChanged += new System.EventHandler(this.maxilaText_TextChanged);
            
            // goButton
            this.goButton.Enabled = false;
            this.goButton.Location = new System.Drawing.Point(567, 126);
            this.goButton.Name = "goButton";
            this.goButton.Size = new System.Drawing.Size(75, 23);
            this.goButton.TabIndex = 5;
            this.goButton.Text = "Изчисли";
            this.goButton.UseVisualStyleBackColor = true;
            this.goButton.Click += new System.EventHandler(this.goButton_Click);
            
            // bolton12Label
            this.bolton12Label.AutoSize = true;
            this.bolton12Label.Location = new System.Drawing.Point(12, 168);
            this.bolton12Label.Name = "bolton12Label";
            this.bolton12Label.Size = new System.Drawing.Size(52, 13);
            this.bolton12Label.TabIndex = 6;
            this.bolton12Label.Text = "Bolton 12";
            
            // bolton12Text
            this.bolton12Text.Location = new System.Drawing.Point(70, 165);
            this.bolton12Text.Name = "bolton12Text";
            this.bolton12Text.ReadOnly = true;
            this.bolton12Text.Size = new System.Drawing.Size(100, 20);
            this.bolton12Text.TabIndex = 7;

            // bolton6Text
            this.bolton6Text.Location = new System.Drawing.Point(70, 190);
            this.bolton6Text.Name = "bolton6Text";
            this.bolton6Text.ReadOnly = true;
            this.bolton6Text.Size = new System.Drawing.Size(100, 20);
            this.bolton6Text.TabIndex = 9;

            // bolton6Label
            this.bolton6Label.AutoSize = true;
            this.bolton6Label.Location = new System.Drawing.Point(12, 193);
            this.bolton6Label.Name = "bolton6Label";
            this.bolton6Label.Size = new System.Drawing.Size(46, 13);
            this.bolton6Label.TabIndex = 8;
            this.bolton6Label.Text = "Bolton 6";

            // tonnText
            this.tonnText.Location = new System.Drawing.Point(70, 215);
            this.tonnText.Name = "tonnText";
            this.tonnText.ReadOnly = true;
            this.tonnText.Size = new System.Drawing.Size(100, 20);
            this.tonnText.TabIndex = 11;

            // tonnLabel
            this.tonnLabel.AutoSize = true;
            this.tonnLabel.Location = new System.Drawing.Point(12, 218);
            this.tonnLabel.Name = "tonnLabel";
            this.tonnLabel.Size = new System.Drawing.Size(32, 13);
            this.tonnLabel.TabIndex = 10;
            this.tonnLabel.Text = "Tonn";

            // maxillaBaseLabel
            this.maxillaBaseLabel.AutoSize = true;
            this.maxillaBaseLabel.Location = new System.Drawing.Point(12, 133);
            this.maxillaBaseLabel.Name = "maxillaBaseLabel";
            this.maxillaBaseLabel.Size = new System.Drawing.Size(27, 13);
            this.maxillaBaseLabel.TabIndex = 12;
            this.maxillaBaseLabel.Text = "B гч";

            // maxillaBaseText
            this.maxillaBaseText.Location = new System.Drawing.Point(46, 126);
            this.maxillaBaseText.Name = "maxillaBaseText";
            this.maxillaBaseText.Size = new System.Drawing.Size(100, 20);
            this.maxillaBaseText.TabIndex = 13;
            this.maxillaBaseText.TextChanged += new System.EventHandler(this.maxilaText_TextChanged);

            // mandibleBaseText
            this.mandibleBaseText.Location = new System.Drawing.Point(225, 125);
            this.mandibleBaseText.Name = "mandibleBaseText";
            this.mandibleBaseText.Size = new System.Drawing.Size(100, 20);
            this.mandibleBaseText.TabIndex = 14;
            this.mandibleBaseText.TextChanged += new System.EventHandler(this.maxilaText_TextChanged);

            // mandibleBaseLabel
            this.mandibleBaseLabel.AutoSize = true;
            this.mandibleBaseLabel.Location = new System.Drawing.Point(192, 133);
            this.mandibleBaseLabel.Name = "mandibleBaseLabel";
            this.mandibleBaseLabel.Size = new System.Drawing.Size(28, 13);
            this.mandibleBaseLabel.TabIndex = 15;
            this.mandibleBaseLabel.Text = "B дч";

            // sum1Label
            this.sum1Label.AutoSize = true;
            this.sum1Label.Location = new System.Drawing.Point(192, 168);
            this.sum1Label.Name = "sum1Label";
            this.sum1Label.Size = new System.Drawing.Size(70, 13);
            this.sum1Label.TabIndex = 16;
            this.sum1Label.Text = "S д 12 / B дч";

            // mandibleQText
            this.mandibleQText.Location = new System.Drawing.Point(269, 165);
            this.mandibleQText.Name = "mandibleQText";
            this.mandibleQText.ReadOnly = true;
            this.mandibleQText.Size = new System.Drawing.Size(100, 20);
            this.mandibleQText.TabIndex = 17;

            // maxillaQText
            this.maxillaQText.Location = new System.Drawing.Point(269, 190);
            this.maxillaQText.Name = "maxillaQText";
            this.maxillaQText.ReadOnly = true;
            this.maxillaQText.Size = new System.Drawing.Size(100, 20);
            this.maxillaQText.TabIndex = 19;

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(192, 193);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "S г 12 / B гч";
            
            // CalculatorForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 282);
            this.Controls.Add(this.maxillaQText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mandibleQText);
            this.Controls.Add(this.sum1Label);
            this.Controls.Add(this.mandibleBaseLabel);
            this.Controls.Add(this.mandibleBaseText);
            this.Controls.Add(this.maxillaBaseText);
            this.Controls.Add(this.maxillaBaseLabel);
            this.Controls.Add(this.tonnText);
            this.Controls.Add(this.tonnLabel);
            this.Controls.Add(this.bolton6Text);
            this.Controls.Add(this.bolton6Label);
            this.Controls.Add(this.bolton12Text);
            this.Controls.Add(this.bolton12Label);
            this.Controls.Add(this.goButton);
            this.Controls.Add(this.mandibulaText);
            this.Controls.Add(this.maxilaText);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.mandibulaLabel);
            this.Controls.Add(this.maxilaLabel);
            this.Name = "CalculatorForm";
            this.Text = "CalculatorForm";

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label maxilaLabel;
        private System.Windows.Forms.Label mandibulaLabel;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.TextBox maxilaText;
        private System.Windows.Forms.TextBox mandibulaText;
        private System.Windows.Forms.Button goButton;
        private System.Windows.Forms.Label bolton12Label;
        private System.Windows.Forms.TextBox bolton12Text;
        private System.Windows.Forms.TextBox bolton6Text;
        private System.Windows.Forms.Label bolton6Label;
        private System.Windows.Forms.TextBox tonnText;
        private System.Windows.Forms.Label tonnLabel;
        private System.Windows.Forms.Label maxillaBaseLabel;
        private System.Windows.Forms.TextBox maxillaBaseText;
        private System.Windows.Forms.TextBox mandibleBaseText;
        private System.Windows.Forms.Label mandibleBaseLabel;
        private System.Windows.Forms.Label sum1Label;
        private System.Windows.Forms.TextBox mandibleQText;
        private System.Windows.Forms.TextBox maxillaQText;
        private System.Windows.Forms.Label label1;
    }
}
