/*
 * Shows one tile's name, date taken and comments, and on Save writes the edited name and comments
 * back through the tile's setters. ShowDetails binds a tile and enables Save. Clear unbinds it and
 * disables Save, so Save does nothing until a tile is shown. ShowAnimated collapses the panel and
 * a timer grows it back 20 pixels every 15 ms. HideAnimated stops that timer and hides the panel
 * at once.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using SelmeNia;

namespace Common.UIComponents
{
    /// <summary>
    /// Shows the name, date and comments of one picture or radiograph tile and stores the name and
    /// comments through the tile.
    /// </summary>
    public class PictureDetailsEx : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label nameLabel;
        private TextBox nameText;
        private Label dateLabel;
        private Label dateText;
        private Label commentsLabel;
        private TextBox commentsText;
        private Button saveButton;
        private Timer showTimer;

        private PictureBoxEx picture;
        /// <summary>
        /// Target height for the grow animation, taken from Height on the first ShowAnimated call;
        /// zero means it has not been captured yet.
        /// </summary>
        private int fullHeight;

        public PictureDetailsEx()
        {
            InitializeComponent();
            // Starts with no tile bound and Save disabled.
            Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameText = new System.Windows.Forms.TextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.dateText = new System.Windows.Forms.Label();
            this.commentsLabel = new System.Windows.Forms.Label();
            this.commentsText = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.showTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(8, 11);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "Име";
            // 
            // nameText
            // 
            this.nameText.Location = new System.Drawing.Point(80, 8);
            this.nameText.Name = "nameText";
            this.nameText.Size = new System.Drawing.Size(300, 20);
            this.nameText.TabIndex = 0;
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(400, 11);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Text = "Дата";
            // 
            // dateText
            // 
            this.dateText.AutoSize = true;
            this.dateText.Location = new System.Drawing.Point(450, 11);
            this.dateText.Name = "dateText";
            // 
            // commentsLabel
            // 
            this.commentsLabel.AutoSize = true;
            this.commentsLabel.Location = new System.Drawing.Point(8, 37);
            this.commentsLabel.Name = "commentsLabel";
            this.commentsLabel.Text = "Коментар";
            // 
            // commentsText
            // 
            this.commentsText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.commentsText.Location = new System.Drawing.Point(80, 34);
            this.commentsText.Multiline = true;
            this.commentsText.Name = "commentsText";
            this.commentsText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.commentsText.Size = new System.Drawing.Size(570, 90);
            this.commentsText.TabIndex = 1;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Location = new System.Drawing.Point(665, 101);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "Запиши";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // showTimer
            // 
            this.showTimer.Interval = 15;
            this.showTimer.Tick += new System.EventHandler(this.showTimer_Tick);
            // 
            // PictureDetailsEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameText);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.dateText);
            this.Controls.Add(this.commentsLabel);
            this.Controls.Add(this.commentsText);
            this.Controls.Add(this.saveButton);
            this.Name = "PictureDetailsEx";
            this.Size = new System.Drawing.Size(750, 133);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shows the details of the given tile; Save writes to that tile's record.
        /// </summary>
        public void ShowDetails(PictureBoxEx picture)
        {
            this.picture = picture;
            nameText.Text = picture.DisplayName;
            // DateTimeTaken stays unset while the image is still loading or when its file is
            // missing.
            dateText.Text = picture.DateTimeTaken > DateTime.MinValue
                ? picture.DateTimeTaken.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture)
                : string.Empty;
            commentsText.Text = picture.Comments;
            saveButton.Enabled = true;
        }

        /// <summary>
        /// Makes the panel visible, growing it from nothing to its height.
        /// </summary>
        public void ShowAnimated()
        {
            // Captured only once, because a second show during an unfinished grow would otherwise
            // take the partial height as the target.
            if (fullHeight == 0)
            {
                fullHeight = Height;
            }
            Height = 0;
            Visible = true;
            showTimer.Start();
        }

        public void HideAnimated()
        {
            showTimer.Stop();
            Visible = false;
        }

        public void Clear()
        {
            picture = null;
            nameText.Text = string.Empty;
            dateText.Text = string.Empty;
            commentsText.Text = string.Empty;
            saveButton.Enabled = false;
        }

        private void showTimer_Tick(object sender, EventArgs e)
        {
            // With a full height of 133, the ticks give 20, 40 and so on up to 120, then Min
            // clamps the next step to 133 and the timer stops after seven ticks.
            Height = Math.Min(fullHeight, Height + 20);
            if (Height >= fullHeight)
            {
                showTimer.Stop();
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (picture == null)
            {
                return;
            }
            // The name is trimmed, while the comments are stored exactly as typed.
            picture.SetDisplayName(nameText.Text.Trim());
            picture.SetComments(commentsText.Text);
        }
    }
}
