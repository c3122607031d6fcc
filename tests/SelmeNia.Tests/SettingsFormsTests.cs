/*
 * Drives the program's lists, detail dialogs and main menu the way a user would, then reads the
 * outcome from the service or from a form property. Modal dialogs are filled in and closed through
 * OpenForms from inside their own modal loop, nesting when one dialog opens another. Private
 * controls are reached by name, and menu handlers that fill a submenu are invoked by reflection
 * before an item is clicked. Tests that open the lists first build the small caches, and tests
 * that need the main form go through WithMainForm so the thread's culture is restored.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BusinessObjects;
using Common;
using DentistsAndResources;
using SystemService;
using Xunit;

namespace SelmeNia.Tests
{
    /// <summary>
    /// The forms that the settings, dentist and appointment jobs open: what is typed into
    /// each comes back from the database, or from the property its caller reads.
    /// </summary>
    public class SettingsFormsTests : TestDatabase
    {
        private static ISystemService Service
        {
            // Read anew on every use, so each call goes through the factory rather than one held
            // instance.
            get { return ServiceFactory.Instance.SystemService; }
        }

        /// <summary>The table caches the main form makes at the program's start.</summary>
        private static void CreateCaches()
        {
            // Each test calls this after storing any rows its form lists, and before the form is
            // made.
            SmallCacheHolder.Instance.CreateCache<Diagnose>();
            SmallCacheHolder.Instance.CreateCache<Manipulation>();
            SmallCacheHolder.Instance.CreateCache<Dentist>();
        }

        /// <summary>The main form as the program makes it; the culture it sets on the thread is put back after.</summary>
        private static void WithMainForm(Action<MainForm> use)
        {
            // Both cultures are taken before MainForm is made and restored in finally, so even a
            // failing test leaves later tests on this thread with the culture they started with.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (var main = new MainForm())
                {
                    use(main);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }

        /// <summary>Opens a menu of the main form: runs its DropDownOpening handler, which fills its items.</summary>
        private static void OpenMenu(MainForm main, string handler)
        {
            // The handler is private, hence NonPublic; it gets a null sender and EventArgs.Empty.
            // A wrong name makes GetMethod return null, and the Invoke then throws
            // NullReferenceException.
            typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A named control of a designer-made form (or of its base form).</summary>
        private static T Named<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. Single throws when the name matches no control or more
            // than one, and the cast throws when the control is of another type.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Types into the details form and presses OK; leaving the fields (validation) writes the bound values.</summary>
        private static void TypeAndAccept(Form details, Action type)
        {
            type();
            // Text set from code moves no focus, so the Validating handlers would not run on their
            // own; ValidateChildren runs them before OK reads the values.
            details.ValidateChildren();
            Named<Button>(details, "okButton").PerformClick();
        }

        /// <summary>A finished visit on an ambulatory sheet, with a fund-paid manipulation when one is given.</summary>
        private static void AddVisit(Dentist dentist, Patient patient, DateTime day, HealthInsuranceManipulation manipulation)
        {
            var visit = new Assignment { DentistId = dentist.DentistId, PatientId = patient.PatientId, Date = day, Hour = 9, Remarks = string.Empty, Manipulation = string.Empty, AmbSheetId = 1, Status = AppointmentStatus.Completed };
            if (manipulation != null)
            {
                // The activity's fund price starts as the manipulation's price at the time, which
                // is 20 in the tests below.
                visit.AddManipulation(new AppointmentManipulation { Manipulation = manipulation, HIPrice = manipulation.HIPrice });
            }
            // Save stores the visit together with the activity added above; the correction test
            // reads that activity back as an AppointmentManipulation row.
            visit.Save(Service);
        }

        [Fact]
        public void AManipulationAddedInTheListIsStoredWithItsDetails()
        {
            CreateCaches();
            using (var form = new ManipulationsForm(false))
            {
                form.Show();
                // The add button opens the details form modally; AnswerModal fills it in from a
                // timer inside that modal loop, and OK closes it.
                OpenForms.AnswerModal<ManipulationDetailsForm>(() => Private<ToolStripButton>(form, "addButton").PerformClick(), details => TypeAndAccept(details, () =>
                {
                    Named<TextBox>(details, "nameText").Text = "Почистване на зъбен камък";
                    Named<TextBox>(details, "priceText").Text = "40.50";
                    // The assertions expect index 6 of the duration list to mean 30.
                    Named<ComboBox>(details, "durationList").SelectedIndex = 6;
                    Named<RadioButton>(details, "singleToothRadio").Checked = true;
                }));

                var stored = Assert.Single(Service.Find<Manipulation>());
                Assert.Equal("Почистване на зъбен камък", stored.Name);
                Assert.Equal(40.50m, stored.Price);
                Assert.Equal(30, stored.Duration);
                Assert.True(stored.PriceIsSingleTooth);
                // The list was opened with false, so the new manipulation is not a fund-paid one.
                Assert.False(stored.HealthInsurance);
                Assert.Single(Private<ListView>(form, "manipulationsList").Items);
            }
        }

        [Fact]
        public void AHealthInsuranceManipulationEditedAndThenDeletedInTheListIsStoredSo()
        {
            Service.Add(new HealthInsuranceManipulation { Name = "Обстоен преглед", Code = "101", HIPrice = 20 });
            CreateCaches();
            using (var form = new ManipulationsForm(true))
            {
                form.Show();
                var list = Private<ListView>(form, "manipulationsList");
                // Edit and delete act on the selected item, so one is selected before each button
                // is pressed.
                list.Items[0].Selected = true;
                OpenForms.AnswerModal<ManipulationDetailsHealthInsurance>(() => Private<ToolStripButton>(form, "editButton").PerformClick(), details => TypeAndAccept(details, () =>
                {
                    Named<TextBox>(details, "hiPriceText").Text = "25.50";
                    Named<RadioButton>(details, "under18Radio").Checked = true;
                }));

                // Still a single row: the edit overwrote the stored manipulation instead of adding
                // one, and its name is kept.
                var edited = (HealthInsuranceManipulation)Assert.Single(Service.Find<Manipulation>());
                Assert.Equal("Обстоен преглед", edited.Name);
                Assert.Equal(25.50m, edited.HIPrice);
                Assert.True(edited.UnderEighteen);

                list.Items[0].Selected = true;
                // Delete asks for confirmation in a message box, and the Yes answer lets it go
                // ahead.
                OpenForms.AnswerMessageBox(() => Private<ToolStripButton>(form, "deleteButton").PerformClick(), DialogResult.Yes);

                // The row stays in the table marked Deleted, while the list no longer shows it.
                Assert.True(Service.Find<Manipulation>().Single().Deleted);
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void TheDentistsMarkedInAManipulationsScopeAreStoredWithIt()
        {
            var dentist = new Dentist { FirstName = "Иван", Active = true };
            var chair = new SharedResource { FirstName = "Стол 2", Active = true };
            dentist.Save(Service);
            chair.Save(Service);
            Service.Add(new Manipulation { Name = "Имплант" });
            CreateCaches();
            using (var form = new ManipulationsForm(false))
            {
                form.Show();
                Private<ListView>(form, "manipulationsList").Items[0].Selected = true;
                // The scope dialog opens from inside the details dialog, so the inner
                // AnswerModal's timer runs within the outer modal loop. The details form is
                // accepted only after the scope dialog has closed.
                OpenForms.AnswerModal<ManipulationDetailsForm>(() => Private<ToolStripButton>(form, "editButton").PerformClick(), details =>
                {
                    OpenForms.AnswerModal<ManipulationScopeDetailsForm>(() => Named<Button>(details, "manipulationScopeButton").PerformClick(), scope =>
                    {
                        // Dentists come before resources: the chair is the second.
                        Private<CheckedListBox>(scope, "dentistCheckList").SetItemChecked(1, true);
                        Private<Button>(scope, "okButton").PerformClick();
                    });
                    // Nothing is typed; this only validates and accepts the details form, so the
                    // scope marked above is saved with the manipulation.
                    TypeAndAccept(details, () => { });
                });
            }

            var stored = Service.Find<Manipulation>().Single();
            Assert.False(stored.CanDentistPerformManipulation(chair));
            Assert.True(stored.CanDentistPerformManipulation(dentist));
        }

        [Fact]
        public void APastPeriodCorrectionSetsTheFundPriceOfTheVisitsFromItsDateOn()
        {
            var manipulation = new HealthInsuranceManipulation { Name = "Обстоен преглед", Code = "101", HIPrice = 20 };
            manipulation.ManipulationId = Service.Add(manipulation);
            var dentist = new Dentist { FirstName = "Иван", Active = true };
            dentist.Save(Service);
            var patient = new Patient { FirstName = "Мария", LastName = "Иванова" };
            patient.PatientId = Service.Add(patient);
            // Two visits, 40 and 10 days back, both at the fund price of 20.
            AddVisit(dentist, patient, DateTime.Today.AddDays(-40), manipulation);
            AddVisit(dentist, patient, DateTime.Today.AddDays(-10), manipulation);

            using (var form = new PastPeriodHIPriceCorrectionForm(manipulation))
            {
                form.Show();
                // The correction starts 20 days back, so it reaches only the visit 10 days back.
                // One activity is corrected, and ordered by AppointmentId the prices become 20 for
                // the earlier visit and 25 for the later one.
                Private<DateTimePicker>(form, "fromDatePicker").Value = DateTime.Today.AddDays(-20);
                Private<TextBox>(form, "hiPriceText").Text = "25";
                string message = OpenForms.ReadMessageBox(() => Private<Button>(form, "okButton").PerformClick());

                Assert.Equal("Коригирани дейности: 1", message);
            }
            Assert.Equal(new[] { 20m, 25m }, Service.Find<AppointmentManipulation>().OrderBy(m => m.AppointmentId).Select(m => m.HIPrice));
        }

        [Fact]
        public void ThePricesTypedByHandForAFundPaidActivityAreTheActivitysPrices()
        {
            // The manipulation goes straight into the small cache rather than the service, and the
            // form's list is expected to offer it at index 0.
            SmallCacheHolder.Instance.Save<Manipulation>(new HealthInsuranceManipulation { Name = "Обстоен преглед", Code = "101", HIPrice = 20 });
            CreateCaches();
            using (var form = new AppointmentManipulationsForm(new Assignment()))
            {
                form.Show();
                Private<ComboBox>(form, "manipulationsList").SelectedIndex = 0;
                // The HI price box is disabled: the advanced button's dialog is the way to change it.
                OpenForms.AnswerModal<ManualPriceEditForm>(() => Private<Button>(form, "advancedButton").PerformClick(), prices =>
                {
                    Private<TextBox>(prices, "priceText").Text = "45.50";
                    Private<TextBox>(prices, "hiPriceText").Text = "12";
                    Private<Button>(prices, "okButton").PerformClick();
                });
                // The prices typed in the dialog are expected on the form's
                // AppointmentManipulation property after its OK.
                Private<Button>(form, "okButton").PerformClick();

                var activity = form.AppointmentManipulation;
                Assert.Equal(new[] { 45.50m, 12m }, new[] { activity.Price, activity.HIPrice });
            }
        }

        [Fact]
        public void ADiagnoseAddedAndEditedInTheListIsStoredWithItsDetails()
        {
            CreateCaches();
            using (var form = new DiagnosesForm())
            {
                form.Show();
                // The first dialog adds the diagnose and the second edits it; the list's first
                // item is selected between them because edit acts on the selection.
                OpenForms.AnswerModal<DiagnoseDetailsForm>(() => Private<ToolStripButton>(form, "addButton").PerformClick(), details =>
                {
                    Private<TextBox>(details, "nameText").Text = "Кариес";
                    Private<TextBox>(details, "toothStatusText").Text = "C";
                    Private<Button>(details, "okButton").PerformClick();
                });
                Private<ListView>(form, "diagnosesList").Items[0].Selected = true;
                OpenForms.AnswerModal<DiagnoseDetailsForm>(() => Private<ToolStripButton>(form, "editButton").PerformClick(), details =>
                {
                    Private<TextBox>(details, "toothStatusText").Text = "K";
                    Private<Button>(details, "okButton").PerformClick();
                });
            }

            // Single, not two: the edit changed the stored diagnose, so its tooth status is K and
            // its name is the one typed first.
            var stored = Assert.Single(Service.Find<Diagnose>());
            Assert.Equal("Кариес", stored.Name);
            Assert.Equal("K", stored.ToothStatusString);
        }

        [Fact]
        public void AFreeTextToothStateIsWrittenIntoTheToothAndChangedWhenTheToothIsOpenedAgain()
        {
            CreateCaches();
            // Only a tooth number and a text box are given; the chosen free text is expected back
            // in Status.
            var tooth = new TeethLayout.ToothInfo { ToothNumber = 16, TextBox = new TextBox() };
            using (var form = new ToothStateSelectForm(tooth))
            {
                form.Show();
                OpenForms.AnswerModal<ToothStateDetailsForm>(() => OpenForms.Click(form, "freeTextButton"), details =>
                {
                    Private<TextBox>(details, "statusText").Text = "мостово тяло";
                    Private<Button>(details, "okButton").PerformClick();
                });

                // Accepting the free-text dialog also closes the select form with OK.
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("мостово тяло", tooth.Status);
            }
            // Opened again, the tooth's free text opens the free-text dialog at once; its OK is this form's.
            using (var form = new ToothStateSelectForm(tooth))
            {
                // Show is the open action here: showing the form is what opens the free-text
                // dialog for a tooth that already has free text.
                OpenForms.AnswerModal<ToothStateDetailsForm>(form.Show, details =>
                {
                    Private<TextBox>(details, "statusText").Text = "мост";
                    Private<Button>(details, "okButton").PerformClick();
                });

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("мост", tooth.Status);
            }
        }

        [Fact]
        public void AResourceAddedAndEditedFromTheMainMenuIsStoredWithItsDetails()
        {
            new Dentist { FirstName = "Иван", Active = true }.Save(Service);
            WithMainForm(main =>
            {
                // The menu item opens the resource details form modally; the added resource is
                // then the only row marked as a resource.
                OpenForms.AnswerModal<ResourceDetailsForm>(() => Private<ToolStripMenuItem>(main, "addResourceToolStripMenuItem").PerformClick(), details =>
                {
                    Private<TextBox>(details, "nameText").Text = "Стол 1";
                    Private<CheckBox>(details, "activeCheck").Checked = true;
                    Private<Button>(details, "okButton").PerformClick();
                });
                var added = Service.Find<Dentist>().Single(d => d.IsResource);
                Assert.Equal("Стол 1", added.FirstName);
                Assert.True(added.Active);

                // The edit submenu is filled only by the opening handler, so that handler runs
                // before the first item is clicked. The test expects that item to be the resource,
                // not the dentist stored at the start.
                OpenMenu(main, "resourcesToolStripMenuItem_DropDownOpening");
                OpenForms.AnswerModal<ResourceDetailsForm>(() => Private<ToolStripMenuItem>(main, "editResourceToolStripMenuItem").DropDownItems[0].PerformClick(), details =>
                {
                    Private<TextBox>(details, "nameText").Text = "Стол 2";
                    Private<CheckBox>(details, "activeCheck").Checked = false;
                    Private<Button>(details, "okButton").PerformClick();
                });
            });

            var edited = Service.Find<Dentist>().Single(d => d.IsResource);
            Assert.Equal("Стол 2", edited.FirstName);
            Assert.False(edited.Active);
        }

        [Fact]
        public void TheCombinedScheduleGetsTheCheckedActiveDentists()
        {
            new Dentist { FirstName = "Иван", Active = true }.Save(Service);
            new Dentist { FirstName = "Мария", Active = true }.Save(Service);
            new Dentist { FirstName = "Петър", Active = false }.Save(Service);
            CreateCaches();
            using (var form = new CombinedSchedulesPreliminaryForm())
            {
                form.Show();
                var checks = Private<CheckedListBox>(form, "dentistCheckList");
                // The inactive dentist is left out, so only two are listed and index 1 is the
                // second active one.
                Assert.Equal(2, checks.Items.Count);
                checks.SetItemChecked(1, true);
                Private<Button>(form, "okButton").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("Мария", Assert.Single(form.SelectedDentists).FirstName);
            }
        }

        [Fact]
        public void TheHealthInsuranceReportListsTheChosenDentistsActivitiesOfThePeriod()
        {
            var manipulation = new HealthInsuranceManipulation { Name = "Обстоен преглед", Code = "101", HIPrice = 20 };
            manipulation.ManipulationId = Service.Add(manipulation);
            var ivan = new Dentist { FirstName = "Иван", Active = true };
            var maria = new Dentist { FirstName = "Мария", Active = true };
            ivan.Save(Service);
            maria.Save(Service);
            var patient = new Patient { FirstName = "Елена", LastName = "Петрова" };
            patient.PatientId = Service.Add(patient);
            AddVisit(ivan, patient, DateTime.Today.AddDays(-3), manipulation);
            AddVisit(maria, patient, DateTime.Today.AddDays(-3), manipulation);
            AddVisit(maria, patient, DateTime.Today.AddDays(-30), manipulation);
            CreateCaches();

            using (var form = new HIReportControllerForm())
            {
                form.Show();
                // Index 1 of the dentist list is expected to be Maria, whose activities the report
                // lists.
                Private<ComboBox>(form, "dentistList").SelectedIndex = 1;
                // From 7 days back: both visits 3 days back fall in the period, and the one 30
                // days back does not.
                Private<DateTimePicker>(form, "fromDatePicker").Value = DateTime.Today.AddDays(-7);
                string listed = OpenForms.ReadModal<HIReportSelectManipulationsForm>(() => Private<Button>(form, "okButton").PerformClick(),
                    list => string.Join(" | ", Private<ListView>(list, "manipulationsList").Items.Cast<ListViewItem>().Select(i => i.Group.Header + ": " + i.SubItems[2].Text)));

                // Each item shows as its group header and third column, joined with " | ". The
                // expected text is therefore a single item: Maria's visit 3 days back, code 101,
                // under a header built from the dentist's ToString.
                Assert.Equal("Дейности, извършени от " + maria + ": 101", listed);
            }
        }

        [Fact]
        public void ADentistWithStoredVisitsIsMadeInactiveAndOneWithoutIsDeleted()
        {
            var withVisits = new Dentist { FirstName = "Иван", Active = true };
            var withoutVisits = new Dentist { FirstName = "Мария", Active = true };
            withVisits.Save(Service);
            withoutVisits.Save(Service);
            var patient = new Patient { FirstName = "Елена", LastName = "Петрова" };
            patient.PatientId = Service.Add(patient);
            AddVisit(withVisits, patient, DateTime.Today, null);

            WithMainForm(main =>
            {
                // The handler fills the delete submenu; items 0 and 1 are expected to be the
                // dentists in the order they were stored.
                OpenMenu(main, "dentistsMenu_DropDownOpening");
                var deleteItems = Private<ToolStripMenuItem>(main, "deleteDentistItem").DropDownItems;
                // Deleting the dentist with a visit is refused with a message box, which is read
                // and closed.
                string refusal = OpenForms.ReadMessageBox(() => deleteItems[0].PerformClick());
                Assert.StartsWith("Не може да се изтрие стоматолог", refusal);
                OpenForms.AnswerMessageBox(() => deleteItems[1].PerformClick(), DialogResult.Yes);
            });

            // Ordered by id, the first dentist, who has the visit, stays stored but inactive. The
            // second, without visits, is marked Deleted after the Yes.
            Assert.Equal(new[] { false, true }, Service.Find<Dentist>().OrderBy(d => d.DentistId).Select(d => d.Deleted));
            Assert.False(Service.Find<Dentist>().OrderBy(d => d.DentistId).First().Active);
        }
    }
}
