/*
 * Drives the program's health-insurance jobs through its own WinForms forms against the test
 * database: ambulatory sheets and their PDF export, the history and report, letters, patient
 * search and addition, and signing. The constructor sets the culture, the small-table caches and a
 * working folder with settings and a default document; Dispose restores them. Tests reach controls
 * through Private and handlers through Invoke. Before any click that opens a modal dialog, they
 * register a WhenShown callback for it, because the click does not return until that dialog
 * closes. Helpers save the dentists, catalogue entries, patients, sheets and visits each test
 * needs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using BusinessObjects;
using Common;
using SystemService;
using Xunit;

namespace SelmeNia.Tests
{
    /// <summary>
    /// The ambulatory-sheet, health-insurance report, letters and patient-search jobs, each driven
    /// through the program's own forms the way MainForm starts them.
    /// </summary>
    public class HealthInsuranceJobsTests : TestDatabase, IDisposable
    {
        /// <summary>
        /// Read before the constructor changes them, so Dispose can put the setting and the working
        /// folder back afterwards.
        /// </summary>
        private readonly string patientRoot = ApplicationConfiguration.SystemSettings["patientRoot"];
        private readonly string currentDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// Static because WhenShown is static. A timer whose form never appeared is still running
        /// when a test ends, and Dispose disposes it so it cannot act in a later test.
        /// </summary>
        private static readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

        public HealthInsuranceJobsTests()
        {
            // As MainForm's constructor: the en-GB culture and the caches of the small tables,
            // here over this test's database.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-GB");
            // Cleared and rebuilt for each test, so the caches hold rows of this test's database
            // and not an earlier one's.
            SmallCaches.Clear();
            SmallCacheHolder.Instance.CreateCache<Diagnose>();
            SmallCacheHolder.Instance.CreateCache<Manipulation>();
            SmallCacheHolder.Instance.CreateCache<Dentist>();
            SmallCacheHolder.Instance.CreateCache<DentistHIDetails>();
            SmallCacheHolder.Instance.CreateCache<AmbNumber>();
            SmallCacheHolder.Instance.CreateCache<AmbNumberIntegration>();

            // The program's folder holds, as its settings file names them, the patients' folder and
            // the default document.
            Environment.CurrentDirectory = Folder;
            // Runs after the working folder is changed, since these relative paths resolve against
            // it.
            Directory.CreateDirectory("Patients");
            File.WriteAllText("PatientConsent.txt", "Съгласие");
            ApplicationConfiguration.SystemSettings["patientRoot"] = "Patients";
            ApplicationConfiguration.SystemSettings["defaultManipulation"] = "Преглед";
            ApplicationConfiguration.PatientDefaultDocuments["consent"] = "PatientConsent.txt";
            // The signing and the PDF export show their message box from a pool thread, which
            // WinForms would leave with its synchronization context: a later web request whose
            // continuation runs there would wait for good. Mono's switch holds for every thread.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        /// <summary>
        /// Declared new, with IDisposable listed again on this class, so the interface call reaches
        /// this method. It undoes the constructor's changes and then lets the base dispose.
        /// </summary>
        public new void Dispose()
        {
            timers.ForEach(timer => timer.Dispose());
            timers.Clear();
            ApplicationConfiguration.PatientDefaultDocuments.Remove("consent");
            ApplicationConfiguration.SystemSettings["patientRoot"] = patientRoot;
            Environment.CurrentDirectory = currentDirectory;
            WindowsFormsSynchronizationContext.AutoInstall = true;
            base.Dispose();
        }

        [Fact]
        public void TheWizardOpensTheMonthsSheetForPrintAndTheListsViewRenumberAndDeleteIt()
        {
            var dentist = SavedDentist();
            var exam = SavedHIManipulation("10112", 20m);
            var patient = SavedPatient("Мария", "8001011234");
            // First of the current month, so the visit and its sheet fall in the range the lists
            // are asked for below.
            var day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            SavedVisit(patient, dentist, day, NewSheet(dentist), exam);

            // "Нов Амбулаторен Лист..." of MainForm: the month's sheet of the patient found by civil id.
            var wizard = Shown(new NewAmbSheetWizardForm(null));
            Private<Button>(wizard, "step1OkButton").PerformClick();
            var egn = Private<TextBox>(wizard, "egnQuickSearchText");
            // Only the first six digits are typed. The saved civil id starts with them and no
            // other patient is stored.
            egn.Text = "800101";
            // Setting Text from code leaves Modified false, so it is set as a user's typing would
            // before the Validated handler runs.
            egn.Modified = true;
            Invoke(wizard, "egnQuickSearchText_Validated");
            Private<Button>(wizard, "step2OkButton").PerformClick();
            Assert.Equal("Редактиране на амбулаторния лист", Private<Button>(wizard, "step3OkButton").Text);
            string[] printed = null;
            // Registered before the click, since the click opens the blank as a modal dialog and
            // returns only when it closes. The callback presses OK, reads the report that opens
            // and closes the blank.
            WhenShown<AmbSheetBlankForm>(blank =>
            {
                Private<Button>(blank, "okButton").PerformClick();
                printed = ReportText(Application.OpenForms.OfType<ReportsForm>().Single());
                blank.Close();
            });
            Private<Button>(wizard, "step3OkButton").PerformClick();
            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            // Checked only after the wizard returns, because printed is filled inside the callback
            // while the dialog runs.
            Assert.Contains("AmbListtNumber: 1", printed);
            Assert.Contains("F1MCode: 1    0    1", printed);
            Assert.Contains("Lpk1: 1", printed);

            // "Амбулаторни листове...": the month's sheets, one of them viewed, renumbered from 100
            // (and 100 made the current number), then deleted.
            var lists = Shown(new AmbListsForm());
            Private<DateTimePicker>(lists, "fromDatePicker").Value = day;
            Private<DateTimePicker>(lists, "toDatePicker").Value = day.AddMonths(1).AddDays(-1);
            Private<Button>(lists, "showButton").PerformClick();
            var rows = Private<ListView>(lists, "listsList");
            // The list pads the number to six digits; the blank shows it plainly, as "1" below.
            Assert.Equal("000001", rows.Items[0].Text);
            rows.Items[0].Selected = true;
            string viewed = null;
            WhenShown<AmbSheetBlankForm>(blank => { viewed = Private<TextBox>(blank, "ambNumberText").Text; blank.Close(); });
            Invoke(lists, "viewListItem_Click");
            Assert.Equal("1", viewed);

            // Two callbacks are now pending, the renumber form and then the confirmation answered
            // Yes. Both must be set before the handler that shows them.
            WhenShown<AmbListRenumberForm>(renumber => { renumber.StartNumber = 100; Private<Button>(renumber, "okButton").PerformClick(); });
            Answer("Yes");
            Invoke(lists, "renumberAmbListItem_Click");
            Assert.Equal("000100", rows.Items[0].Text);
            // Renumbering from 100 also sets the dentist's current number to 100.
            Assert.Equal(100, dentist.CurrentAmbNumber.CurrentValue);

            rows.Items[0].Selected = true;
            Answer("Yes");
            Invoke(lists, "deleteAmbListItem_Click");
            // Deleting the only sheet removes it and detaches its visit: the visit's sheet id
            // returns to 0 and its manipulations are gone.
            Assert.Empty(ServiceFactory.Instance.SystemService.Find<AmbSheet>());
            var visit = ServiceFactory.Instance.SystemService.Find<Assignment>().Single();
            Assert.Equal(0, visit.AmbSheetId);
            Assert.Empty(visit.Manipulations);
        }

        [Fact]
        public void TheListsExportTheSheetsAsPdfFilesIntoTheChosenFolder()
        {
            var dentist = SavedDentist();
            var patient = SavedPatient("Мария", "8001011234");
            var day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            SavedVisit(patient, dentist, day, NewSheet(dentist), SavedHIManipulation("10112", 20m));
            // FullName gives the absolute path that is put into the folder dialog.
            string folder = Directory.CreateDirectory(Path.Combine(Folder, "pdf")).FullName;
            string asked = null;

            // "Амбулаторни листове..." of MainForm: the month's sheets, exported into the folder
            // chosen in the folder dialog; the export then asks whether to sign the files.
            WhenShown<AmbListsForm>(lists =>
            {
                // This runs inside the lists dialog's message loop. The inner callbacks are
                // registered before the export click, which waits first in the folder dialog and
                // then in the question box.
                Private<DateTimePicker>(lists, "fromDatePicker").Value = day;
                Private<DateTimePicker>(lists, "toDatePicker").Value = day.AddMonths(1).AddDays(-1);
                Private<Button>(lists, "showButton").PerformClick();
                // On Mono the folder dialog is shown as a form whose private owner field holds the
                // FolderBrowserDialog, and its SelectedPath is set there before OK.
                WhenShown<Form>(folders =>
                {
                    ((FolderBrowserDialog)folders.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(folders)).SelectedPath = folder;
                    folders.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }, folders => folders.GetType().Name == "DialogForm");
                WhenShown<Form>(box =>
                {
                    asked = OpenForms.MessageBoxText(box);
                    box.Controls.OfType<Button>().Single(b => b.Text.Replace("&", string.Empty) == "No").PerformClick();
                    // Answering No skips signing. Closing the lists ends the ShowDialog below, so
                    // the asserts can run.
                    lists.Close();
                }, box => box.GetType().Name == "MessageBoxForm");
                Private<Button>(lists, "exportAsPDFButton").PerformClick();
            });
            // ShowDialog blocks here until the callback above closes the form.
            using (var lists = new AmbListsForm())
            {
                lists.ShowDialog();
            }

            Assert.StartsWith("Искате ли експортираните файлове да се подпишат", asked);
            // The form names the file "<folder>\<sheet number>.pdf"; on Mono the backslash stays in the name.
            string text = File.ReadAllText(folder + "\\1.pdf");
            Assert.Contains("8001011234", text);
            Assert.Contains("Мария", text);
        }

        [Fact]
        public void TheHistoryMarksTheMonthAndTheReportCountsTheCheckedWorkOfTheDentistAndAColleague()
        {
            var dentist = SavedDentist();
            var colleague = SavedDentist("Петър");
            var codes = new[] { "10112", "30112", "50912", "10111", "30111", "50811", "50911", "33211", "33311" };
            // Prices rise by one per position: 10112 costs 20, 30112 costs 21, 50912 costs 22, and
            // so on up to 28.
            var catalogue = codes.Select((code, i) => SavedHIManipulation(code, 20m + i)).ToArray();
            var patient = SavedPatient("Мария", "8001011234");
            // First of last month. The visit saved a year before it lies outside the month.
            var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            var sheet = NewSheet(dentist);
            SavedVisit(patient, dentist, month.AddDays(2), sheet, catalogue[0], catalogue[1]);
            SavedVisit(patient, dentist, month.AddDays(3), sheet, catalogue[0]);
            SavedVisit(patient, colleague, month.AddDays(4), sheet, catalogue[2]);
            SavedVisit(patient, dentist, month.AddYears(-1), sheet, catalogue[3]);

            var history = Shown(new HealthInsuranceHistoryForm(patient, month));
            var work = Private<ListView>(history, "hiManipulationsList").Items.Cast<ListViewItem>().ToList();
            // All five manipulations of the patient are listed: two, one, one, and one a year
            // back. The four inside the month are yellow, and the first row is the colleague's.
            Assert.Equal(5, work.Count);
            Assert.Equal(4, work.Count(i => i.BackColor == System.Drawing.Color.Yellow));
            Assert.Equal("д-р Петър Иванов", work[0].SubItems[1].Text);

            // As HIReportControllerForm starts it for the dentist and the month.
            var select = Shown(new HIReportSelectManipulationsForm(dentist, month, month.AddMonths(1).AddDays(-1)));
            var chosen = Private<ListView>(select, "manipulationsList");
            // At first only the dentist's own work in the month is checked: 10112 twice and 30112
            // once.
            Assert.Equal(3, chosen.CheckedItems.Count);
            Private<Button>(select, "advancedButton").PerformClick();
            // Checking the colleague and refreshing adds the colleague's 50912, making four.
            Private<CheckedListBox>(select, "dentistCheckList").SetItemChecked(0, true);
            Private<Button>(select, "refreshButton").PerformClick();
            Assert.Equal(4, chosen.CheckedItems.Count);
            Private<Button>(select, "okButton").PerformClick();

            var report = ReportText(Application.OpenForms.OfType<HIReportShowForm>().Single());
            // Two 10112 at 20 each give a count of 2 and an amount of 40.
            Assert.Contains("Code10112Count: 2", report);
            Assert.Contains("Code10112Amount: 40", report);
            Assert.Contains("Code50912Count: 1", report);
            // 83 is 20 + 21 + 20 + 22: both 10112, the 30112 and the colleague's 50912.
            Assert.Contains("AmountSumI: 83", report);
            // dd/MM/yyyy follows the en-GB culture set in the constructor.
            Assert.Contains(month.ToString("'DateFrom: 'dd/MM/yyyy"), report);
        }

        [Fact]
        public void TheLettersOfASheetAreStoredAndForm3IsSavedAsAPdfInThePatientsFolder()
        {
            var dentist = SavedDentist();
            var patient = SavedPatient("Мария", "8001011234");
            // The fresh sheet takes the new dentist's first number, 1, which the form 3 letter
            // later stores as AmbSheetNumber.
            var sheet = AmbSheet.FindById(NewSheet(dentist));

            // "Направления..." of the sheet blank.
            var letters = Shown(new LettersForm(dentist, sheet, patient));
            Private<TextBox>(letters, "mddLetterNumber").Text = "21";
            Private<TextBox>(letters, "mddCode11Text").Text = "K02";
            Private<TextBox>(letters, "mddCode12Text").Text = "1";
            Private<TextBox>(letters, "codeSIDPDental1Label").Text = "61";
            Letter3Screen shownForm3 = null;
            // Form 3 opens modally from the menu handler below. It is kept so it can be disposed
            // afterwards, and the Yes answer is set before its OK, which shows a message box.
            WhenShown<Letter3Screen>(form3 =>
            {
                shownForm3 = form3;
                Private<TextBox>(form3, "letterNumberText").Text = "31";
                Private<TextBox>(form3, "codeSIDPText").Text = "64";
                Private<CheckedListBox>(form3, "typeListBox").SetItemChecked(0, true);
                Answer("Yes");
                Private<Button>(form3, "okButton").PerformClick();
            });
            // The item "Бланка 3 / 3А" of the menu the enter button, shown on the form, opens.
            Assert.True(Private<Button>(letters, "enterButton").Visible);
            Invoke(letters, "menuItem_Click");
            // The letters form leaves the closed dialog to the finalizer, which Mono's drawing library fails in.
            shownForm3.Dispose();
            // The number typed on form 3 is carried back to the letters form.
            Assert.Equal("31", Private<TextBox>(letters, "letterNumberText").Text);
            Private<Button>(letters, "okButton").PerformClick();

            var service = ServiceFactory.Instance.SystemService;
            var mdd = service.Find<LetterMDD>().Single();
            // Each letter row keeps what was typed, as an int where the property is numeric,
            // together with the sheet's id.
            Assert.Equal(new object[] { 21, "K02", "1", sheet.AmbSheetId }, new object[] { mdd.LetterNumber, mdd.Code11, mdd.Code12, mdd.AmbSheetId });
            Assert.Equal("61", service.Find<LetterDental>().Single().SIDP1);
            var form3Letter = service.Find<LetterThree>().Single();
            // Checking the first type gives the letter code "3" and "Type1: v" on the printed
            // form.
            Assert.Equal(new object[] { 31, "3", "64", 1 }, new object[] { form3Letter.LetterNumber, form3Letter.LetterCode, form3Letter.CodeSIDP, form3Letter.AmbSheetNumber });
            var pdf = service.Find<PatientDocument>(new Constraint(new Expression("PatientId", "=", patient.PatientId))).Single();
            // The PDF is stored as a patient document under that patient's folder.
            Assert.StartsWith(PatientDocumentsUtility.GetPatientFolderPath(patient.PatientId), pdf.Path);
            var printedForm3 = Lines(File.ReadAllText(pdf.Path));
            Assert.Contains("ListNumber: 31", printedForm3);
            Assert.Contains("CodeSpec: 64", printedForm3);
            Assert.Contains("Type1: v", printedForm3);
        }

        [Fact]
        public void TheSearchFindsByCivilIdOpensANewVisitAndDeletesThePatientWithTheVisits()
        {
            var dentist = SavedDentist();
            var maria = SavedPatient("Мария", "8001011234");
            SavedPatient("Петя", "9002021234");
            SavedVisit(maria, dentist, DateTime.Today, 0, SavedHIManipulation("10112", 20m));

            // "Пациенти" -> "Търсене..." of MainForm.
            var search = Shown(new SearchPatientForm(false));
            // Only a prefix of Мария's civil id. Петя's starts with 900 and is not listed.
            Private<TextBox>(search, "egnText").Text = "800";
            Private<Button>(search, "searchButton").PerformClick();
            var found = Private<ListView>(search, "resultList");
            Assert.Equal(new[] { "Мария Георгиева Илиева" }, found.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            found.Items[0].Selected = true;
            Assignment newVisit = null;
            WhenShown<AssignmentDetailsForm>(visit => { newVisit = Private<Assignment>(visit, "assignment"); visit.Close(); });
            Invoke(search, "newAppointmentToolStripMenuItem_Click");
            Assert.Equal(maria.PatientId, newVisit.PatientId);
            // The new visit takes the defaultManipulation set in the constructor.
            Assert.Equal("Преглед", newVisit.Manipulation);

            Answer("Yes");
            // Deleting the patient also deletes the patient's visits, so no Assignment row is left
            // and only Петя remains.
            Invoke(search, "deletePatientToolStripMenuItem_Click");
            Assert.Empty(found.Items);
            var service = ServiceFactory.Instance.SystemService;
            Assert.Equal(new[] { "Петя" }, service.Find<Patient>().Select(p => p.FirstName));
            Assert.Empty(service.Find<Assignment>());
        }

        [Fact]
        public void TheWizardShowsThePatientsThreeNamesOnce()
        {
            SavedDentist();
            SavedPatient("Мария", "8001011234");

            var wizard = Shown(new NewAmbSheetWizardForm(null));
            Private<Button>(wizard, "step1OkButton").PerformClick();
            var egn = Private<TextBox>(wizard, "egnQuickSearchText");
            egn.Text = "8001011234";
            egn.Modified = true;
            Invoke(wizard, "egnQuickSearchText_Validated");

            // Name and civil id appear once, on the first line of the patient box.
            Assert.Equal("Мария Георгиева Илиева, 8001011234", Private<TextBox>(wizard, "patientText").Lines[0]);

            // A patient without the details for health-insurance work gets a warning that shows at once.
            ServiceFactory.Instance.SystemService.Add(new Patient { FirstName = "Петя", LastName = "Илиева", EGN = "8503031234" });
            // This patient lacks the middle name, card number, city and remark that SavedPatient
            // fills. A tooltip delay of 1 marks the warning as shown at once.
            egn.Text = "8503031234";
            egn.Modified = true;
            Invoke(wizard, "egnQuickSearchText_Validated");
            Assert.Equal(1, Private<ToolTip>(wizard, "toolTip").InitialDelay);
        }

        [Fact]
        public void APatientAddedFromTheSearchGetsTheDefaultDocuments()
        {
            // "Търсене..." of the new-sheet wizard, the patient not found, so added from there.
            var search = Shown(new SearchPatientForm(true, string.Empty));
            Private<TextBox>(search, "firstNameText").Text = "Нов";
            Private<TextBox>(search, "lastNameText").Text = "Пациент";
            // Registered before the new-patient click, which opens the add form modally.
            // ValidateChildren runs the field validators, as leaving the fields would, before OK.
            WhenShown<AddPatientForm>(add =>
            {
                Private<TextBox>(add, "civilIdText").Text = "8503031234";
                add.ValidateChildren();
                Private<Button>(add, "okButton").PerformClick();
            });
            Private<Button>(search, "newPatientButton").PerformClick();

            // The search closes with OK and hands over the patient just added.
            Assert.Equal(DialogResult.OK, search.DialogResult);
            var added = ServiceFactory.Instance.SystemService.Find<Patient>().Single();
            Assert.Equal(new[] { "Нов", "Пациент", "8503031234" }, new[] { added.FirstName, added.LastName, added.EGN });
            Assert.Equal(added.PatientId, search.Patient.PatientId);
            // The consent default document is attached to the new patient, and its file holds the
            // text written in the constructor.
            var document = (PatientDocument)added.Documents.Cast<object>().Single();
            Assert.Equal("consent", document.DisplayName);
            Assert.Equal("Съгласие", File.ReadAllText(document.Path));
            // The patient's file lists it.
            var file = Shown(new PatientFileForm(search.Patient));
            Assert.Equal(new[] { "consent" }, Private<ListView>(file, "documentsList").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void TheNewPatientsBirthDateAndSexComeFromTheCivilId()
        {
            // "Пациенти" -> "Добавяне..." of MainForm; an even ninth digit is a man's.
            var patient = new Patient();
            var add = Shown(new AddPatientForm(patient));
            // A birth date picked three days before its 40th anniversary is 39 years.
            Private<DateTimePicker>(add, "dateOfBirthPicker").Value = DateTime.Today.AddYears(-40).AddDays(3);
            // A date three days short of the 40th birthday gives an age of 39.
            Assert.Equal(39, patient.Age);
            Private<TextBox>(add, "firstNameText").Text = "Георги";
            Private<TextBox>(add, "lastNameText").Text = "Георгиев";
            // The ninth digit 2 is even, hence male. The first six digits, 800101, give 1 January
            // 1980.
            Private<TextBox>(add, "civilIdText").Text = "8001011224";
            add.ValidateChildren();
            // Clicking into the read-only age box and out again keeps the exact date.
            Invoke(add, "ageText_Leave");
            Private<Button>(add, "okButton").PerformClick();

            Assert.Equal(DialogResult.OK, add.DialogResult);
            // The date taken from the civil id replaces the one picked above.
            Assert.Equal(new DateTime(1980, 1, 1), patient.DateOfBirth);
            Assert.Equal(PatientSex.Male, patient.Sex);
        }

        [Fact]
        public void TheSigningDialogSignsAFileWithACertificateOfTheUsersStore()
        {
            // A certificate with its private key in the user's personal store, which the chooser
            // opens (on Mono the folder MY).
            var pfx = new Mono.Security.X509.PKCS12(File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(typeof(HealthInsuranceJobsTests).Assembly.Location), "signer.pfx")), "test");
            var certificate = pfx.Certificates[0];
            // Attaching the key lets the store keep it with the certificate, so the chooser can
            // sign with it.
            certificate.RSA = (RSA)pfx.Keys[0];
            var store = Mono.Security.X509.X509StoreManager.CurrentUser.Open("MY", true);
            store.Import(certificate);
            // The signature is verified with its certificate chain, so the certificate, its own issuer,
            // is also one of the user's trusted roots.
            var roots = Mono.Security.X509.X509StoreManager.CurrentUser.TrustedRoot;
            roots.Import(certificate);
            string document = Path.Combine(Folder, "card.txt");
            File.WriteAllText(document, "Амбулаторен лист");
            string[] listed = null;
            string said = null;
            // The dialog steps run in try, so finally removes the certificate and its key even
            // when a step fails. The asserts come afterwards, on values the callbacks captured.
            try
            {
                SavedDentist();
                var main = Shown(new MainForm());
                WhenShown<DigitalSignerForm>(signer =>
                {
                    // The file dialog of "Изберете документ или документи...": the document's path typed,
                    // then Open. Mono's dialog opens in the folder it last showed, kept in its config;
                    // that of an earlier test is gone, so it opens in the current folder instead.
                    typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("RemoveClass").Invoke(null, new object[] { "FileDialog" });
                    WhenShown<Form>(files =>
                    {
                        object dialog = files.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(files);
                        Func<string, object> field = name => typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                        ((ComboBox)field("fileNameComboBox")).Text = document;
                        ((Button)field("openSaveButton")).PerformClick();
                    }, files => files.GetType().Name == "DialogForm");
                    // The file-dialog callback is registered first, since this click opens that
                    // dialog modally.
                    Private<Button>(signer, "chooseDocumentButton").PerformClick();
                    WhenShown<ChooseCertificateForm>(chooser =>
                    {
                        var certificates = Private<ListView>(chooser, "certificateList").Items.Cast<ListViewItem>().ToList();
                        listed = certificates.Select(i => i.Text).ToArray();
                        var mine = certificates.FirstOrDefault(i => i.Text == "SelmeNia Test Signer");
                        // If the certificate is not offered, closing the chooser lets the test go
                        // on and fail at the asserts instead of waiting.
                        if (mine == null)
                        {
                            chooser.Close();
                            return;
                        }
                        mine.Selected = true;
                        Private<Button>(chooser, "okButton").PerformClick();
                    });
                    // The file is signed in the background, which then shows its message box.
                    WhenShown<Form>(box =>
                    {
                        said = OpenForms.MessageBoxText(box);
                        box.Controls.OfType<Button>().Single().PerformClick();
                        signer.Close();
                    }, box => box.GetType().Name == "MessageBoxForm");
                    // The message-box callback is set before this click. It reads the result,
                    // presses the only button and closes the signer, so the menu click returns.
                    Private<Button>(signer, "chooseCertificate").PerformClick();
                    // With the certificate missing no message box comes, so the signer is closed
                    // here instead.
                    if (listed == null || !listed.Contains("SelmeNia Test Signer"))
                    {
                        signer.Close();
                    }
                });
                // "Настройки" -> "Подписване с електронен подпис..." of MainForm.
                ((ToolStripDropDownItem)Private<ToolStrip>(main, "mainToolStrip").Items["miscMenu"]).DropDownItems["digitalSignToolStripMenuItem"].PerformClick();
            }
            finally
            {
                store.Remove(certificate);
                roots.Remove(certificate);
                // Clearing a provider opened on that container name with PersistKeyInCsp false
                // deletes the persisted private key.
                var key = new CspParameters { KeyContainerName = Mono.Security.Cryptography.CryptoConvert.ToHex(certificate.Hash) };
                new RSACryptoServiceProvider(key) { PersistKeyInCsp = false }.Clear();
            }

            Assert.Contains("SelmeNia Test Signer", listed);
            Assert.Equal("Подписването беше извършено успешно.", said);
            // Detached signature: the content is the file's bytes and the signature sits in the
            // .p7s file beside it. CheckSignature(true) checks the signature value without
            // validating the chain.
            var signature = new SignedCms(new ContentInfo(File.ReadAllBytes(document)), true);
            signature.Decode(File.ReadAllBytes(document + ".p7s"));
            signature.CheckSignature(true);
            // The signer's certificate must be the one imported above.
            Assert.Equal(new X509Certificate2(certificate.RawData).Thumbprint, signature.SignerInfos[0].Certificate.Thumbprint);
        }

        /// <summary>
        /// A dentist with the registration number and LPK that the health-insurance forms use.
        /// </summary>
        private static Dentist SavedDentist(string firstName = "Иван")
        {
            var dentist = new Dentist { Title = "д-р", FirstName = firstName, MiddleName = "Петров", LastName = "Иванов", Active = true };
            dentist.HIDetails.RegNumber = "2201234567";
            dentist.HIDetails.LPK = "123456789";
            dentist.Save(ServiceFactory.Instance.SystemService);
            return dentist;
        }

        private static Manipulation SavedHIManipulation(string code, decimal price)
        {
            Manipulation manipulation = new HealthInsuranceManipulation { Name = "Дейност " + code, Code = code, HIPrice = price };
            // Saved through the cache, so cached lookups see the new catalogue entry.
            SmallCacheHolder.Instance.Save(manipulation);
            return manipulation;
        }

        private static Patient SavedPatient(string firstName, string egn)
        {
            var patient = new Patient
            {
                FirstName = firstName, MiddleName = "Георгиева", LastName = "Илиева", EGN = egn,
                HealthInsuranceCardNumber = "12345678", City = "София", Remark = string.Empty
            };
            // Add returns the new id, which the tests use to link visits and documents.
            patient.PatientId = ServiceFactory.Instance.SystemService.Add(patient);
            return patient;
        }

        /// <summary>
        /// A sheet with the dentist's next number, as AssignmentDetailsForm makes one for the first
        /// health-insurance visit of a month.
        /// </summary>
        private static int NewSheet(Dentist dentist)
        {
            // Advances the dentist's current number and uses it, so a new dentist's first sheet
            // gets 1.
            var sheet = new AmbSheet { AmbNumber = dentist.CurrentAmbNumber.MoveToNextValue() };
            sheet.Save();
            return sheet.AmbSheetId;
        }

        private static void SavedVisit(Patient patient, Dentist dentist, DateTime day, int ambSheetId, params Manipulation[] manipulations)
        {
            var visit = new Assignment { PatientId = patient.PatientId, DentistId = dentist.DentistId, Date = day, Hour = 10, Status = AppointmentStatus.Completed, AmbSheetId = ambSheetId };
            // The first save gives the visit its id, which the manipulations are built against.
            // The second save writes them with that id as parent.
            visit.Save();
            foreach (var manipulation in manipulations)
            {
                visit.AddManipulation(new AppointmentManipulation(manipulation, null, visit) { Teeth = "36" });
            }
            visit.Save();
        }

        /// <summary>
        /// The lines the report viewer shows.
        /// </summary>
        private static string[] ReportText(Form form)
        {
            return Lines(OpenForms.ReportText(form));
        }

        private static string[] Lines(string text)
        {
            // Splits on \n and trims a trailing \r, so both line endings give the same lines.
            return text.Split('\n').Select(line => line.TrimEnd('\r')).ToArray();
        }

        /// <summary>
        /// Runs drive on the next form of type T once it is shown (a dialog runs its own message
        /// loop, which fires the timer).
        /// </summary>
        private static void WhenShown<T>(Action<T> drive, Func<T, bool> which = null) where T : Form
        {
            // Polls every 20 ms. A Windows Forms timer ticks on the UI thread, also inside a modal
            // dialog's message loop.
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timers.Add(timer);
            timer.Tick += delegate
            {
                // Takes the most recently opened visible form of the type that also passes which.
                var form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && (which == null || which(f)));
                if (form == null)
                {
                    return;
                }
                // Stopped before drive runs, because drive may open another modal loop in which
                // the timer would tick again and drive the same form twice.
                timer.Stop();
                timer.Dispose();
                drive(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Presses the given button of the next message box.
        /// </summary>
        private static void Answer(string button)
        {
            // Finds Mono's message box by type name and strips & from the button texts, so "&Yes"
            // matches "Yes".
            WhenShown<Form>(box => box.Controls.OfType<Button>().Single(b => b.Text.Replace("&", string.Empty) == button).PerformClick(),
                box => box.GetType().Name == "MessageBoxForm");
        }
    }
}
