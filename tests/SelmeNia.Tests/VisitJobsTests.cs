/*
 * Runs the dentist, visit, schedule and calculator jobs by building each form, setting its
 * controls found by name and pressing its buttons. A dialog that a button opens with ShowDialog
 * blocks the test until it closes. So the test first calls WhenShown, whose timer polls
 * Application.OpenForms from inside that modal loop, picks the newly shown form of the wanted type
 * and drives it. WhenShown therefore has to be called before the click that opens the dialog.
 * SavedDentist and SavedVisit store the data most tests start from, and the constructor writes the
 * settings the forms read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessObjects;
using Common;
using SystemService;
using Xunit;

namespace SelmeNia.Tests
{
    /// <summary>
    /// The dentist, visit, schedule and calculator jobs, driven through the program's own forms
    /// the way MainForm starts them; a dialog a form opens with ShowDialog is driven from inside
    /// that ShowDialog.
    /// </summary>
    public class VisitJobsTests : TestDatabase
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from these settings even
        /// after another test changed useStandardSchedule.
        /// </summary>
        public VisitJobsTests()
        {
            // The settings these forms read, as the program's settings file gives them.
            ApplicationConfiguration.SystemSettings["defaultDiscretion"] = "15";
            ApplicationConfiguration.SystemSettings["defaultManipulation"] = "Преглед";
            ApplicationConfiguration.SystemSettings["useStandardSchedule"] = "False";
            ApplicationConfiguration.SystemSettings["applyDurationToAppointment"] = "True";
            ApplicationConfiguration.SystemSettings["userFee"] = "2.90";
            // Patient files go under the test's own Folder.
            ApplicationConfiguration.SystemSettings["patientRoot"] = Folder;
        }

        /// <summary>
        /// Closes the forms a test left open, so no later test finds them.
        /// </summary>
        [Fact]
        public void DentistIsAddedWithWorktimeAndHIDetailsAndTheLicenceCheckStaysInForce()
        {
            // As the dentists menu's "Добавяне...": DentistDetails on a new dentist, saved on OK.
            var dentist = new Dentist();
            var details = Shown(new DentistDetails(dentist));
            Find<TextBox>(details, "firstNameText").Text = "Иван";
            Find<TextBox>(details, "lastNameText").Text = "Петров";
            // Registered before the worktime button is clicked; the nested WhenShown inside is
            // likewise registered before the items button is clicked.
            WhenShown<WorktimeDetailsForm>(worktime =>
            {
                Find<RadioButton>(worktime, "oddEvenDaysRadio").Checked = true;
                // Ticking Sunday is what gives the RestDayString "7" checked below.
                Find<CheckBox>(worktime, "sundayCheck").Checked = true;
                Find<ListView>(worktime, "itemsList").Items[0].Selected = true;
                WhenShown<WorktimeItemDetailsForm>(item =>
                {
                    // Index 10 ends up as a StartHour of 10 on the odd-days row, as the assertion
                    // below checks.
                    Find<ComboBox>(item, "startHourList").SelectedIndex = 10;
                    Find<Button>(item, "okButton").PerformClick();
                });
                Find<Button>(worktime, "editWorktimeItemsButton").PerformClick();
                Find<Button>(worktime, "okButton").PerformClick();
            });
            Find<Button>(details, "worktimeButton").PerformClick();
            WhenShown<DentistHIDetailsForm>(hi =>
            {
                Find<TextBox>(hi, "civilIdText").Text = "7001011234";
                Find<TextBox>(hi, "regNumberText").Text = "2201";
                // This starting amb number becomes the counter value of 100 checked below.
                Find<TextBox>(hi, "ambNumberText").Text = "100";
                Find<Button>(hi, "okButton").PerformClick();
            });
            Find<Button>(details, "hiDetailsButton").PerformClick();
            // OK only fills the dentist object; storing it is the separate Save call that follows.
            Find<Button>(details, "okButton").PerformClick();
            Assert.Equal(DialogResult.OK, details.DialogResult);
            dentist.Save(ServiceFactory.Instance.SystemService);

            var saved = ServiceFactory.Instance.SystemService.Find<Dentist>(new Constraint(new Expression("DentistId", "=", dentist.DentistId))).Single();
            // The "д-р" prefix appears even though no title was typed.
            Assert.Equal("д-р Иван Петров", saved.ToString());
            Assert.Equal(WorktimeType.OddEven, saved.Worktime.WorkTimeType);
            Assert.Equal("7", saved.Worktime.RestDayString);
            Assert.Equal(10, saved.Worktime.Items.Single(i => i.DBDay == WorktimeItem.ODD_DAYS).StartHour);
            Assert.Equal("2201", saved.HIDetails.RegNumber);
            // The starting amb number typed for the new dentist is the saved dentist's one counter.
            var counter = ServiceFactory.Instance.SystemService.Find<AmbNumber>().Single();
            Assert.Equal(new[] { saved.DentistId, 100 }, new[] { counter.DentistId, counter.CurrentValue });

            // Edited again after six visits, with a key typed in DentistLicenseKey that is not
            // the dentist's: OK refuses to keep the dentist active.
            for (int i = 1; i <= 6; i++)
            {
                // The visits fall one to six days before today, each at 10:00.
                SavedVisit(saved, DateTime.Today.AddDays(-i), 10, 0);
            }
            details = Shown(new DentistDetails(saved));
            WhenShown<DentistLicenseKey>(key =>
            {
                Find<TextBox>(key, "licenseKeyText").Text = "123456";
                Find<Button>(key, "okButton").PerformClick();
            });
            Find<Button>(details, "licenseKeyButton").PerformClick();
            // Registered before OK so that the message box OK raises is closed. It is told apart
            // from other forms by its type name, MessageBoxForm.
            WhenShown<Form>(box => box.Close(), box => box.GetType().Name == "MessageBoxForm");
            Find<Button>(details, "okButton").PerformClick();
            Assert.Equal("123456", saved.LicenseKey);
            Assert.False(Find<CheckBox>(details, "activeCheck").Checked);
            // OK was refused, so the dialog result is not OK.
            Assert.NotEqual(DialogResult.OK, details.DialogResult);
        }

        [Fact]
        public void NewVisitWithNewPatientAndManipulationsAppearsInTheDaySchedule()
        {
            var dentist = SavedDentist();
            // As MainForm.ShowAppointmentForm for "Ново посещение на пациент".
            var assignment = new Assignment { DentistId = dentist.DentistId, Manipulation = "Преглед" };
            var form = Shown(new AssignmentDetailsForm(assignment));

            WhenShown<AddPatientForm>(add =>
            {
                Find<TextBox>(add, "firstNameText").Text = "Мария";
                Find<TextBox>(add, "secondNameText").Text = "Иванова";
                Find<TextBox>(add, "lastNameText").Text = "Петрова";
                Find<TextBox>(add, "civilIdText").Text = "8001011234";
                // ValidateChildren runs the text boxes' validating handlers, as moving focus out
                // of them would, before OK is pressed.
                add.ValidateChildren();
                Find<Button>(add, "okButton").PerformClick();
            });
            Find<Button>(form, "newPatientButton").PerformClick();

            // NextWeekday starts from tomorrow, so the chosen Wednesday is always in the future.
            var day = NextWeekday(DayOfWeek.Wednesday);
            WhenShown<ScheduleForm>(picker =>
            {
                Find<DateTimePicker>(picker, "datePicker").Value = day;
                Find<ListView>(picker, "scheduleList").Items.Cast<ListViewItem>().First(i => i.Text == "10:00").Selected = true;
                Invoke(picker, "chooseHourItem_Click");
            });
            Find<Button>(form, "chooseDateTimeButton").PerformClick();

            WhenShown<AppointmentManipulationsForm>(m =>
            {
                Find<ComboBox>(m, "diagnosesList").Text = "Кариес";
                Find<ComboBox>(m, "manipulationsList").Text = "Обтурация";
                WhenShown<ChooseTeethForm>(teeth =>
                {
                    Tooth(teeth, "16").PerformClick();
                    Tooth(teeth, "17").PerformClick();
                    Find<Button>(teeth, "okButton").PerformClick();
                });
                Find<Button>(m, "chooseTeethButton").PerformClick();
                Find<TextBox>(m, "priceText").Text = "40";
                Find<Button>(m, "okButton").PerformClick();
            });
            Find<Button>(form, "addManipulationButton").PerformClick();
            WhenShown<AppointmentManipulationFreeText>(free =>
            {
                Find<TextBox>(free, "manipulationText").Text = "Почистване";
                Find<TextBox>(free, "priceText").Text = "10";
                Find<Button>(free, "okButton").PerformClick();
            });
            Find<Button>(form, "freeTextButton").PerformClick();
            // Worked example: 40 for the filling plus 10 for the free-text item gives 50.00.
            Assert.Equal("50.00", Find<TextBox>(form, "priceText").Text);
            // Paying before saving is what stores the AmountPaid of 50 and the Completed status.
            Find<Button>(form, "payButton").PerformClick();
            Find<Button>(form, "saveAndExitButton").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);

            var saved = ServiceFactory.Instance.SystemService.Find<Assignment>().Single();
            Assert.Equal("Мария Петрова", saved.Patient.ToString());
            Assert.Equal(50m, saved.AmountPaid);
            Assert.Equal(AppointmentStatus.Completed, saved.Status);
            // Manipulations keep the order they were added in: the filling with its diagnosis on
            // teeth 16 and 17, then the free-text item with an empty diagnosis and no teeth.
            Assert.Equal(new[] { "Кариес", "" }, saved.Manipulations.Select(m => m.GetDiagnoseName()));
            Assert.Equal(new[] { "16, 17", "" }, saved.Manipulations.Select(m => m.Teeth));
            // The schedule is rebuilt from the database. The 10:15 row still shows the patient, so
            // the visit chosen at 10:00 covers more than one 15-minute row.
            var slot = new Schedule(day, dentist.DentistId).GetDisplayList(9, 18, 15).Single(i => i.Hour == 10 && i.Minute == 15);
            Assert.Equal("Мария Петрова", slot.Assignment.PatientString);

            // The amb sheet's tooth chart sets a tooth's state through ToothStateSelectForm.
            var sheet = Shown(new AmbSheetBlankForm(0, dentist, saved.Patient, 0, new PatientFileForm.HealthInsuranceManipulationInfo[0]));
            WhenShown<ToothStateSelectForm>(state =>
            {
                // Ticks the item at index 3; the status text it yields is the "K" the assertion
                // expects.
                Find<CheckedListBox>(state, "diagnosesList").SetItemChecked(3, true);
                Find<Button>(state, "okButton").PerformClick();
            });
            Tooth(sheet, "16").PerformClick();
            // The state is read back per patient and tooth number from a fresh
            // ToothStatusCollection.
            Assert.Equal("K", new ToothStatusCollection(saved.PatientId).FindByTooth(16).StatusText);
        }

        [Fact]
        public void DaySchedulesShowMoveAndOpenAVisitAndKeepTheDailyRemarks()
        {
            var dentist = SavedDentist();
            SavedVisit(dentist, DateTime.Today, 10, 0);

            // As MainForm's "График За Деня" with the default view: ScheduleFormEx on today, rows
            // of 15 minutes, 25 pixels high, from 9:00 under a 19 pixel header.
            var schedule = Shown(new ScheduleFormEx(dentist));
            var dayView = Find<Calendar.DayView>(schedule, "scheduleList");
            dayView.Refresh();
            // Worked example: (130 - 19) / 25 = 4.44, which is row 4, and 9:00 + 4 × 15 minutes =
            // 10:00, the stored visit.
            Mouse(dayView, "OnMouseDown", 100, 130);
            Assert.Equal("Мария Петрова", dayView.SelectedAppointment.Title);
            Assert.Equal(DateTime.Today.AddHours(10), dayView.SelectedAppointment.StartDate);
            // Dragging to y 180 gives (180 - 19) / 25 = 6.44, which is row 6, or 10:30; the visit
            // moves 30 minutes later.
            Mouse(dayView, "OnMouseMove", 100, 180);
            Mouse(dayView, "OnMouseUp", 100, 180);
            var moved = ServiceFactory.Instance.SystemService.Find<Assignment>().Single();
            Assert.Equal(new[] { 10, 30, 29 }, new[] { moved.Hour, moved.Minute, moved.AssignmentLength });

            WhenShown<AssignmentDetailsForm>(details =>
            {
                Assert.Contains("10:30", Find<TextBox>(details, "dateHourText").Text);
                Find<Button>(details, "exitWithoutSaveButton").PerformClick();
            });
            // The double-click opens AssignmentDetailsForm for the selected visit. The driver
            // registered above checks the moved time there and leaves without saving.
            Invoke(dayView, "OnDoubleClick", EventArgs.Empty);

            var remarks = Find<TextBox>(schedule, "commonRemarksText");
            remarks.Text = "Ремонт на стола";
            // Setting Text raises no KeyPress, so the key press that typing would cause is raised
            // by hand before saving.
            Invoke(remarks, "OnKeyPress", new KeyPressEventArgs('a'));
            Find<Button>(schedule, "saveRemarksButton").PerformClick();

            // The switch button opens the standard view of the same day; its week button opens
            // the standard week schedule.
            WhenShown<ScheduleForm>(standard =>
            {
                var row = Find<ListView>(standard, "scheduleList").Items.Cast<ListViewItem>().Single(i => i.Text == "10:30");
                Assert.Equal("Мария Петрова", row.SubItems[1].Text);
                Assert.Equal("Ремонт на стола", Find<TextBox>(standard, "commonRemarksText").Text);
                WhenShown<WeekScheduleFormEx>(week =>
                {
                    var weekRow = Find<ListView>(week, "schedulesList").Items.Cast<ListViewItem>().Single(i => i.Text == "10:30");
                    // Column 0 holds the time, so today's column is 1 plus DayIndex.
                    Assert.Equal("Мария Петрова", weekRow.SubItems[1 + DayIndex(DateTime.Today)].Text);
                    week.Close();
                });
                Find<Button>(standard, "weekScheduleButton").PerformClick();
                standard.Close();
            });
            Find<Button>(schedule, "standardScheduleButton").PerformClick();
            // Switching views through this button is stored as the new default in the setting.
            Assert.Equal("True", ApplicationConfiguration.SystemSettings["useStandardSchedule"]);

            // As MainForm's "Седмичен График" with the default view: ScheduleFormEx in week mode.
            var weekSchedule = new ScheduleFormEx(dentist) { SelectedDate = DateTime.Today };
            weekSchedule.DisplayWeekSchedule();
            var weekView = Find<Calendar.DayView>(Shown(weekSchedule), "scheduleList");
            weekView.Refresh();
            // Worked example: after the 45-pixel hour column, and minus the width of the view's
            // first child control, the remaining width is split into 7 day columns. x then lands
            // 10 pixels inside today's column, and y 180 is 10:30 as above.
            var columnWidth = (weekView.ClientSize.Width - 45 - weekView.Controls[0].Width) / 7;
            Mouse(weekView, "OnMouseDown", 45 + DayIndex(DateTime.Today) * columnWidth + 10, 180);
            // 10.5 hours is 10:30, the time the visit was moved to.
            Assert.Equal(DateTime.Today.AddHours(10.5), weekView.SelectedAppointment.StartDate);
        }

        [Fact]
        public void CalculatorAndAboutOpenFromMainFormsSettingsMenu()
        {
            SavedDentist();
            var main = Shown(new MainForm());
            var settings = (ToolStripDropDownItem)Find<ToolStrip>(main, "mainToolStrip").Items["miscMenu"];
            var results = new string[4];
            WhenShown<CalculatorForm>(calculator =>
            {
                // Twelve tab-separated tooth widths for each jaw. Worked example: the middle six
                // upper teeth sum to 8+7+9+9+7+8 = 48 and the lower ones to 36, and all twelve sum
                // to 96 and 86. The four upper incisors give 7+9+9+7 = 32 and the lower ones 22.
                Find<TextBox>(calculator, "maxilaText").Text = "10\t7\t7\t8\t7\t9\t9\t7\t8\t7\t7\t10";
                Find<TextBox>(calculator, "mandibulaText").Text = "11\t7\t7\t7\t6\t5\t5\t6\t7\t7\t7\t11";
                Find<TextBox>(calculator, "maxillaBaseText").Text = "40";
                Find<TextBox>(calculator, "mandibleBaseText").Text = "38,5";
                Find<Button>(calculator, "goButton").PerformClick();
                results = new[] { "bolton6Text", "bolton12Text", "tonnText", "mandibleQText" }.Select(n => Find<TextBox>(calculator, n).Text).ToArray();
                calculator.Close();
            });
            // Checked before clicking, since clicking an item that is not available would prove
            // nothing.
            Assert.True(settings.DropDownItems["calculatorItem"].Available);
            settings.DropDownItems["calculatorItem"].PerformClick();
            // Each ratio is compared to six decimal places; the last one is the mandible base 38.5
            // over the lower sum of 86.
            Assert.Equal(36.0 / 48 * 100, double.Parse(results[0]), 6);
            Assert.Equal(86.0 / 96 * 100, double.Parse(results[1]), 6);
            Assert.Equal(22.0 / 32 * 100, double.Parse(results[2]), 6);
            Assert.Equal(38.5 / 86 * 100, double.Parse(results[3]), 6);

            var aboutResult = DialogResult.None;
            WhenShown<AboutForm>(about =>
            {
                Find<Button>(about, "okButton").PerformClick();
                aboutResult = about.DialogResult;
            });
            settings.DropDownItems["aboutMenuItem"].PerformClick();
            Assert.Equal(DialogResult.OK, aboutResult);
        }

        [Fact]
        public void AnOddEvenWorktimeShowsTheOddDatesHoursOnOddDatesAndNoneOnARestDay()
        {
            var dentist = SavedDentist();
            // The new worktime is only held in memory here; AdjustDates reads it from the dentist
            // object.
            dentist.Worktime = new WorktimeOddEven { RestDayString = "1,7" };
            dentist.Worktime.Items.Single(i => i.DBDay == WorktimeItem.ODD_DAYS).StartHour = 10;

            // Sunday 20 December 2026 is a rest day; Tuesday the 15th is odd, Wednesday the 16th even.
            var schedule = new ScheduleFormEx(dentist) { SelectedDate = new DateTime(2026, 12, 20) };
            schedule.AdjustDates();
            var dayView = Find<Calendar.DayView>(schedule, "scheduleList");
            // On a rest day the view's working hours end at 0.
            Assert.Equal(0, dayView.WorkingHourEnd);
            schedule.SelectedDate = new DateTime(2026, 12, 15);
            schedule.AdjustDates();
            // The odd 15th takes the start hour of 10 set on the odd-days row, ending at 18.
            Assert.Equal(new[] { 10, 18 }, new[] { dayView.WorkingHourStart, dayView.WorkingHourEnd });
            schedule.SelectedDate = new DateTime(2026, 12, 16);
            schedule.AdjustDates();
            // The even 16th keeps the default start of 9, because only the odd-days row was
            // changed.
            Assert.Equal(9, dayView.WorkingHourStart);

            // Stored without its odd-day row, the worktime still gives the even dates their own hours.
            dentist.Worktime.Items.Single(i => i.DBDay == WorktimeItem.EVEN_DAYS).StartHour = 11;
            dentist.Worktime.Save(ServiceFactory.Instance.SystemService);
            // Deletes every stored worktime item whose DBDay is the odd-days value.
            ServiceFactory.Instance.SystemService.Delete(new WorktimeItem(), new Constraint(new Expression("DBDay", "=", WorktimeItem.ODD_DAYS)));
            // The indexer by date still finds the even-days row with its start hour of 11.
            Assert.Equal(11, ServiceFactory.Instance.SystemService.Find<Worktime>().Single()[new DateTime(2026, 12, 16)].StartHour);
        }

        [Fact]
        public void APatientStoredWithoutARemarkIsPickedThroughTheVisitsSearch()
        {
            var patient = new Patient { FirstName = "Мария", LastName = "Петрова", EGN = "8001011234" };
            ServiceFactory.Instance.SystemService.Add(patient);
            var form = Shown(new AssignmentDetailsForm(new Assignment { DentistId = SavedDentist().DentistId, Manipulation = "Преглед" }));
            // Only the first six digits of the stored civil id are typed, so the search has to
            // match a prefix.
            Find<TextBox>(form, "egnQuickSearchText").Text = "800101";

            // "Търсене..." hands the typed civil id to SearchPatientForm, which lists the patient.
            WhenShown<SearchPatientForm>(search =>
            {
                Find<Button>(search, "searchButton").PerformClick();
                Find<ListView>(search, "resultList").Items[0].Selected = true;
                Invoke(search, "resultList_DoubleClick");
            });
            Find<Button>(form, "choosePatientButton").PerformClick();

            Assert.StartsWith("Мария  Петрова, 8001011234", Find<TextBox>(form, "patientText").Text);
        }

        [Fact]
        public void EditingAManipulationWithNoDurationKeepsTheVisitLength()
        {
            var dentist = SavedDentist();
            var visit = SavedVisit(dentist, DateTime.Today, 10, 0);
            // The manipulation has a name and a price but no duration.
            var manipulation = new Manipulation { Name = "Консултация", Price = 20 };
            SmallCacheHolder.Instance.Save(manipulation);
            visit.AddManipulation(new AppointmentManipulation(manipulation, null, visit) { Price = 20 });
            // 44 minutes differs from the default 30, so any recalculation of the length on saving
            // would change it.
            visit.AssignmentLength = 44;
            visit.Save();
            var form = Shown(new AssignmentDetailsForm(ServiceFactory.Instance.SystemService.Find<Assignment>().Single()));

            Find<ListView>(form, "manipulationsList").Items[0].Selected = true;
            // OK is pressed without changing anything in the manipulation dialog.
            WhenShown<AppointmentManipulationsForm>(m => Find<Button>(m, "okButton").PerformClick());
            Find<Button>(form, "editManipulationButton").PerformClick();
            Find<Button>(form, "saveAndExitButton").PerformClick();

            Assert.Equal(44, ServiceFactory.Instance.SystemService.Find<Assignment>().Single().AssignmentLength);
        }

        [Fact]
        public void TheOutlookStyleButtonOfTheStandardDayScheduleShowsTheSameDay()
        {
            var dentist = SavedDentist();
            var day = NextWeekday(DayOfWeek.Tuesday);
            SavedVisit(dentist, day, 10, 0);
            var standard = Shown(new ScheduleForm(dentist, false) { ShowDate = day });

            WhenShown<ScheduleFormEx>(outlook =>
            {
                var dayView = Find<Calendar.DayView>(outlook, "scheduleList");
                dayView.Refresh();
                // y 130 is the 10:00 row, as in the day view above.
                Mouse(dayView, "OnMouseDown", 100, 130);
                Assert.Equal(day.AddHours(10), dayView.SelectedAppointment.StartDate);
                outlook.Close();
            });
            Find<Button>(standard, "outlookStyleButton").PerformClick();
        }

        [Fact]
        public void TheOutlookStyleButtonOfTheWeekScheduleMakesItTheDefaultView()
        {
            // Starting from True, the switch to False shows that the button changed the default.
            ApplicationConfiguration.SystemSettings["useStandardSchedule"] = "True";
            var week = Shown(new WeekScheduleFormEx(SavedDentist(), DateTime.Today));

            WhenShown<ScheduleFormEx>(outlook => outlook.Close());
            Find<Button>(week, "outLookStyleButton").PerformClick();

            Assert.Equal("False", ApplicationConfiguration.SystemSettings["useStandardSchedule"]);
        }

        [Fact]
        public void AVisitBeforeTheWorkingHoursIsTheFirstRowOfTheWeekSchedule()
        {
            var dentist = SavedDentist();
            var monday = NextWeekday(DayOfWeek.Monday);
            // The visit is on the Tuesday at 8:00, before the 9:00 start of working hours.
            SavedVisit(dentist, monday.AddDays(1), 8, 0);

            var week = Shown(new WeekScheduleFormEx(dentist, monday));

            var rows = Find<ListView>(week, "schedulesList").Items.Cast<ListViewItem>().ToList();
            Assert.Equal(new[] { "08:00", "09:00", "09:30" }, rows.Take(3).Select(r => r.Text));
            // Tuesday's DayIndex is 1, so its column is sub-item 1 + 1 = 2.
            Assert.Equal("Мария Петрова", rows[0].SubItems[2].Text);
        }

        private static Dentist SavedDentist()
        {
            var dentist = new Dentist { FirstName = "Иван", LastName = "Петров", Title = "д-р", Active = true };
            // Saving gives the dentist the DentistId that the visits refer to.
            dentist.Save(ServiceFactory.Instance.SystemService);
            return dentist;
        }

        /// <summary>
        /// A visit of 30 minutes, stored the way AssignmentDetailsForm stores one whose remark box
        /// was never entered.
        /// </summary>
        private static Assignment SavedVisit(Dentist dentist, DateTime day, int hour, int minute)
        {
            var service = ServiceFactory.Instance.SystemService;
            // Each call stores a new patient with the same name and civil id, so a test with
            // several visits has several identical patients.
            var patient = new Patient { FirstName = "Мария", LastName = "Петрова", EGN = "8001011234" };
            patient.PatientId = service.Add(patient);
            var visit = new Assignment { DentistId = dentist.DentistId, PatientId = patient.PatientId, Date = day, Hour = hour, Minute = minute };
            visit.Save(service);
            return visit;
        }

        private static DateTime NextWeekday(DayOfWeek dayOfWeek)
        {
            // Counting starts tomorrow, so when today is already the wanted day, the same weekday
            // a week later is returned.
            var day = DateTime.Today.AddDays(1);
            while (day.DayOfWeek != dayOfWeek)
            {
                day = day.AddDays(1);
            }
            return day;
        }

        /// <summary>
        /// Monday 0 to Sunday 6, the column order of the week schedules.
        /// </summary>
        private static int DayIndex(DateTime date)
        {
            // Worked example: Sunday (0) gives 6 and Monday (1) gives 0; Tuesday (2) gives 1.
            return ((int)date.DayOfWeek + 6) % 7;
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Searches every nested child, and Single throws when the name is missing or used
            // twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static Button Tooth(Control form, string number)
        {
            // Finds a tooth button by its label anywhere in the form; Single requires exactly one
            // button with that text.
            return Descendants(form).OfType<Button>().Single(b => b.Text == number);
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            // Depth-first, yielding each control before its own children.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>
        /// Raises a control's own event method (OnMouseDown, OnKeyPress...), as the user's input would.
        /// </summary>
        private static void Invoke(Control control, string method, EventArgs e)
        {
            // The lookup uses the runtime type and the exact type of e, such as KeyPressEventArgs,
            // so the overload matching the arguments is chosen.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private static void Mouse(Control control, string method, int x, int y)
        {
            Invoke(control, method, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// Drives the next open form of type T from inside the ShowDialog that opens it.
        /// </summary>
        private static void WhenShown<T>(Action<T> drive, Func<T, bool> which = null) where T : Form
        {
            // A snapshot of the forms already open, so that only a form opened after this call is
            // picked.
            var before = Application.OpenForms.Cast<Form>().ToList();
            // Timer ticks arrive through the UI thread's message loop, which runs inside a modal
            // ShowDialog as well. That is what lets the test drive a dialog while the click that
            // opened it is still blocked.
            var timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                // Waits until the form is visible. LastOrDefault takes the most recently opened
                // match, and which narrows the choice, for example by type name.
                var form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && !before.Contains(f) && (which == null || which(f)));
                if (form == null)
                {
                    return;
                }
                // Stopped and disposed before drive runs, so a dialog opened inside drive cannot
                // re-enter this handler, and each WhenShown drives one form only.
                timer.Stop();
                timer.Dispose();
                drive(form);
            };
            timer.Start();
        }
    }
}
