/*
 * Edits a health-insurance manipulation on top of the base details form, adding a price box, an
 * age-group radio pair and a price-correction dialog. The constructor builds the controls before
 * binding them and setting the radios. The price reaches the manipulation through data binding,
 * while the age choice is copied back only in SubmitChanges.
 */
using System;
using System.Windows.Forms;

using BusinessObjects;

namespace SelmeNia
{
  public class ManipulationDetailsHealthInsurance : ManipulationDetailsForm
  {
    private System.ComponentModel.IContainer components;

    private Label hiPriceLabel;
    private TextBox hiPriceText;
    private Label eligibleForLabel;
    private RadioButton under18Radio;
    private RadioButton above18Radio;
    private HealthInsuranceManipulation manipulation;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.hiPriceLabel = new System.Windows.Forms.Label();
      this.hiPriceText = new System.Windows.Forms.TextBox();
      this.eligibleForLabel = new System.Windows.Forms.Label();
      this.under18Radio = new System.Windows.Forms.RadioButton();
      this.above18Radio = new System.Windows.Forms.RadioButton();
      this.SuspendLayout();
      // 
      // priceCorrectionButton
      // 
      this.priceCorrectionButton.Click += new System.EventHandler(this.priceCorrectionButton_Click);
      // 
      // hiPriceLabel
      // 
      this.hiPriceLabel.Location = new System.Drawing.Point(17, 139);
      this.hiPriceLabel.Name = "hiPriceLabel";
      this.hiPriceLabel.Size = new System.Drawing.Size(140, 29);
      this.hiPriceLabel.TabIndex = 7;
      this.hiPriceLabel.Text = "Цена заплащана от НЗОК (лв.)";
      // 
      // hiPriceText
      // 
      this.hiPriceText.Location = new System.Drawing.Point(164, 136);
      this.hiPriceText.Name = "hiPriceText";
      this.hiPriceText.Size = new System.Drawing.Size(64, 20);
      this.hiPriceText.TabIndex = 9;
      // 
      // eligibleForLabel
      // 
      this.eligibleForLabel.Location = new System.Drawing.Point(261, 99);
      this.eligibleForLabel.Name = "eligibleForLabel";
      this.eligibleForLabel.Size = new System.Drawing.Size(156, 34);
      this.eligibleForLabel.TabIndex = 10;
      this.eligibleForLabel.Text = "Манипулацията се прилага за лица";
      // 
      // under18Radio
      // 
      this.under18Radio.AutoSize = true;
      this.under18Radio.Location = new System.Drawing.Point(266, 136);
      this.under18Radio.Name = "under18Radio";
      this.under18Radio.Size = new System.Drawing.Size(90, 17);
      this.under18Radio.TabIndex = 11;
      this.under18Radio.TabStop = true;
      this.under18Radio.Text = "до 18 години";
      this.under18Radio.UseVisualStyleBackColor = true;
      // 
      // above18Radio
      // 
      this.above18Radio.AutoSize = true;
      this.above18Radio.Location = new System.Drawing.Point(266, 153);
      this.above18Radio.Name = "above18Radio";
      this.above18Radio.Size = new System.Drawing.Size(96, 17);
      this.above18Radio.TabIndex = 12;
      this.above18Radio.TabStop = true;
      this.above18Radio.Text = "над 18 години";
      this.above18Radio.UseVisualStyleBackColor = true;
      // 
      // ManipulationDetailsHealthInsurance
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(422, 253);
      this.Controls.Add(this.above18Radio);
      this.Controls.Add(this.under18Radio);
      this.Controls.Add(this.eligibleForLabel);
      this.Controls.Add(this.hiPriceText);
      this.Controls.Add(this.hiPriceLabel);
      this.Name = "ManipulationDetailsHealthInsurance";
      this.Text = "Детайли за манипулация по НЗОК";
      this.Controls.SetChildIndex(this.priceCorrectionButton, 0);
      this.Controls.SetChildIndex(this.hiPriceLabel, 0);
      this.Controls.SetChildIndex(this.hiPriceText, 0);
      this.Controls.SetChildIndex(this.eligibleForLabel, 0);
      this.Controls.SetChildIndex(this.under18Radio, 0);
      this.Controls.SetChildIndex(this.above18Radio, 0);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    public ManipulationDetailsHealthInsurance
      (HealthInsuranceManipulation manipulation)
      : base(manipulation)
    {
      this.InitializeComponent();
      this.manipulation = manipulation;

      hiPriceText.DataBindings.Add("Text", manipulation, "HIPrice");

      // The two radios take opposite values, so exactly one starts checked and SubmitChanges can
      // read under18Radio alone.
      under18Radio.Checked = manipulation.UnderEighteen;
      above18Radio.Checked = !manipulation.UnderEighteen;
      // cannot handle ManipulationId < 0
      priceCorrectionButton.Visible = manipulation.HealthInsurance
        && manipulation.ManipulationId > 0;
    }

    protected override void SubmitChanges()
    {
      // Set before base.SubmitChanges runs, so the base submission sees the chosen age group.
      manipulation.UnderEighteen = under18Radio.Checked;
      base.SubmitChanges();
    }

    protected override int DurationStep
    {
      get { return 1; }
    }

    private void priceCorrectionButton_Click(object sender, EventArgs e)
    {
      PastPeriodHIPriceCorrectionForm correctionForm;
      correctionForm = new PastPeriodHIPriceCorrectionForm(manipulation);
      correctionForm.ShowDialog();
    }
  }
}
