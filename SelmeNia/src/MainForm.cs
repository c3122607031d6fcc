using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnalysisProcessor;
using BusinessObjects;
using Common;
using LicenseManager = BusinessObjects.LicenseManager;
using DentistsAndResources;
using SystemService;

namespace SelmeNia
{
  public partial class MainForm : Form
  {
    /// <summary>
    /// The read-only DemoVersion property further down returns this flag.
    /// </summary>
    private static bool demoVersion;

    public static MainForm Instance { get; private set; }
    public static DateTime VersionDate
    {
      get { return new DateTime(2008, 7, 18, 14, 50, 0); }
    }
    #region Конструктор

    public MainForm()
    {
      InitializeComponent();
      // The designer hides the calculator's menu item, and nothing else would show it.
      calculatorItem.Visible = true;
      // Instance is set before the database steps below, so code run from them already sees this
      // form through Instance.
      Instance = this;
      // The copy is made before the repair, so the archive holds the file as it was before
      // EnsureDBSchema touched it.
      CreateDBCopy();
      RepairDB();

      // The culture is set on the UI thread only. Dates and numbers formatted or parsed on this
      // thread follow en-GB rules, day before month. Other threads keep the system culture.
      System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
      System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture;

      // These caches are created after the culture switch and before Load, so the handlers below
      // can use them.
      SmallCacheHolder.Instance.CreateCache<Diagnose>();
      SmallCacheHolder.Instance.CreateCache<Manipulation>();
      SmallCacheHolder.Instance.CreateCache<Dentist>();

      SmallCacheHolder.Instance.CreateCache<DentistHIDetails>();
      SmallCacheHolder.Instance.CreateCache<AmbNumber>();
      SmallCacheHolder.Instance.CreateCache<AmbNumberIntegration>();
    }

    private void RepairDB()
    {
      // The marker path is relative, so it resolves against the current working directory. The
      // repair runs only while that file exists.
      if (File.Exists("RepairDB.rep"))
      {
        // The marker is deleted before the schema check. If EnsureDBSchema throws, the repair is
        // not retried on the next start unless the marker is created again.
        File.Delete("RepairDB.rep");
        var repairDb = new TableManager(ApplicationConfiguration.SystemSettings["connectionString"]);
        repairDb.EnsureDBSchema(typeof(OrthoAnalysisBusinessObjects.Analysis).Assembly);
      }
    }

    private void CreateDBCopy()
    {
      // This is an exact, case-sensitive compare, so "true" or "TRUE" turns the copy off.
      if (ApplicationConfiguration.SystemSettings["copyDB"] == "True")
      {
        try
        {
          var connectionString = ApplicationConfiguration.SystemSettings["connectionString"];
          var ix = connectionString.IndexOf("Data Source=");
          if (ix > -1)
          {
            // 12 is the length of "Data Source=". Everything after it, up to the end of the
            // string, is taken as the file name, so Data Source must be the last key. For example,
            // "Data Source=C:\db\clinic.sdf" gives "C:\db\clinic.sdf".
            var fileName = connectionString.Substring(ix + 12);

            var destFile = string.Format("{0}.arch", fileName);
            // The archive always lands in the working directory, whatever folder the source is in.
            // For example, "C:\db\clinic.sdf" gives "./clinic.sdf.arch".
            destFile = Path.GetFileName(destFile);
            destFile = string.Format("./{0}", destFile);

            if (File.Exists(destFile))
            {
              // File.Copy without overwrite throws if the target exists, so the old archive is
              // removed first. If the source file is missing, the old archive is gone and nothing
              // replaces it.
              File.Delete(destFile);
            }
            if (File.Exists(fileName))
            {
              File.Copy(fileName, destFile);
            }
          }
        }
        catch (IOException)
        {
        }
      }
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
      CheckRegistration();
      // Active dentists are checked before the panel is built, so the button states below follow
      // any change this makes.
      Dentist.GetAllDentists().Where(d => d.Active).Execute(d => LicenseManager.CheckDentistStatus(d));
      BuildWorkPanel();
    }

    private IEnumerable<Dentist> dentistList;

    private void FillDentistList()
    {
      // The query is deferred. It is re-run on every enumeration, not stored as a snapshot.
      dentistList = Dentist.GetAllDentists().Where(d => d.Active);
    }

    private void CheckRegistration()
    {
    }

    private void BuildWorkPanel()
    {
      FillDentistList();

      // With no dentist left that isn't deleted, the add dialog opens. On OK that dialog calls
      // BuildWorkPanel again. On cancel, the count below stays zero.
      if (Dentist.GetAll().Where(d => !d.Deleted).Count() == 0)
      {
        addDentistItem_Click(addDentistItem, EventArgs.Empty);
      }

      // The main buttons and menus work only while at least one dentist is both active and not
      // deleted. The dentists menu itself stays enabled so one can be added.
      var enable = Dentist.GetAll().Where(d => d.Active && !d.Deleted).Count() > 0;
      scheduleButton.Enabled = enable;
      weekScheduleButton.Enabled = enable;
      newAssignmnentButton.Enabled = enable;
      patientsButton.Enabled = enable;
      patientsMenu.Enabled = enable;
      reportMenu.Enabled = enable;
      miscMenu.Enabled = enable;
    }

    private void dentistButton_Click(object sender, EventArgs e)
    {
      var b = sender as Button;
      var dentist = b.Tag as Dentist;

      var form = new ScheduleForm(dentist, false);
      form.ShowDialog();
    }

    /// <summary>
    /// Scales the picture to fit inside the button while keeping its aspect ratio. For example, an
    /// 800x600 picture in a 264x110 button gives ratio 1.33, so first 264x198, then 146x110.
    /// Returns null when there is no picture file.
    /// </summary>
    private Bitmap GetDentistImage(Dentist dentist, int buttonWidth, int buttonHeight)
    {
      if (dentist.PictureFile != null && dentist.PictureFile.Length > 0 && File.Exists(dentist.PictureFile))
      {
        var image = new Bitmap(dentist.PictureFile);

        var ratio = image.Width / (float)image.Height;
        var w = buttonWidth;
        var h = (int)(buttonWidth / ratio);
        if (h > buttonHeight)
        {
          h = buttonHeight;
          w = (int)(h * ratio);
        }
        return image.GetThumbnailImage(w, h, null, IntPtr.Zero) as Bitmap;
      }

      return null;
    }

    #endregion

    #region Settings
    private void dentistsMenu_DropDownOpening(object sender, EventArgs e)
    {
      // The submenus are rebuilt on every opening so they match the current list. Without the
      // Clear, items would pile up.
      editDentistItem.DropDownItems.Clear();
      deleteDentistItem.DropDownItems.Clear();
      // Unlike the work panel, this lists every dentist from GetAllDentists, active or not, so
      // inactive ones can still be edited.
      foreach (var d in Dentist.GetAllDentists())
      {
        var name = string.Format("{0}...", d);

        var item = new ToolStripMenuItem(name);
        item.Tag = d;
        item.Click += dentistItem_Click;
        editDentistItem.DropDownItems.Add(item);

        // A separate item is needed because a ToolStripItem can belong to only one owner.
        item = new ToolStripMenuItem(name);
        item.Tag = d;
        item.Click += dentistItem_DeleteClick;
        deleteDentistItem.DropDownItems.Add(item);
      }
    }

    /// <summary>
    /// Resource delete items also route here. The tag is read as Dentist.
    /// </summary>
    private void dentistItem_DeleteClick(object sender, EventArgs e)
    {
      var item = sender as ToolStripMenuItem;
      var dentist = item.Tag as Dentist;
      if (CanDeleteDentist(dentist))
      {
        if (MessageBox.Show("Сигурни ли сте? Внимание, това е необратима операция.", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          var service = ServiceFactory.Instance.SystemService;
          // The delete only sets the Deleted flag and saves. BuildWorkPanel then updates which
          // buttons are enabled.
          dentist.Deleted = true;
          dentist.Save(service);
          BuildWorkPanel();
        }
      }
      else
      {
        MessageBox.Show("Не може да се изтрие стоматолог, на чието име има записани посещения. Стоматологът ще бъде направен неактивен.", "SelmeNia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        dentist.Active = false;
        dentist.Save(ServiceFactory.Instance.SystemService);
        BuildWorkPanel();
      }
    }

    private bool CanDeleteDentist(Dentist dentist)
    {
      return ServiceFactory.Instance.SystemService.Find<Assignment>(new Constraint(new Expression("DentistId", "=", dentist.DentistId))).Count == 0;
    }

    private void dentistItem_Click(object sender, EventArgs e)
    {
      var item = sender as ToolStripMenuItem;
      var dentist = item.Tag as Dentist;

      var form = new DentistDetails(dentist);
      if (form.ShowDialog() == DialogResult.OK)
      {
        form.Dentist.Save(ServiceFactory.Instance.SystemService);
        BuildWorkPanel();
      }
    }

    private void addDentistItem_Click(object sender, EventArgs e)
    {
      var d = new Dentist();

      var form = new DentistDetails(d);
      if (form.ShowDialog() == DialogResult.OK)
      {
        var service = ServiceFactory.Instance.SystemService;
        d.Save(service);
        BuildWorkPanel();
      }
    }
    #endregion

    private void MainForm_ResizeEnd(object sender, EventArgs e)
    {
      BuildWorkPanel();
    }

    private void addPatientItem_Click(object sender, EventArgs e)
    {
      var p = new Patient();
      var form = new AddPatientForm(p);
      if (form.ShowDialog() == DialogResult.OK)
      {
        var service = ServiceFactory.Instance.SystemService;
        // The id from Add is stored before the documents are attached, so they can refer to the
        // patient.
        p.PatientId = service.Add(p);

        PatientDocumentsUtility.AddPatientDocuments(p);

        // The patient file gets a clone, not the instance that was just added.
        var pff = new PatientFileForm((Patient)p.Clone());
        pff.ShowDialog();
      }
    }

    private void searchPatientItem_Click(object sender, EventArgs e)
    {
      var form = new SearchPatientForm(false);
      form.Show();
    }

    private void reportPeriodButton_Click(object sender, EventArgs e)
    {
      var form = new DentistPeriodByTimeController();
      form.ShowDialog();
    }

    private void calculatorItem_Click(object sender, EventArgs e)
    {
      var form = new CalculatorForm();
      form.ShowDialog();
    }

    private void aboutMenuItem_Click(object sender, EventArgs e)
    {
      var form = new AboutForm();
      form.ShowDialog();
    }

    public static bool DemoVersion { get { return demoVersion; } }

    private void analysisDefinitionsItem_Click(object sender, EventArgs e)
    {
      var form = new AnalysisDefinitionForm();
      form.ShowDialog();
    }

    private void scheduleButton_MouseDown(object sender, MouseEventArgs e)
    {
      // This handles MouseDown, not Click, so the menu opens on press with any mouse button.
      var dentistList = Dentist.GetAllDentists().Where(d => d.Active).ToList();
      var resourcesList = Dentist.GetAllResources().Where(d => d.Active).ToList();
      
      var all = new List<Dentist>(dentistList.Count + resourcesList.Count);
      all.AddRange(dentistList);
      all.AddRange(resourcesList);

      // Dentists and resources together decide the path. More than one entry shows a chooser.
      if (all.Count() > 1)
      {
        CreateSchedulePopupMenu(dentistList, resourcesList, false);
      }
      else
      {
        // This runs with zero or one entry. First() throws InvalidOperationException when both
        // lists are empty.
        var dentist = all.First();

        // "True" selects the standard day form. Any other value, or a missing one, selects
        // ScheduleFormEx.
        if (ApplicationConfiguration.SystemSettings["useStandardSchedule"] == "True")
        {
          var form = new ScheduleForm(dentist, false);
          form.ShowDialog();
        }
        else
        {
          var form = new ScheduleFormEx(dentist);
          form.ShowDialog();
        }
      }
    }

    /// <summary>
    /// weekSchedule chooses which click handler the entries get and where the menu opens. The
    /// combined entry appears only for the day schedule.
    /// </summary>
    private void CreateSchedulePopupMenu(List<Dentist> dentistList, List<Dentist> resourcesList, bool weekSchedule)
    {
      var strip = new ContextMenuStrip();
      string title;
      if (dentistList.Count > 0 && resourcesList.Count > 0)
      {
        title = "Изберете стоматолог / ресурс за който да се покаже графика";
      }
      else if (dentistList.Count == 0 && resourcesList.Count > 0)
      {
        title = "Изберете ресурс за който да се покаже графика";
      }
      else
      {
        title = "Изберете стоматолог за който да се покаже графика";
      }
      // The title item has no Click handler, so clicking it does nothing.
      var item = strip.Items.Add(title);
      item.BackColor = System.Drawing.Color.LightYellow;
      // Passing "-" to Items.Add creates a separator, not a text item.
      strip.Items.Add("-");
      foreach (var dentist in dentistList)
      {
        item = strip.Items.Add(dentist.ToString());
        if (!weekSchedule)
        {
          item.Click += dentistScheduleItem_Click;
        }
        else
        {
          item.Click += dentistWeekScheduleItem_Click;
        }
        item.Tag = dentist;
      }

      if (resourcesList.Count > 0)
      {
        strip.Items.Add("-");
        foreach (var resource in resourcesList)
        {
          // Resources are listed by FirstName, while dentists are listed by ToString.
          var icon = strip.Items.Add(resource.FirstName);
          if (!weekSchedule)
          {
            icon.Click += dentistScheduleItem_Click;
          }
          else
          {
            icon.Click += dentistWeekScheduleItem_Click;
          }
          icon.Tag = resource;

        }
      }


      if (!weekSchedule)
      {
        strip.Items.Add("-");
        item = strip.Items.Add("Комбиниран...");
        item.Click += combinedItem_Click;
        // The point is in workPanel coordinates, which is the buttons' parent. The menu opens at
        // the button's right edge.
        strip.Show(workPanel, new System.Drawing.Point(scheduleButton.Left + scheduleButton.Width, scheduleButton.Top));
      }
      else
      {
        strip.Show(workPanel, new System.Drawing.Point(weekScheduleButton.Left + weekScheduleButton.Width, weekScheduleButton.Top));
      }
    }

    private void dentistWeekScheduleItem_Click(object sender, EventArgs e)
    {
      var item = sender as ToolStripItem;
      var dentist = item.Tag as Dentist;

      if (ApplicationConfiguration.SystemSettings["useStandardSchedule"] == "True")
      {
        var form = new WeekScheduleFormEx(dentist, DateTime.Today);
        form.ShowDialog();
      }
      else
      {
        var form = new ScheduleFormEx(dentist);
        // The date must be set before DisplayWeekSchedule, which shows the week for that date.
        form.SelectedDate = DateTime.Today;
        form.DisplayWeekSchedule();
        form.ShowDialog();
      }
    }

    private void combinedItem_Click(object sender, EventArgs e)
    {
      var controller = new CombinedSchedulesPreliminaryForm();
      if (controller.ShowDialog() == DialogResult.OK)
      {
        var dentists = controller.SelectedDentists;
        var form = new CombinedScheduleForm(dentists);
        form.ShowDialog();
      }
    }

    private void dentistScheduleItem_Click(object sender, EventArgs e)
    {
      var item = sender as ToolStripItem;
      var dentist = item.Tag as Dentist;

      if (ApplicationConfiguration.SystemSettings["useStandardSchedule"] == "True")
      {
        var form = new ScheduleForm(dentist, false);
        form.ShowDialog();
      }
      else
      {
        var form = new ScheduleFormEx(dentist);
        form.ShowDialog();
      }
    }

    private void patientsButton_MouseDown(object sender, MouseEventArgs e)
    {
      CreatePatientsContextMenu();
    }

    private void CreatePatientsContextMenu()
    {
      // This uses the older ContextMenu/MenuItem API, so its handlers receive a MenuItem.
      var menu = new ContextMenu
      {
        MenuItems =
                                       {
                                         {"Търсене...", searchPatientItem_Click},
                                         {"Нов Пациент...", addPatientItem_Click}
                                       }
      };
      menu.Show(workPanel, new System.Drawing.Point(patientsButton.Left + patientsButton.Width, patientsButton.Top));
    }

    private void Explain(string text)
    {
      explainText.Text = text;
    }

    private void recentAnalysisButton_MouseDown(object sender, MouseEventArgs e)
    {
      var menu = new ContextMenu();
      foreach (var analysis in RecentAnalysisList)
      {
        menu.MenuItems.Add(new MenuItem(analysis.ToString(), analysisItemClick) { Tag = analysis });
      }
      menu.Show(workPanel, new System.Drawing.Point(recentAnalysisButton.Left + recentAnalysisButton.Width, recentAnalysisButton.Top));
    }

    private void analysisItemClick(object sender, EventArgs e)
    {
      // The sender is a MenuItem, not a ToolStripItem.
      var item = sender as MenuItem;
      var analysis = item.Tag as OrthoAnalysisBusinessObjects.Analysis;
      var processor = new AnalysisProcessor.AnalysisProcessor(analysis);
      var analysisForm = new MainAnalysisForm(processor);
      analysisForm.ShowDialog();
    }

    public List<OrthoAnalysisBusinessObjects.Analysis> RecentAnalysisList
    {
      get
      {
        var service = ServiceFactory.Instance.SystemService;
        // AnalysisId > 0 matches every saved analysis. The list is sorted newest first and then
        // cut to the first ten.
        var list = service.Find<OrthoAnalysisBusinessObjects.Analysis>(typeof(OrthoAnalysisBusinessObjects.Analysis), new Constraint(new Expression("AnalysisId", ">", 0d)), "LastDateSaved DESC");
        if (list.Count > 10)
        {
          list.RemoveRange(10, list.Count - 10);
        }
        return list;
      }
    }

    private void Highlight(Button button)
    {
      button.ForeColor = System.Drawing.Color.Navy;
    }

    private void UnHighlight(Button button)
    {
      // This restores ControlText, which matches the designer color of the schedule and patients
      // buttons.
      button.ForeColor = System.Drawing.SystemColors.ControlText;
    }

    private void newAnalysisButton_MouseEnter(object sender, EventArgs e)
    {
      Explain("Щракнете върху този бутон за да започнете нов анализ");
      Highlight(sender as Button);
    }

    private void newAnalysisButton_MouseLeave(object sender, EventArgs e)
    {
      Explain(string.Empty);
      UnHighlight(sender as Button);
    }

    private void recentAnalysisButton_MouseEnter(object sender, EventArgs e)
    {
      Explain("Щракнете за да отворите списък с последно записаните анализи");
      Highlight(sender as Button);
    }

    private void recentAnalysisButton_MouseLeave(object sender, EventArgs e)
    {
      Explain(string.Empty);
      UnHighlight(sender as Button);
    }

    private void scheduleButton_MouseEnter(object sender, EventArgs e)
    {
      Explain("Щракнете за да отворите работния график");
      Highlight(sender as Button);
    }

    private void scheduleButton_MouseLeave(object sender, EventArgs e)
    {
      Explain(string.Empty);
      UnHighlight(sender as Button);
    }

    private void patientsButton_MouseEnter(object sender, EventArgs e)
    {
      Explain("Щракнете за търсене или добавяне на пациенти");
      Highlight(sender as Button);
    }

    private void patientsButton_MouseLeave(object sender, EventArgs e)
    {
      Explain(string.Empty);
      UnHighlight(sender as Button);
    }

    private void explainText_Enter(object sender, EventArgs e)
    {
      // Focus is sent away at once, so the read-only explanation box never keeps the caret.
      leftPanel.Focus();
    }

    private void newAnalysisButton_Click(object sender, EventArgs e)
    {
      var form = new NewAnalysisForm();
      if (form.ShowDialog() == DialogResult.OK)
      {
        var a = new OrthoAnalysisBusinessObjects.Analysis();
        // Ids are copied from the dialog's choices. SelectedPatient, SelectedRadiograph and
        // Definition must all be set when the result is OK.
        a.PatientId = form.SelectedPatient.PatientId;
        a.RadiographId = form.SelectedRadiograph.PictureId;
        a.AnalysisDefinitionId = form.Definition.AnalysisDefinitionId;
        var processor = new AnalysisProcessor.AnalysisProcessor(a);
        var analysisForm = new MainAnalysisForm(processor);
        analysisForm.ShowDialog();
      }
    }

    #region Manipulations
    private void ShowManipulationsForm(bool healthInsurance)
    {
      var form = new ManipulationsForm(healthInsurance);
      form.ShowDialog();
    }

    private void otherManipulationsMenuItem_Click(object sender, EventArgs e)
    {
      ShowManipulationsForm(false);
    }

    private void healthInsuranceManipulationsMenuItem_Click(object sender, EventArgs e)
    {
      ShowManipulationsForm(true);
    }
    #endregion
    private void mediDentLabel_Click(object sender, EventArgs e)
    {

    }

    private void hiReportMenu_Click(object sender, EventArgs e)
    {
      var form = new HIReportControllerForm();
      form.ShowDialog();
    }

    private void diagnosesMenuItem_Click(object sender, EventArgs e)
    {
      var form = new DiagnosesForm();
      form.ShowDialog();
    }

    private void addResourceToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var d = new SharedResource();

      var form = new ResourceDetailsForm(d);
      if (form.ShowDialog() == DialogResult.OK)
      {
        var service = ServiceFactory.Instance.SystemService;
        // No BuildWorkPanel follows here, so the button states stay as they are until the next
        // rebuild.
        d.Save(service);
      }
    }

    private void resourcesToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
    {
      editResourceToolStripMenuItem.DropDownItems.Clear();
      deleteToolStripMenuItem.DropDownItems.Clear();
      foreach (var d in Dentist.GetAllResources())
      {
        var name = d.FirstName;

        var item = new ToolStripMenuItem(name);
        item.Tag = d;
        item.Click += editResource_Click;
        editResourceToolStripMenuItem.DropDownItems.Add(item);

        item = new ToolStripMenuItem(name);
        item.Tag = d;
        item.Click += dentistItem_DeleteClick;
        deleteToolStripMenuItem.DropDownItems.Add(item);
      }
    }

    private void editResource_Click(object sender, EventArgs e)
    {
      // This is a direct cast, so a tag that is not a SharedResource throws InvalidCastException.
      var dentist = (SharedResource)((ToolStripMenuItem)sender).Tag;

      var form = new ResourceDetailsForm(dentist);
      if (form.ShowDialog() == DialogResult.OK)
      {
        dentist.Save(ServiceFactory.Instance.SystemService);
        BuildWorkPanel();
      }
    }

    private void weekScheduleButton_MouseEnter(object sender, EventArgs e)
    {
      Explain("Щракнете за седмичен график");
    }

    private void weekScheduleButton_MouseLeave(object sender, EventArgs e)
    {
      Explain(string.Empty);
    }

    private void weekScheduleButton_MouseDown(object sender, MouseEventArgs e)
    {
      // Same selection rule as the day schedule button: a chooser for more than one entry, the
      // single entry otherwise.
      var dentistList = Dentist.GetAllDentists().Where(d => d.Active).ToList();
      var resourcesList = Dentist.GetAllResources().Where(d => d.Active).ToList();

      var all = new List<Dentist>(dentistList.Count + resourcesList.Count);
      all.AddRange(dentistList);
      all.AddRange(resourcesList);

      if (all.Count() > 1)
      {
        CreateSchedulePopupMenu(dentistList, resourcesList, true);
      }
      else
      {
        var dentist = all.First();

        if (ApplicationConfiguration.SystemSettings["useStandardSchedule"] == "True")
        {
          var form = new WeekScheduleFormEx(dentist, DateTime.Today);
          form.ShowDialog();
        }
        else
        {
          var form = new ScheduleFormEx(dentist);
          form.SelectedDate = DateTime.Today;
          form.DisplayWeekSchedule();
          form.ShowDialog();
        }
      }

    }

    private void newAssignmnentButton_MouseEnter(object sender, EventArgs e)
    {
      Explain("Щракнете тук за запис на ново посещение на пациент");
    }

    private void newAssignmnentButton_MouseLeave(object sender, EventArgs e)
    {
      Explain(string.Empty);
    }

    private void newAssignmnentButton_MouseDown(object sender, MouseEventArgs e)
    {
      var dentistList = Dentist.GetAllDentists().Where(d => d.Active).ToList();
      var resourcesList = Dentist.GetAllResources().Where(d => d.Active).ToList();

      var all = new List<Dentist>(dentistList.Count + resourcesList.Count);
      all.AddRange(dentistList);
      all.AddRange(resourcesList);

      if (all.Count() > 1)
      {
        CreateNewAssignmentPopupMenu(dentistList, resourcesList);
      }
      else
      {
        var dentist = all.First();
        ShowAppointmentForm(dentist);
      }
    }

    private void CreateNewAssignmentPopupMenu(List<Dentist> dentistList, List<Dentist> resourcesList)
    {
      var strip = new ContextMenuStrip();
      string title;
      if (dentistList.Count > 0 && resourcesList.Count > 0)
      {
        title = "Изберете стоматолог / ресурс за посещението";
      }
      else if (dentistList.Count == 0 && resourcesList.Count > 0)
      {
        title = "Изберете ресурс за посещението";
      }
      else
      {
        title = "Изберете стоматолог за посещението";
      }
      var item = strip.Items.Add(title);
      item.BackColor = System.Drawing.Color.LightYellow;
      strip.Items.Add("-");
      foreach (var dentist in dentistList)
      {
        item = strip.Items.Add(dentist.ToString());
        item.Click += newAppointmentItem_Click;
        item.Tag = dentist;
      }

      if (resourcesList.Count > 0)
      {
        strip.Items.Add("-");
        foreach (var resource in resourcesList)
        {
          var icon = strip.Items.Add(resource.FirstName);
          icon.Click += newAppointmentItem_Click;
          icon.Tag = resource;

        }
      }

      strip.Show(workPanel, new System.Drawing.Point(newAssignmnentButton.Left + newAssignmnentButton.Width, newAssignmnentButton.Top));
    }

    private void newAppointmentItem_Click(object sender, EventArgs e)
    {
      var dentist = (sender as ToolStripItem).Tag as Dentist;
      ShowAppointmentForm(dentist);
    }

    private void ShowAppointmentForm(Dentist dentist)
    {
      var assignment = new Assignment();
      assignment.DentistId = dentist.DentistId;
      // A missing defaultManipulation setting leaves the field empty instead of null.
      assignment.Manipulation = ApplicationConfiguration.SystemSettings["defaultManipulation"] == null ?
        string.Empty : ApplicationConfiguration.SystemSettings["defaultManipulation"].ToString();
      var form = new AssignmentDetailsForm(assignment);
      form.ShowDialog();
    }

    private void ambListsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var form = new AmbListsForm();
      form.ShowDialog();
    }

    private void digitalSignToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var form = new DigitalSignerForm();
      form.ShowDialog();
    }

    private void checkForUpdatesItem_Click(object sender, EventArgs e)
    {
      var form = new CheckForUpdatesForm();
      form.ShowDialog();
    }

    private void newAmbSheetMenu_Click(object sender, EventArgs e)
    {
      // The wizard starts without a preset, shown as null.
      var form = new NewAmbSheetWizardForm(null);
      form.ShowDialog();
    }
  }
}
