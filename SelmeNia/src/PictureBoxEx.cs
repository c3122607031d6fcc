using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using System.IO;
using System.Data.SqlClient;
using SystemService;

namespace SelmeNia
{
  public class PictureBoxEx : UserControl
  {
    private IContainer components;
    /// <summary>
    /// The color used to indicate a selected PictureBoxEx object.
    /// </summary>
    private Color selectedBackColor = Color.Orange;

    /// <summary>
    /// The color used to indicate a non-selected PictureBoxEx object.
    /// </summary>
    private Color notSelectedBackColor = Color.LightYellow;

    /// <summary>
    /// The color used to indicate a selected PictureBoxEx object which is hovered over.
    /// </summary>
    private Color selectedHoverBackColor = Color.LightBlue;
    private PictureBox pictureBox;
    private CheckBox displayNameLabel;

    public PictureBoxEx()
    {
      InitializeComponent();
      // Set after InitializeComponent so the tile starts in the unselected colour.
      this.BackColor = notSelectedBackColor;
    }

    /// <summary>
    /// The location of an image file on disk.
    /// </summary>
    public string FileName
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        return fileName;
      }
      set
      {
        fileName = value;

        // Each assignment starts a new load on a thread-pool thread through the delegate's
        // BeginInvoke, so the caller does not wait for the file. If FileName is set twice quickly,
        // whichever load finishes last sets the image.
        GetImage getImageDelegate = new GetImage(SetPicture);
        getImageDelegate.BeginInvoke(SetPictureCompleted, getImageDelegate);
      }
    }

    /// <summary>
    /// The description of the image which is displayed to a user.
    /// </summary>
    public string DisplayName
    {
      [System.Diagnostics.DebuggerStepThrough]
      get { return displayName; }
      set
      {
        displayName = value;
        displayNameLabel.Text = GetDisplayString();
      }
    }

    /// <summary>
    /// The date of the appointment the image belongs to, shown in front of the display name.
    /// </summary>
    public DateTime AppointmentDate
    {
      [System.Diagnostics.DebuggerStepThrough]
      get { return appointmentDate; }
      set
      {
        appointmentDate = value;
        displayNameLabel.Text = GetDisplayString();
      }
    }

    /// <summary>
    /// The comments stored with the picture or radiograph record held in the Tag.
    /// </summary>
    public string Comments
    {
      get
      {
        // The record types are tried in this order. Any other Tag gives an empty string.
        PatientPicture pp = this.Tag as PatientPicture;
        if (pp != null)
          return pp.Comments;

        AssignmentPictures ap = this.Tag as AssignmentPictures;
        if (ap != null)
          return ap.Comments;

        PatientRadiograph pr = this.Tag as PatientRadiograph;
        if (pr != null)
          return pr.Comments;

        AssignmentRadiograph ar = this.Tag as AssignmentRadiograph;
        if (ar != null)
          return ar.Comments;

        return string.Empty;
      }
    }


    public event EventHandler SelectedChanged
    {
      add { isSelectedChanged += value; }
      remove { isSelectedChanged -= value; }
    }

    public event EventHandler CheckedChanged
    {
      add { isCheckedChanged += value; }
      remove { isCheckedChanged -= value; }
    }

    /// <summary>
    /// Whether the picture element is selected or not.
    /// </summary>
    public bool IsSelected
    {
      [System.Diagnostics.DebuggerStepThrough]
      get { return isSelected; }
      set
      {
        // change the appearance of the control
        if (value)
          this.BackColor = selectedBackColor;
        else
          this.BackColor = (isMouseIn) ? SystemColors.GradientActiveCaption : notSelectedBackColor;

        // set the internal value 
        bool changed = (value != isSelected);
        isSelected = value;

        // raise the IsSelectedChanged event if appropriate
        if (changed && isSelectedChanged != null)
          isSelectedChanged(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// The date time when a picture was taken or radiograph was developed.
    /// </summary>
    public DateTime DateTimeTaken{get; private set;}

    #region Public methods

    public void SetDisplayName(string newName)
    {
      // A null or empty name is ignored, so neither the tile nor the record changes.
      if (!string.IsNullOrEmpty(newName))
      {
        // The label changes before the record is saved, so it shows the new name even if Update
        // throws. After this line displayName holds newName.
        DisplayName = newName;

        PatientPicture pp = this.Tag as PatientPicture;
        if (pp != null)
        {
          pp.DisplayName = newName;
          // All four record types are saved by matching on PictureId.
          ServiceFactory.Instance.SystemService.Update(pp, new Common.Constraint(new Common.Expression("PictureId", "=", pp.PictureId)));
          return;
        }

        AssignmentPictures ap = this.Tag as AssignmentPictures;
        if (ap != null)
        {
          ap.DisplayName = newName;
          ServiceFactory.Instance.SystemService.Update(ap, new Common.Constraint(new Common.Expression("PictureId", "=", ap.PictureId)));
          return;
        }

        PatientRadiograph pr = this.Tag as PatientRadiograph;
        if (pr != null)
        {
          pr.DisplayName = displayName;
          ServiceFactory.Instance.SystemService.Update(pr, new Common.Constraint(new Common.Expression("PictureId", "=", pr.PictureId)));
          return;
        }


        AssignmentRadiograph ar = this.Tag as AssignmentRadiograph;
        if (ar != null)
        {
          ar.DisplayName = displayName;
          ServiceFactory.Instance.SystemService.Update(ar, new Common.Constraint(new Common.Expression("PictureId", "=", ar.PictureId)));
        }

      }
    }
    
    public void SetComments(string comments)
    {
      // Only a Tag of one of the four record types is saved; for any other Tag the comments are
      // dropped.
      PatientPicture pp = this.Tag as PatientPicture;
      if (pp != null)
      {
        pp.Comments = comments;
        ServiceFactory.Instance.SystemService.Update(pp, new Common.Constraint(new Common.Expression("PictureId", "=", pp.PictureId)));
        return;
      }

      AssignmentPictures ap = this.Tag as AssignmentPictures;
      if (ap != null)
      {
        ap.Comments = comments;
        ServiceFactory.Instance.SystemService.Update(ap, new Common.Constraint(new Common.Expression("PictureId", "=", ap.PictureId)));
        return;
      }

      PatientRadiograph pr = this.Tag as PatientRadiograph;
      if (pr != null)
      {
        pr.Comments = comments;
        ServiceFactory.Instance.SystemService.Update(pr, new Common.Constraint(new Common.Expression("PictureId", "=", pr.PictureId)));
        return;
      }


      AssignmentRadiograph ar = this.Tag as AssignmentRadiograph;
      if (ar != null)
      {
        ar.Comments = comments;
        ServiceFactory.Instance.SystemService.Update(ar, new Common.Constraint(new Common.Expression("PictureId", "=", ar.PictureId)));
      }
    }

    #endregion

    #region Private fields

    /// <summary>
    /// Whether the picture element is selected or not.
    /// </summary>
    private bool isSelected;

    /// <summary>
    /// The location of the image file.
    /// </summary>
    private string fileName;

    /// <summary>
    /// The description of the image displayed in the user interface.
    /// </summary>
    private string displayName;

    /// <summary>
    /// Whether the mouse cursor is over this PictureBoxEx object.
    /// </summary>
    private bool isMouseIn;

    /// <summary>
    /// Whether the picture eleement is checked or not.
    /// </summary>
    private bool isChecked;

    /// <summary>
    /// The date of the session/session the image belongs to.
    /// </summary>
    private DateTime appointmentDate;

    /// <summary>
    /// Raised when the PictureBoxEx element is selected or unselected.
    /// </summary>
    private event EventHandler isSelectedChanged;

    /// <summary>
    /// Raised when the checkbox is checked/unchecked
    /// </summary>
    private event EventHandler isCheckedChanged;
    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.displayNameLabel = new System.Windows.Forms.CheckBox();
      this.pictureBox = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // displayNameLabel
      // 
      this.displayNameLabel.Location = new System.Drawing.Point(15, 164);
      this.displayNameLabel.Name = "displayNameLabel";
      this.displayNameLabel.Size = new System.Drawing.Size(198, 23);
      this.displayNameLabel.TabIndex = 1;
      this.displayNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.displayNameLabel.DoubleClick += new System.EventHandler(this.pictureBox_DoubleClick);
      this.displayNameLabel.MouseLeave += new System.EventHandler(this.PictureBoxEx_MouseLeave);
      this.displayNameLabel.MouseEnter += new System.EventHandler(this.PictureBoxEx_MouseEnter);
      this.displayNameLabel.CheckedChanged += new System.EventHandler(this.displayNameLabel_CheckedChanged);
      // 
      // pictureBox
      // 
      this.pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBox.Location = new System.Drawing.Point(15, 13);
      this.pictureBox.Name = "pictureBox";
      this.pictureBox.Size = new System.Drawing.Size(200, 150);
      this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox.TabIndex = 0;
      this.pictureBox.TabStop = false;
      this.pictureBox.DoubleClick += new System.EventHandler(this.pictureBox_DoubleClick);
      this.pictureBox.MouseLeave += new System.EventHandler(this.PictureBoxEx_MouseLeave);
      this.pictureBox.Click += new System.EventHandler(this.pictureBox_Click);
      this.pictureBox.MouseEnter += new System.EventHandler(this.PictureBoxEx_MouseEnter);
      // 
      // PictureBoxEx
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.displayNameLabel);
      this.Controls.Add(this.pictureBox);
      this.Name = "PictureBoxEx";
      this.Size = new System.Drawing.Size(228, 194);
      this.MouseLeave += new System.EventHandler(this.PictureBoxEx_MouseLeave);
      this.MouseEnter += new System.EventHandler(this.PictureBoxEx_MouseEnter);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
      this.ResumeLayout(false);

    }

    public bool IsChecked
    {
      [System.Diagnostics.DebuggerStepThrough]
      get { return isChecked; }
      set
      {
        // The change is worked out before the checkbox is touched, because the checkbox handler
        // updates isChecked.
        bool changed = (value != isChecked);

        // Changing the checkbox raises its CheckedChanged handler, which also copies the state
        // into isChecked and raises CheckedChanged.
        displayNameLabel.Checked = value;
        changed = changed && (isChecked != value);
        isChecked = value;

        if (changed)
          OnCheckedChanged(EventArgs.Empty);
      }
    }

    protected virtual void OnCheckedChanged(EventArgs e)
    {
      if (isCheckedChanged != null)
        isCheckedChanged(this, e);
    }

    /// <summary>
    /// Return the display string used in the display name label.
    /// </summary>
    /// <returns>The display string.</returns>
    private string GetDisplayString()
    {
      string displayString = displayName;
      // A default (unset) appointment date leaves just the name. The invariant culture keeps the
      // slash separators whatever the user's locale.
      if (appointmentDate > DateTime.MinValue)
        displayString = string.Format("{0}, {1}", 
          appointmentDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
          displayString);
      return displayString;
    }

    #region asychronous image loader

    /// <summary>
    /// Delegate required for asynchronous image loading.
    /// </summary>
    private delegate Image GetImage();

    /// <summary>
    /// Executes when the picture box image has been loaded.
    /// </summary>
    /// <param name="result">Results from the async image loading.</param>
    private void SetPictureCompleted(IAsyncResult result)
    {
      GetImage getImageDelegate = (GetImage)result.AsyncState;
      // EndInvoke rethrows any exception raised inside SetPicture, such as a file that cannot be
      // read or decoded.
      Image image;
      try
      {
        image = getImageDelegate.EndInvoke(result);
      }
      catch (Exception)
      {
        // A file that cannot be loaded clears the picture box.
        image = null;
      }
      // A control without a window yet has no thread to marshal to and is set directly.
      if (InvokeRequired)
        BeginInvoke((MethodInvoker)delegate { pictureBox.Image = image; });
      else
        pictureBox.Image = image;
    }

    /// <summary>
    /// Set the picturebox to the thumbnail of the image at the FileName location.
    /// </summary>
    private Image SetPicture()
    {
        if (!File.Exists(fileName))
        {
            // A missing file gives a null image, which clears the picture box.
            return null;
        }
      // DateTimeTaken comes from the file's last write time, not from data inside the image. It is
      // not updated when the file is missing.
      DateTimeTaken = File.GetLastWriteTime(fileName);

      // The thumbnail is a separate image, so it stays usable after the stream and the full image
      // are disposed here.
      using (FileStream fileStream =  File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite) )
      using (Image fullImage = Image.FromStream(fileStream))
      {
        int height;
        int width;
        GetThumbnailSize(fullImage, out height, out width);
        // The abort callback always returns false, so thumbnail creation is never cancelled.
        Image thumbnailImage = fullImage.GetThumbnailImage(height, width, new Image.GetThumbnailImageAbort(() => { return false; }), IntPtr.Zero);
        return thumbnailImage;
      }
    }

    /// <summary>
    /// Gets the height and width for the thumbnail images based on an image at the dimensions of fullImage
    /// </summary>
    /// <param name="fullImage">The source image.</param>
    /// <param name="height">The height of the thumbnail image.</param>
    /// <param name="width">The width of the thumbnail image.</param>
    private void GetThumbnailSize(Image fullImage, out int height, out int width)
    {
      double aspectRatio;
      if (fullImage.Width > fullImage.Height)
      {
        aspectRatio = Convert.ToDouble(fullImage.Width) / Convert.ToDouble(fullImage.Height);
        width = pictureBox.Width;
        height = Convert.ToInt32(width * aspectRatio);
      }
      else
      {
        // Images that are taller than wide, or square, take the picture box height. For example, a
        // 300 x 400 image gives a ratio of 0.75, so a box height of 150 gives a width of 150 /
        // 0.75 = 200.
        aspectRatio = Convert.ToDouble(fullImage.Width) / Convert.ToDouble(fullImage.Height);
        height = pictureBox.Height;
        width = Convert.ToInt32(height / aspectRatio);
      }
    }

    #endregion

    #region event handlers and overriden methods

    private void PictureBoxEx_MouseEnter(object sender, EventArgs e)
    {
      this.BackColor = (isSelected) ? selectedHoverBackColor : SystemColors.GradientActiveCaption;
      displayNameLabel.ForeColor = Color.Blue;
      isMouseIn = true;
    }

    private void PictureBoxEx_MouseLeave(object sender, EventArgs e)
    {
      this.BackColor = (isSelected) ? selectedBackColor : notSelectedBackColor;
      displayNameLabel.ForeColor = SystemColors.ControlText;
      isMouseIn = false;
    }

    protected override void OnClick(EventArgs e)
    {
      ToggleSelected();
      base.OnClick(e);
    }

    private void ToggleSelected()
    {
      IsSelected = !IsSelected;
    }

    private void pictureBox_Click(object sender, EventArgs e)
    {
      // Clicking the image toggles selection the same way as clicking the tile itself.
      OnClick(e);
    }

    private void pictureBox_DoubleClick(object sender, EventArgs e)
    {
      // Opens the file with the program Windows associates with its extension.
      System.Diagnostics.Process.Start(FileName);
    }

    private void displayNameLabel_CheckedChanged(object sender, EventArgs e)
    {
      // Keeps isChecked in step when the user ticks the box directly.
      isChecked = displayNameLabel.Checked;
      OnCheckedChanged(e);
    }
    #endregion
  }
}
