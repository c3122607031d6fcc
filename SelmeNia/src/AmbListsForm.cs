/*
 * Lists amb sheets for a chosen dentist and date range, one row per sheet, and lets the user view,
 * delete, renumber, export to PDF and sign them. FillList is the central path: GetAppointments
 * queries whole months, a LINQ pipeline narrows that to the picked days and collapses
 * health-insurance manipulations into one ManipulationListHelper per sheet, and each row keeps its
 * helper in Tag, while a trailing blank row with no Tag carries the total. Every action handler
 * reads the helper back from the selected row's Tag and re-queries that sheet's completed
 * appointments through GetAppointmentsForAmbSheet. The ambSheetCache field is shared by listing,
 * renumbering and deleting, so sheet objects changed in RenumberSheets show their new numbers when
 * FillList runs again. For export, FillDataRow flattens a patient, a dentist's integration master
 * and up to six manipulations into the single-row PARAMETERS table that the embedded report reads.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using Common;
using Constraint = Common.Constraint;
using SystemService;
using Microsoft.Reporting.WinForms;
using System.Data;

namespace SelmeNia {
	public partial class AmbListsForm : Form {
		/// <summary>
		/// One list row: the appointment and health-insurance manipulation first met for a sheet in
		/// the picked range, plus that sheet's id and number. It is stored in each ListViewItem's
		/// Tag and read back by every action handler.
		/// </summary>
		class ManipulationListHelper {
			public Assignment Appointment {
				get;
				set;
			}
			public AppointmentManipulation AM {
				get;
				set;
			}
			public int AmbSheetId {
				get;
				set;
			}
			public int AmbNumber {
				get;
				set;
			}
		}

		/// <summary>
		/// Treats two helpers as equal when they share AmbSheetId, so Distinct in FillList keeps
		/// one helper per sheet, whatever appointment or manipulation it came from.
		/// </summary>
		class Comparer : IEqualityComparer<ManipulationListHelper> {
			#region IEqualityComparer<ManipulationListHelper> Members

			public bool Equals(ManipulationListHelper x, ManipulationListHelper y) {
				return x.AmbSheetId.Equals(y.AmbSheetId);
			}

			public int GetHashCode(ManipulationListHelper obj) {
				return obj.AmbSheetId.GetHashCode();
			}

			#endregion
		}

		/// <summary>
		/// Result of the last GetAppointments call, replaced on each listing and on each export.
		/// </summary>
		private IEnumerable<Assignment> appointments;

		public AmbListsForm() {
			InitializeComponent();
			
			// Preselects the previous calendar month. In January, AddMonths(-1) lands in December
			// of the year before, and taking Year from that reference keeps the year right, while
			// DaysInMonth gives 28 or 29 for February.
			DateTime previousMonthReference = DateTime.Today.AddMonths(-1);
			fromDatePicker.Value = new DateTime(previousMonthReference.Year, previousMonthReference.Month, 1);
			toDatePicker.Value = new DateTime(previousMonthReference.Year, previousMonthReference.Month, DateTime.DaysInMonth(previousMonthReference.Year, previousMonthReference.Month));

			// The dentist combo is filled before RefreshMenuItems. The sheet list itself stays
			// empty until Show or a quick-period button calls FillList.
			FillDentistList();

			RefreshMenuItems();
		}

		/// <summary>
		/// Fills the combo with active dentists only and selects the first. An extra "all" entry
		/// with a null value is appended last, and only when more than one active dentist exists;
		/// choosing it makes SelectedDentist null, which drops the dentist filter and changes the
		/// header text.
		/// </summary>
		private void FillDentistList() {
			dentistList.Items.Clear();

			IEnumerable<Dentist> dentists = Dentist.GetAllDentists().Where((d) => d.Active);
			foreach(Dentist dentist in dentists) {
				dentistList.Items.Add(new ListBoxItem<Dentist>(dentist.ToString(), dentist));
				dentistList.SelectedIndex = 0;
			}

			if (dentists.Count() > 1) {
				dentistList.Items.Add(new ListBoxItem<Dentist>("Всички", null));
			}
		}

		/// <summary>
		/// Per-form cache of sheets, searched linearly by id. Entries are never dropped while the
		/// form lives, so every caller shares one AmbSheet object per id, and changes made to it
		/// (as in RenumberSheets) are seen by later lookups without a reload.
		/// </summary>
		private class AmbSheetCacheHelper {
			List<AmbSheet> sheets = new List<AmbSheet>();
			public AmbSheet FindById(int ambSheetId) {
				AmbSheet sheet = sheets.Where((s) => s.AmbSheetId == ambSheetId).FirstOrDefault();
				if (sheet != null) {
					return sheet;
				}

				AmbSheet result = AmbSheet.FindById(ambSheetId);
				sheets.Add(result);

				return result;
			}
		}

		private AmbSheetCacheHelper ambSheetCache = new AmbSheetCacheHelper();

		private void showButton_Click(object sender, EventArgs e) {
			FillList();
		}

		private void FillList() {
			warningLabel.Visible = false;
			// Fetches whole months around the picked dates, and the where clause below narrows
			// that to the exact days. For example, picking the 10th to the 12th still queries from
			// the 1st to the month's end but keeps only appointments dated 10 to 12.
			appointments = GetAppointments(true);

			// Flattens each in-range appointment into one pair per manipulation, so an appointment
			// with three manipulations yields three pairs.
			var distinctHelpers = 
				from a in appointments
				where a.Date >= fromDatePicker.Value.Date && a.Date <= toDatePicker.Value.Date
				from am in a.Manipulations
				select new { a, am };

			// Keeps the health-insurance pairs and sorts them by sheet number; the sort is stable,
			// so within a sheet the query's date-and-hour order holds. Distinct with Comparer then
			// keeps the first pair per sheet, and the cache avoids one database read per pair.
			ManipulationListHelper[] helpers = 
				
					distinctHelpers.Where((a) => a.am.IsHealthInsurance)
					.OrderBy((a) => ambSheetCache.FindById(a.a.AmbSheetId).AmbNumber)
					.Select((a) => new ManipulationListHelper() {
						Appointment = a.a,
						AM = a.am,
						AmbSheetId = a.a.AmbSheetId,
						AmbNumber = ambSheetCache.FindById(a.a.AmbSheetId).AmbNumber
					}).Distinct(new Comparer()).ToArray();

			// Items and groups are cleared together, since every item is attached to a group.
			listsList.Items.Clear();
			listsList.Groups.Clear();

			// A null SelectedDentist means the "all" entry is chosen, so the header names no
			// dentist. Dates use the invariant culture, so the slashes stay literal whatever the
			// Windows locale.
			string headerString = SelectedDentist != null ? string.Format("Амбулаторни листове на стоматолог {0} за период от {1} до {2}",
				SelectedDentist.ToString(), fromDatePicker.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), toDatePicker.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture))
				: string.Format("Амбулаторни листове на всички стоматолози за период от {0} до {1}", fromDatePicker.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), toDatePicker.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));

			ListViewGroup listsGroup = new ListViewGroup(headerString);
			listsList.Groups.Add(listsGroup);

			helpers.Execute((mh) => {
				// Sheet numbers are zero-padded to six digits, so 42 shows as 000042, and the
				// helper is kept in Tag for the action handlers.
				ListViewItem item = new ListViewItem(ambSheetCache.FindById(mh.AmbSheetId).AmbNumber.ToString().PadLeft(6, '0')) {
					Tag = mh
				};
				item.SubItems.Add(mh.Appointment.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
				item.SubItems.Add(mh.Appointment.Patient.ToString());
				item.SubItems.Add(GetDentistStringForList(mh.Appointment.DentistId));
				item.Group = listsGroup;

				// Rows whose patient lacks the details needed for health insurance turn red and
				// reveal the warning label. The label was hidden at the start of this method, so
				// it reflects only the current listing.
				if (!mh.Appointment.Patient.HasAllDetailsForHI) {
					item.ForeColor = System.Drawing.Color.Red;
					warningLabel.Visible = true;
				}

				listsList.Items.Add(item);
			});

			// The count row is a blank item with a null Tag in its own group. Handlers skip it by
			// checking Tag, and item counts elsewhere compare against 1 to allow for it.
			ListViewGroup listsCount = new ListViewGroup(string.Format("Общо листове за избрания период: {0}", helpers.Length));
			listsList.Groups.Add(listsCount);

			ListViewItem countItem = new ListViewItem(" ");
			countItem.Group = listsCount;
			listsList.Items.Add(countItem);

			// Items.Count > 1 means at least one sheet row exists besides the count row.
			exportAsPDFButton.Enabled = listsList.Items.Count > 1;

			RefreshMenuItems();
		}

		/// <summary>
		/// Shows the dentist alone when it is its own integration master, otherwise as "name
		/// (master name)", so rows of a linked dentist also show the master.
		/// </summary>
		private string GetDentistStringForList(int dentistId) {
			Dentist dentist = SmallCacheHolder.Instance.FindById<Dentist>(dentistId);
			if (dentist.IntegrationMaster == dentist) {
				return dentist.ToString();
			}

			return string.Format("{0} ({1})", dentist.ToString(), dentist.IntegrationMaster.ToString());
		}

		/// <summary>
		/// Builds the query for completed appointments tied to any sheet (AmbSheetId &gt; 0) within
		/// the pickers' dates, optionally limited to the selected dentist and sorted by date then
		/// hour. With roundToMonth the range widens to the first day of the from-month and the last
		/// day of the to-month; both callers pass true.
		/// </summary>
		private IEnumerable<Assignment> GetAppointments(bool roundToMonth) {
			Constraint constraint = new Constraint(new Expression("AmbSheetId", ">", 0));
			DateTime from = fromDatePicker.Value;
			DateTime to = toDatePicker.Value;

			DateTime fromToSearch = roundToMonth ? new DateTime(from.Year, from.Month, 1) : from;
			DateTime toToSearch = roundToMonth ? new DateTime(to.Year, to.Month, DateTime.DaysInMonth(to.Year, to.Month)) : to;

			constraint.AddExpression(new Expression("AssignmentDate", ">=", fromToSearch.Date));
			constraint.AddExpression(new Expression("AssignmentDate", "<=", toToSearch.Date));
			constraint.AddExpression(new Expression("Status", "=", (int)AppointmentStatus.Completed));

			Dentist dentist = SelectedDentist;
			if (dentist != null) {
				constraint.AddExpression(new Expression("DentistId", "=", dentist.DentistId));
			}

			return ServiceFactory.Instance.SystemService.Find<Assignment>(typeof(Assignment), constraint, "AssignmentDate, AssignmentHour");
		}

		/// <summary>
		/// Opens the sheet form only when exactly one row is selected and that row holds a helper,
		/// so the count row is ignored.
		/// </summary>
		private void listsList_DoubleClick(object sender, EventArgs e) {
			if (listsList.SelectedItems.Count != 1) {
				return;
			}

			ManipulationListHelper helper = listsList.SelectedItems[0].Tag as ManipulationListHelper;
			if (helper == null) {
				return;
			}

			// Gathers the sheet's health-insurance manipulations from all its completed
			// appointments, not only those in the picked period, ordered by date, hour and minute.
			IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> allManipulations = 
				from a in GetAppointmentsForAmbSheet(helper.AmbSheetId)
				where a.AmbSheetId == helper.AmbSheetId
				orderby a.Date, a.Hour, a.Minute
				from am in a.Manipulations
				where am.IsHealthInsurance
				select new PatientFileForm.HealthInsuranceManipulationInfo() {
					Appointment = a, AppointmentManipulation = am, Date = a.Date
				};

			// With "all" selected, the dentist of the sheet's listed appointment is used instead.
			Dentist dentist = SelectedDentist ?? helper.Appointment.Dentist;
			AmbSheetBlankForm form = new AmbSheetBlankForm(helper.AmbNumber, dentist, helper.Appointment.Patient,
				helper.AmbSheetId, allManipulations);
			form.ShowDialog();
		}

		/// <summary>
		/// Returns all completed appointments bound to a sheet, ignoring the date pickers and the
		/// dentist filter. Viewing, export, deletion and renumbering share it.
		/// </summary>
		private IEnumerable<Assignment> GetAppointmentsForAmbSheet(int ambSheetId) {
			Constraint constraint = new Constraint(new Expression("AmbSheetId", "=", ambSheetId));
			constraint.AddExpression(new Expression("Status", "=", (int)AppointmentStatus.Completed));
			return ServiceFactory.Instance.SystemService.Find<Assignment>(constraint);
		}

		/// <summary>
		/// Each quick-period button sets both pickers and lists at once. Here from and to are the
		/// same day, which the date-only comparison in FillList includes in full.
		/// </summary>
		private void todayButton_Click(object sender, EventArgs e) {
			fromDatePicker.Value = DateTime.Today;
			toDatePicker.Value = DateTime.Today;

			FillList();
		}

		private void yesterdayButton_Click(object sender, EventArgs e) {
			fromDatePicker.Value = DateTime.Today.AddDays(-1);
			toDatePicker.Value = DateTime.Today.AddDays(-1);

			FillList();
		}

		/// <summary>
		/// Covers the current month from the 1st to its last day; a 30-day month gives the 1st to
		/// the 30th.
		/// </summary>
		private void currentMonthButton_Click(object sender, EventArgs e) {
			DateTime today = DateTime.Today;
			fromDatePicker.Value = new DateTime(today.Year, today.Month, 1);
			toDatePicker.Value = new DateTime(today.Year, today.Month, DateTime.DaysInMonth(today.Year, today.Month));

			FillList();
		}

		private void previousMonthButton_Click(object sender, EventArgs e) {
			DateTime previousMonthReference = DateTime.Today.AddMonths(-1);
			fromDatePicker.Value = new DateTime(previousMonthReference.Year, previousMonthReference.Month, 1);
			toDatePicker.Value = new DateTime(previousMonthReference.Year, previousMonthReference.Month, DateTime.DaysInMonth(previousMonthReference.Year, previousMonthReference.Month));

			FillList();
		}

		private void currentWeekButton_Click(object sender, EventArgs e) {
			DateTime monday, sunday;
			GetWeekMarginDates(DateTime.Today, out monday, out sunday);

			fromDatePicker.Value = monday;
			toDatePicker.Value = sunday;

			FillList();
		}

		/// <summary>
		/// Finds the Monday-to-Sunday week holding referenceDate by stepping back the weekday's
		/// distance from Monday; Monday matches no case and keeps 0. A Thursday steps back 3 days,
		/// and a Sunday steps back 6, so Sunday ends its week rather than starting the next; sunday
		/// is that Monday plus 6.
		/// </summary>
		private void GetWeekMarginDates(DateTime referenceDate, out DateTime monday, out DateTime sunday) {
			int daysToAdd = 0;
			switch (referenceDate.DayOfWeek) {
				case DayOfWeek.Tuesday:
					daysToAdd = 1;
					break;
				case DayOfWeek.Wednesday:
					daysToAdd = 2;
					break;
				case DayOfWeek.Thursday:
					daysToAdd = 3;
					break;
				case DayOfWeek.Friday:
					daysToAdd = 4;
					break;
				case DayOfWeek.Saturday:
					daysToAdd = 5;
					break;
				case DayOfWeek.Sunday:
					daysToAdd = 6;
					break;
			}
			// .Date drops the time, so the pickers get midnight values.
			monday = referenceDate.Date.AddDays(-daysToAdd);
			sunday = monday.AddDays(6);
		}

		private void previousWeekButton_Click(object sender, EventArgs e) {
			DateTime monday, sunday;
			// Going seven days back lands in the previous week whatever today's weekday is.
			GetWeekMarginDates(DateTime.Today.AddDays(-7), out monday, out sunday);

			fromDatePicker.Value = monday;
			toDatePicker.Value = sunday;

			FillList();
		}

		/// <summary>
		/// Writes one PDF per listed sheet into a folder the user picks. Cancelling the folder
		/// dialog stops before any report is built.
		/// </summary>
		private void exportAsPDFButton_Click(object sender, EventArgs e) {
			appointments = GetAppointments(true);

			FolderBrowserDialog dlg = new FolderBrowserDialog();
			if (dlg.ShowDialog() != DialogResult.OK) {
				return;
			}

			string destinationFolder = dlg.SelectedPath;
			List<ReportPDFExporterInfo> exporterInfo = new List<ReportPDFExporterInfo>(listsList.Items.Count);
			
			// Counter is the number of sheet rows, leaving out the count row, which has no helper.
			ReportPDFExporter exporter = new ReportPDFExporter() {
				Counter = listsList.Items.Count - 1
			};

			// The completion handler is attached before the first ExportReport call.
			exporter.ExportComplete += new EventHandler(exporter_ExportComplete);
			
			foreach (ListViewItem item in listsList.Items) {
				ManipulationListHelper helper = item.Tag as ManipulationListHelper;
				if (helper != null) {
					IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> allManipulations = 
						from a in GetAppointmentsForAmbSheet(helper.AmbSheetId)
						where a.AmbSheetId == helper.AmbSheetId
						orderby a.Date, a.Hour, a.Minute
						from am in a.Manipulations
						where am.IsHealthInsurance
						select new PatientFileForm.HealthInsuranceManipulationInfo() {
							Appointment = a, AppointmentManipulation = am, Date = a.Date
						};

					// Each sheet gets its own single-row table, built from its manipulations and
					// its patient.
					DataTable table = GetTable(helper.AmbNumber, allManipulations, helper.Appointment.Patient);

					LocalReport report = new LocalReport();
					report.ReportEmbeddedResource = "SelmeNia.Reports.AmbListReport.rdlc";
					// The data source name has to match the dataset name used inside the embedded
					// report definition.
					report.DataSources.Add(new ReportDataSource("AmbSheetDS_PARAMETERS", table));

					// Files are named by sheet number alone, without padding, so sheet 42 becomes
					// 42.pdf.
					string fileName = string.Format("{0}\\{1}.pdf", destinationFolder, helper.AmbNumber);
					ReportPDFExporterInfo info = new ReportPDFExporterInfo() {
						Report = report,
						FileName = fileName
					};
					exporterInfo.Add(info);

					exporter.ExportReport(info);
				}
			}
		}

		/// <summary>
		/// Runs after export and offers to sign every exported file with a certificate picked in
		/// ChooseCertificateForm; declining or cancelling leaves the files unsigned. The file names
		/// come from the exporter passed as sender, and once signing completes the signer verifies
		/// the files before the success message.
		/// </summary>
		private void exporter_ExportComplete(object sender, EventArgs e) {
			if (MessageBox.Show("Искате ли експортираните файлове да се подпишат с електронен подпис?", "MediDent", 
				MessageBoxButtons.YesNo) == DialogResult.Yes) {

				ChooseCertificateForm form = new ChooseCertificateForm();
				if (form.ShowDialog() != DialogResult.OK) {
					return;
				}

				ReportPDFExporter exporter = (ReportPDFExporter)sender;
				IEnumerable<string> fileNames = exporter.Reports.Select((r) => r.FileName);

				DocumentSigner signer = new DocumentSigner(fileNames.ToArray(), form.SelectedCertificate);
				signer.SigningCompleted += new EventHandler((s, args) => {
					signer.VerifyFiles();

					MessageBox.Show("Посписването е извършено успешно", "MediDent");
				});
				signer.SignFiles();
			}
		}

		/// <summary>
		/// Wraps the one filled row in a fresh PARAMETERS table that has the report's column set.
		/// </summary>
		private DataTable GetTable(int listNumber, IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> allManipulations, Patient patient) {
			DataTable table = CreateTableStructure();
			DataRow row = table.NewRow();

			FillDataRow(row, listNumber, patient, allManipulations);

			table.Rows.Add(row);
			return table;
		}

		/// <summary>
		/// Value of the chosen combo entry, or null for the "all" entry.
		/// </summary>
		private Dentist SelectedDentist {
			get {
				Dentist dentist = UIExtensions.GetSelectedValue<Dentist>(dentistList);
				return dentist;
			}
		}

		/// <summary>
		/// Returns the character of the trimmed EGN at a 1-based position, or a space past its end,
		/// so a short value leaves blank boxes. For a nine-character EGN, position 10 gives " ".
		/// </summary>
		private string GetEGNDigit(int position, Patient patient) {
			int index = position - 1;

			string EGN = patient.EGN.Trim();
			if (index >= EGN.Length) {
				return " ";
			}

			return EGN[index].ToString();
		}

		/// <summary>
		/// Copies everything the report needs into one row. Columns never assigned here stay
		/// DBNull.
		/// </summary>
		private void FillDataRow(DataRow row, int ambNumber, Patient patient, IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> allManipulations) {
			// Sorts a copy using the info type's own ordering. Every slot lookup below reads this
			// sorted list, and being a List keeps their Count and ElementAt calls cheap.
			List<PatientFileForm.HealthInsuranceManipulationInfo> allManipulationsList = allManipulations.ToList();
			allManipulationsList.Sort();
			allManipulations = allManipulationsList;

			// When "all" is selected, the first manipulation supplies the dentist, so at least one
			// manipulation is required. Every dentist field below then comes from the integration
			// master.
			Dentist dentist = SelectedDentist ?? allManipulations.ElementAt(0).Appointment.Dentist;
			dentist = dentist.IntegrationMaster;

			row["EGN"] = patient.EGN;
			row["EGN1"] = GetEGNDigit(1, patient);
			row["EGN2"] = GetEGNDigit(2, patient);
			row["EGN3"] = GetEGNDigit(3, patient);
			row["EGN4"] = GetEGNDigit(4, patient);
			row["EGN5"] = GetEGNDigit(5, patient);
			row["EGN6"] = GetEGNDigit(6, patient);
			row["EGN7"] = GetEGNDigit(7, patient);
			row["EGN8"] = GetEGNDigit(8, patient);
			row["EGN9"] = GetEGNDigit(9, patient);
			row["EGN10"] = GetEGNDigit(10, patient);
			// These report fields are written empty, unlike RZOKN1/2 and HealthRegion1/2, which
			// are filled one character at a time below.
			row["RZOKN"] = string.Empty;
			row["HealthArea"] = string.Empty;
			row["IdNumber"] = string.Empty;
			row["DateOfBirth"] = patient.DateOfBirth.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
			// The patient's country code is used when present; an empty one falls back to the
			// master dentist's.
			row["CountryCode"] = !string.IsNullOrEmpty(patient.CountryCode) ? patient.CountryCode : dentist.HIDetails.CountryCode;
			row["City"] = patient.City;
			row["Street"] = patient.Street;
			row["Number"] = patient.StreetNumber;
			row["Quarter"] = patient.Quarter;
			row["Block"] = patient.Block;
			row["Entrance"] = patient.Entrance;
			row["Floor"] = patient.Floor;
			row["Apartment"] = patient.Apartment;
			row["HealthRegCode"] = dentist.HIDetails.RegNumber;
			row["PIDPSIDPCode"] = dentist.HIDetails.PidpSidpCode;
			row["LPK"] = dentist.HIDetails.LPK;
			row["DoctorName"] = dentist.ToNameAndLastNameString();
			row["PatientName"] = string.Format("{0} {1} {2}", patient.FirstName, patient.MiddleName, patient.LastName);
			row["AmbListtNumber"] = ambNumber.ToString();
			row["HealthCardNumber"] = patient.HealthInsuranceCardNumber;
			row["Allergy"] = string.Empty;
			row["PastDiseases"] = string.Empty;
			row["CurrentDisiases"] = string.Empty;
			// Permanent teeth 11 to 48 must be written before the child teeth 51 to 85, because
			// GetStatus for a child tooth overwrites the column of the permanent tooth 40 below
			// it.
			row["11"] = GetStatus(11, row, patient);
			row["12"] = GetStatus(12, row, patient);
			row["13"] = GetStatus(13, row, patient);
			row["14"] = GetStatus(14, row, patient);
			row["15"] = GetStatus(15, row, patient);
			row["16"] = GetStatus(16, row, patient);
			row["17"] = GetStatus(17, row, patient);
			row["18"] = GetStatus(18, row, patient);
			row["21"] = GetStatus(21, row, patient);
			row["22"] = GetStatus(22, row, patient);
			row["23"] = GetStatus(23, row, patient);
			row["24"] = GetStatus(24, row, patient);
			row["25"] = GetStatus(25, row, patient);
			row["26"] = GetStatus(26, row, patient);
			row["27"] = GetStatus(27, row, patient);
			row["28"] = GetStatus(28, row, patient);
			row["31"] = GetStatus(31, row, patient);
			row["32"] = GetStatus(32, row, patient);
			row["33"] = GetStatus(33, row, patient);
			row["34"] = GetStatus(34, row, patient);
			row["35"] = GetStatus(35, row, patient);
			row["36"] = GetStatus(36, row, patient);
			row["37"] = GetStatus(37, row, patient);
			row["38"] = GetStatus(38, row, patient);
			row["41"] = GetStatus(41, row, patient);
			row["42"] = GetStatus(42, row, patient);
			row["43"] = GetStatus(43, row, patient);
			row["44"] = GetStatus(44, row, patient);
			row["45"] = GetStatus(45, row, patient);
			row["46"] = GetStatus(46, row, patient);
			row["47"] = GetStatus(47, row, patient);
			row["48"] = GetStatus(48, row, patient);
			row["51"] = GetStatus(51, row, patient);
			row["52"] = GetStatus(52, row, patient);
			row["53"] = GetStatus(53, row, patient);
			row["54"] = GetStatus(54, row, patient);
			row["55"] = GetStatus(55, row, patient);
			row["61"] = GetStatus(61, row, patient);
			row["62"] = GetStatus(62, row, patient);
			row["63"] = GetStatus(63, row, patient);
			row["64"] = GetStatus(64, row, patient);
			row["65"] = GetStatus(65, row, patient);
			row["71"] = GetStatus(71, row, patient);
			row["72"] = GetStatus(72, row, patient);
			row["73"] = GetStatus(73, row, patient);
			row["74"] = GetStatus(74, row, patient);
			row["75"] = GetStatus(75, row, patient);
			row["81"] = GetStatus(81, row, patient);
			row["82"] = GetStatus(82, row, patient);
			row["83"] = GetStatus(83, row, patient);
			row["84"] = GetStatus(84, row, patient);
			row["85"] = GetStatus(85, row, patient);
			// Only the first six manipulations of the sorted list reach the report. Slots past the
			// list's length get empty strings.
			row["1Date"] = GetDate(1, allManipulations);
			row["1Diagnose"] = GetDiagnose(1, allManipulations);
			row["1Tooth"] = GetTooth(1, allManipulations);
			row["1Manipulation"] = GetManipulation(1, allManipulations);
			row["1MCode"] = GetCode(1, allManipulations);
			row["2Date"] = GetDate(2, allManipulations);
			row["2Diagnose"] = GetDiagnose(2, allManipulations);
			row["2Tooth"] = GetTooth(2, allManipulations);
			row["2Manipulation"] = GetManipulation(2, allManipulations);
			row["2MCode"] = GetCode(2, allManipulations);
			row["3Date"] = GetDate(3, allManipulations);
			row["3Diagnose"] = GetDiagnose(3, allManipulations);
			row["3Tooth"] = GetTooth(3, allManipulations);
			row["3Manipulation"] = GetManipulation(3, allManipulations);
			row["3MCode"] = GetCode(3, allManipulations);
			row["4Date"] = GetDate(4, allManipulations);
			row["4Diagnose"] = GetDiagnose(4, allManipulations);
			row["4Tooth"] = GetTooth(4, allManipulations);
			row["4Manipulation"] = GetManipulation(4, allManipulations);
			row["4MCode"] = GetCode(4, allManipulations);
			row["5Date"] = GetDate(5, allManipulations);
			row["5Diagnose"] = GetDiagnose(5, allManipulations);
			row["5Tooth"] = GetTooth(5, allManipulations);
			row["5Manipulation"] = GetManipulation(5, allManipulations);
			row["5MCode"] = GetCode(5, allManipulations);
			row["6Date"] = GetDate(6, allManipulations);
			row["6Diagnose"] = GetDiagnose(6, allManipulations);
			row["6Tooth"] = GetTooth(6, allManipulations);
			row["6Manipulation"] = GetManipulation(6, allManipulations);
			row["6MCode"] = GetCode(6, allManipulations);

			// The sheet is read directly through AmbSheet.FindById rather than the form's cache,
			// using the first manipulation's appointment.
			AmbSheet ambSheet = AmbSheet.FindById(allManipulations.ElementAt(0).Appointment.AmbSheetId);
			// Only the first letter of this kind is printed.
			LetterThree letter3 = ambSheet.GetLettersThree.Select((l) => l).FirstOrDefault();
			if (letter3 != null) {
				row["L3Numb"] = letter3.LetterNumber;
				row["L3Date"] = letter3.LetterDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
				row["L3Code"] = letter3.CodeSIDP;
				row["L3VSDCode"] = letter3.CodeVSD1 + "." + letter3.CodeVSD2;
			}

			// Up to two MDD letters are printed. Each pair of codes is joined with a dot into the
			// Code11 and Code21 columns, leaving Code12 and Code22 unset.
			LetterMDD[] mdds = ambSheet.LettersMDD.ToArray();
			if (mdds.Length > 0) {
				row["Mdd1Numb"] = mdds[0].LetterNumber;
				row["Mdd1Date"] = mdds[0].LetterDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
				row["Mdd1Code11"] = string.Format("{0}.{1}", mdds[0].Code11, mdds[0].Code12);
				row["Mdd1Code21"] = string.Format("{0}.{1}", mdds[0].Code21, mdds[0].Code22);
			}
			if (mdds.Length > 1) {
				row["Mdd2Numb"] = mdds[1].LetterNumber;
				row["Mdd2Date"] = mdds[1].LetterDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
				row["Mdd2Code11"] = string.Format("{0}.{1}", mdds[1].Code11, mdds[1].Code12);
				row["Mdd2Code21"] = string.Format("{0}.{1}", mdds[1].Code21, mdds[1].Code22);
			}

			// Up to two dental letters are printed: the first gets only its first code, the second
			// gets both codes.
			LetterDental[] dentals = ambSheet.LettersDental.ToArray();
			if (dentals.Length > 0) {
				row["Dental1Code1"] = dentals[0].SIDP1;
				row["Dental1Date"] = dentals[0].LetterDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
			}
			if (dentals.Length > 1) {
				row["Dental2Code1"] = dentals[1].SIDP1;
				row["Dental2Code2"] = dentals[1].SIDP2;
				row["Dental2Date"] = dentals[1].LetterDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
			}

			// Character-per-box fields: 8 health card characters, 10 registration characters, 9
			// LPK characters, 2 each for RZOKN and health region, and 6 sheet-number digits.
			row["HealthCardN1"] = GetHealthCardN(1, patient);
			row["HealthCardN2"] = GetHealthCardN(2, patient);
			row["HealthCardN3"] = GetHealthCardN(3, patient);
			row["HealthCardN4"] = GetHealthCardN(4, patient);
			row["HealthCardN5"] = GetHealthCardN(5, patient);
			row["HealthCardN6"] = GetHealthCardN(6, patient);
			row["HealthCardN7"] = GetHealthCardN(7, patient);
			row["HealthCardN8"] = GetHealthCardN(8, patient);
			row["Reg1"] = GetRegCode(1, dentist);
			row["Reg2"] = GetRegCode(2, dentist);
			row["Reg3"] = GetRegCode(3, dentist);
			row["Reg4"] = GetRegCode(4, dentist);
			row["Reg5"] = GetRegCode(5, dentist);
			row["Reg6"] = GetRegCode(6, dentist);
			row["Reg7"] = GetRegCode(7, dentist);
			row["Reg8"] = GetRegCode(8, dentist);
			row["Reg9"] = GetRegCode(9, dentist);
			row["Reg10"] = GetRegCode(10, dentist);
			row["Lpk1"] = GetLpkDigit(1, dentist);
			row["Lpk2"] = GetLpkDigit(2, dentist);
			row["Lpk3"] = GetLpkDigit(3, dentist);
			row["Lpk4"] = GetLpkDigit(4, dentist);
			row["Lpk5"] = GetLpkDigit(5, dentist);
			row["Lpk6"] = GetLpkDigit(6, dentist);
			row["Lpk7"] = GetLpkDigit(7, dentist);
			row["Lpk8"] = GetLpkDigit(8, dentist);
			row["Lpk9"] = GetLpkDigit(9, dentist);
			row["RZOKN1"] = GetRZOKN(1, patient, dentist);
			row["RZOKN2"] = GetRZOKN(2, patient, dentist);
			row["HealthRegion1"] = GetHealthRegion(1, patient, dentist);
			row["HealthRegion2"] = GetHealthRegion(2, patient, dentist);
			row["ALN1"] = GetALN(1, ambNumber);
			row["ALN2"] = GetALN(2, ambNumber);
			row["ALN3"] = GetALN(3, ambNumber);
			row["ALN4"] = GetALN(4, ambNumber);
			row["ALN5"] = GetALN(5, ambNumber);
			row["ALN6"] = GetALN(6, ambNumber);
		}

		/// <summary>
		/// Returns one digit of the sheet number padded to six places with leading zeros: 42
		/// becomes 000042, so position 5 gives "4" and position 1 gives "0". A longer number is not
		/// cut, so only its first six digits are read.
		/// </summary>
		private string GetALN(int position, int ambNumber) {
			string ambNumberString = ambNumber.ToString();
			int index = position - 1;

			string digitString = ambNumberString.Trim().PadLeft(6, '0');
			if (index >= digitString.Length) {
				return "0";
			}

			return digitString[index].ToString();
		}

		/// <summary>
		/// Uses the patient's trimmed RZOKN, or the dentist's when the patient's is null or blank.
		/// Returns the character at the 1-based position, or a space when the value is shorter.
		/// </summary>
		private string GetRZOKN(int position, Patient patient, Dentist dentist) {
			int index = position - 1;
			string rzokn = (patient.RZOKN != null) ? patient.RZOKN.Trim() : string.Empty;

			if (string.IsNullOrEmpty(rzokn)) {
				rzokn = (dentist.HIDetails.RZOKN != null) ? dentist.HIDetails.RZOKN.Trim() : string.Empty;
			}

			if (index >= rzokn.Length) {
				return " ";
			}

			return rzokn[index].ToString();
		}

		/// <summary>
		/// Applies the same fallback as GetRZOKN to the health area: patient first, then dentist,
		/// with a space past the end.
		/// </summary>
		private string GetHealthRegion(int position, Patient patient, Dentist dentist) {
			int index = position - 1;
			string healthArea = (patient.HealthArea != null) ? patient.HealthArea.Trim() : string.Empty;

			if (string.IsNullOrEmpty(healthArea)) {
				healthArea = (dentist.HIDetails.HealthArea != null) ? dentist.HIDetails.HealthArea.Trim() : string.Empty;
			}

			if (index >= healthArea.Length) {
				return " ";
			}

			return healthArea[index].ToString();
		}

		/// <summary>
		/// Returns the LPK character at a 1-based position. A null LPK counts as empty, so every
		/// box gets a space.
		/// </summary>
		private string GetLpkDigit(int position, Dentist dentist) {
			int index = position - 1;
			string lpk = dentist.HIDetails.LPK == null ? string.Empty : dentist.HIDetails.LPK.Trim();
			if (index >= lpk.Length) {
				return " ";
			}

			return lpk[index].ToString();
		}

		/// <summary>
		/// Returns the registration number character at a 1-based position. A null number counts as
		/// empty, so every box gets a space.
		/// </summary>
		private string GetRegCode(int position, Dentist dentist) {
			int index = position - 1;
			string regCode = dentist.HIDetails.RegNumber == null ? string.Empty : dentist.HIDetails.RegNumber.Trim();
			if (index >= regCode.Length) {
				return " ";
			}

			return regCode[index].ToString();
		}

		/// <summary>
		/// Returns the health card character at a 1-based position, or a space past the trimmed
		/// length.
		/// </summary>
		private string GetHealthCardN(int position, Patient patient) {
			int index = position - 1;
			string hCard = patient.HealthInsuranceCardNumber.Trim();
			if (index >= hCard.Length) {
				return " ";
			}

			return hCard[index].ToString();
		}

		/// <summary>
		/// The slot helpers take a 1-based slot, and decrementing turns it into an index. A slot
		/// past the list yields an empty string; with four manipulations, slots 5 and 6 stay blank.
		/// </summary>
		private string GetDate(int manipulationNumber, IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> manipulations) {
			manipulationNumber--;
			if (manipulationNumber >= manipulations.Count()) {
				return string.Empty;
			}

			string result = manipulations.ElementAt(manipulationNumber).Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
			return result;
		}

		/// <summary>
		/// Returns the diagnose name of the manipulation in the given slot, or empty past the list.
		/// </summary>
		private string GetDiagnose(int manipulationNumber, IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> manipulations) {
			manipulationNumber--;
			if (manipulationNumber >= manipulations.Count()) {
				return string.Empty;
			}

			string result = manipulations.ElementAt(manipulationNumber).AppointmentManipulation.GetDiagnoseName();
			return result;
		}

		/// <summary>
		/// Returns the manipulation's name for the given slot, or empty past the list.
		/// </summary>
		private string GetManipulation(int manipulationNumber, IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> manipulations) {
			manipulationNumber--;
			if (manipulationNumber >= manipulations.Count()) {
				return string.Empty;
			}

			string result = manipulations.ElementAt(manipulationNumber).AppointmentManipulation.Manipulation.Name;

			return result;
		}

		/// <summary>
		/// Splits the tooth text into its first two characters separated by four spaces, so "36"
		/// becomes "3    6"; a non-empty value is expected to have at least two characters. Null or
		/// empty text is returned as is.
		/// </summary>
		private string GetTooth(int manipulationNumber, IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> manipulations) {
			manipulationNumber--;
			if (manipulationNumber >= manipulations.Count()) {
				return string.Empty;
			}

			string result = manipulations.ElementAt(manipulationNumber).AppointmentManipulation.Teeth;
			if (string.IsNullOrEmpty(result)) {
				return result;
			}

			return string.Format("{0}    {1}", result.Substring(0, 1), result.Substring(1, 1));
		}

		/// <summary>
		/// Cuts a five-character code to its first three characters separated by four spaces each,
		/// so "12345" becomes "1    2    3". Codes of other lengths, and empty ones, pass through
		/// unchanged.
		/// </summary>
		private string GetCode(int manipulationNumber, IEnumerable<PatientFileForm.HealthInsuranceManipulationInfo> manipulations) {
			manipulationNumber--;
			if (manipulationNumber >= manipulations.Count()) {
				return string.Empty;
			}

			string result = manipulations.ElementAt(manipulationNumber).AppointmentManipulation.Manipulation.Code;
			if (string.IsNullOrEmpty(result)) {
				return result;
			}

			if (result.Length != 5) {
				return result;
			}

			result = result.Substring(0, 3);
			result = string.Format("{0}    {1}    {2}", result.Substring(0, 1), result.Substring(1, 1), result.Substring(2, 1));
			return result;
		}

		/// <summary>
		/// Builds the tooth-chart text: the status with spaces and commas removed and cut to four
		/// characters, so "ab, cd e" becomes "abcd". For a child tooth the returned label is the
		/// tooth number: 53 with a status writes column 13 and returns "(53)", and without a status
		/// it returns "53".
		/// </summary>
		private string GetStatus(int toothNumber, DataRow row, Patient patient) {
			ToothStatus status = patient.TeethStatus.FindByTooth(toothNumber);
			string result = status != null ? status.StatusText : string.Empty;

			result = result.Replace(" ", string.Empty);
			result = result.Replace(",", string.Empty);
			if (result.Length >= 4) {
				result = result.Substring(0, 4);
			}

			if (toothNumber > 50) { // child tooth: its status goes into the column of the permanent tooth 40 below
				if (!string.IsNullOrEmpty(result)) {
					row[(toothNumber - 40).ToString()] = result.Replace("*", string.Empty);
				}

				if (!string.IsNullOrEmpty(result)) {
					return string.Format("({0})", toothNumber);
				}

				return toothNumber.ToString();
			}

			return result;
		}

		/// <summary>
		/// Defines every report column as a string. Each name assigned in FillDataRow must exist
		/// here, because the DataRow indexer throws on an unknown column name.
		/// </summary>
		private DataTable CreateTableStructure() {
			return new DataTable("PARAMETERS") {
				Columns = {
					{"EGN", typeof(string)},
					{"EGN1", typeof(string)},
					{"EGN2", typeof(string)},
					{"EGN3", typeof(string)},
					{"EGN4", typeof(string)},
					{"EGN5", typeof(string)},
					{"EGN6", typeof(string)},
					{"EGN7", typeof(string)},
					{"EGN8", typeof(string)},
					{"EGN9", typeof(string)},
					{"EGN10", typeof(string)},
					{"RZOKN", typeof(string)},
					{"HealthArea", typeof(string)},
					{"IdNumber", typeof(string)},
					{"DateOfBirth", typeof(string)},
					{"CountryCode", typeof(string)},
					{"City", typeof(string)},
					{"Street", typeof(string)},
					{"Number", typeof(string)},
					{"Quarter", typeof(string)},
					{"Block", typeof(string)},
					{"Entrance", typeof(string)},
					{"Floor", typeof(string)},
					{"Apartment", typeof(string)},
					{"HealthRegCode", typeof(string)},
					{"PIDPSIDPCode", typeof(string)},
					{"LPK", typeof(string)},
					{"DoctorName", typeof(string)},
					{"PatientName", typeof(string)},
					{"AmbListtNumber", typeof(string)},
					{"HealthCardNumber", typeof(string)},
					{"Allergy", typeof(string)},
					{"PastDiseases", typeof(string)},
					{"CurrentDisiases", typeof(string)},
					{"11", typeof(string)},
					{"12", typeof(string)},
					{"13", typeof(string)},
					{"14", typeof(string)},
					{"15", typeof(string)},
					{"16", typeof(string)},
					{"17", typeof(string)},
					{"18", typeof(string)},
					{"21", typeof(string)},
					{"22", typeof(string)},
					{"23", typeof(string)},
					{"24", typeof(string)},
					{"25", typeof(string)},
					{"26", typeof(string)},
					{"27", typeof(string)},
					{"28", typeof(string)},
					{"31", typeof(string)},
					{"32", typeof(string)},
					{"33", typeof(string)},
					{"34", typeof(string)},
					{"35", typeof(string)},
					{"36", typeof(string)},
					{"37", typeof(string)},
					{"38", typeof(string)},
					{"41", typeof(string)},
					{"42", typeof(string)},
					{"43", typeof(string)},
					{"44", typeof(string)},
					{"45", typeof(string)},
					{"46", typeof(string)},
					{"47", typeof(string)},
					{"48", typeof(string)},
					{"51", typeof(string)},
					{"52", typeof(string)},
					{"53", typeof(string)},
					{"54", typeof(string)},
					{"55", typeof(string)},
					{"61", typeof(string)},
					{"62", typeof(string)},
					{"63", typeof(string)},
					{"64", typeof(string)},
					{"65", typeof(string)},
					{"71", typeof(string)},
					{"72", typeof(string)},
					{"73", typeof(string)},
					{"74", typeof(string)},
					{"75", typeof(string)},
					{"81", typeof(string)},
					{"82", typeof(string)},
					{"83", typeof(string)},
					{"84", typeof(string)},
					{"85", typeof(string)},
					{"1Date", typeof(string)},
					{"1Diagnose", typeof(string)},
					{"1Tooth", typeof(string)},
					{"1Manipulation", typeof(string)},
					{"1MCode", typeof(string)},
					{"2Date", typeof(string)},
					{"2Diagnose", typeof(string)},
					{"2Tooth", typeof(string)},
					{"2Manipulation", typeof(string)},
					{"2MCode", typeof(string)},
					{"3Date", typeof(string)},
					{"3Diagnose", typeof(string)},
					{"3Tooth", typeof(string)},
					{"3Manipulation", typeof(string)},
					{"3MCode", typeof(string)},
					{"4Date", typeof(string)},
					{"4Diagnose", typeof(string)},
					{"4Tooth", typeof(string)},
					{"4Manipulation", typeof(string)},
					{"4MCode", typeof(string)},
					{"5Date", typeof(string)},
					{"5Diagnose", typeof(string)},
					{"5Tooth", typeof(string)},
					{"5Manipulation", typeof(string)},
					{"5MCode", typeof(string)},
					{"6Date", typeof(string)},
					{"6Diagnose", typeof(string)},
					{"6Tooth", typeof(string)},
					{"6Manipulation", typeof(string)},
					{"6MCode", typeof(string)},
					{"L3Numb", typeof(string)},
					{"L3Date", typeof(string)},
					{"L3Code", typeof(string)},
					{"L3VSDCode", typeof(string)},
					{"Mdd1Numb", typeof(string)},
					{"Mdd1Date", typeof(string)},
					{"Mdd1Code11", typeof(string)},
					{"Mdd1Code12", typeof(string)},
					{"Mdd1Code21", typeof(string)},
					{"Mdd1Code22", typeof(string)},
					{"Mdd2Numb", typeof(string)},
					{"Mdd2Date", typeof(string)},
					{"Mdd2Code11", typeof(string)},
					{"Mdd2Code12", typeof(string)},
					{"Mdd2Code21", typeof(string)},
					{"Mdd2Code22", typeof(string)},
					{"Dental1Code1", typeof(string)},
					{"Dental1Date", typeof(string)},
					{"Dental2Code1", typeof(string)},
					{"Dental2Code2", typeof(string)},
					{"Dental2Date", typeof(string)},
					{"HealthCardN1", typeof(string)},
					{"HealthCardN2", typeof(string)},
					{"HealthCardN3", typeof(string)},
					{"HealthCardN4", typeof(string)},
					{"HealthCardN5", typeof(string)},
					{"HealthCardN6", typeof(string)},
					{"HealthCardN7", typeof(string)},
					{"HealthCardN8", typeof(string)},
					{"Reg1", typeof(string)},
					{"Reg2", typeof(string)},
					{"Reg3", typeof(string)},
					{"Reg4", typeof(string)},
					{"Reg5", typeof(string)},
					{"Reg6", typeof(string)},
					{"Reg7", typeof(string)},
					{"Reg8", typeof(string)},
					{"Reg9", typeof(string)},
					{"Reg10", typeof(string)},
					{"Lpk1", typeof(string)},
					{"Lpk2", typeof(string)},
					{"Lpk3", typeof(string)},
					{"Lpk4", typeof(string)},
					{"Lpk5", typeof(string)},
					{"Lpk6", typeof(string)},
					{"Lpk7", typeof(string)},
					{"Lpk8", typeof(string)},
					{"Lpk9", typeof(string)},
					{"RZOKN1", typeof(string)},
					{"RZOKN2", typeof(string)},
					{"HealthRegion1", typeof(string)},
					{"HealthRegion2", typeof(string)},
					{"ALN1", typeof(string)},
					{"ALN2", typeof(string)},
					{"ALN3", typeof(string)},
					{"ALN4", typeof(string)},
					{"ALN5", typeof(string)},
					{"ALN6", typeof(string)}
				}
			};
		}

		/// <summary>
		/// View and delete check only that one row is selected, so the count row can enable them,
		/// and their handlers then return on its null Tag. The patient file entry also requires a
		/// Tag.
		/// </summary>
		private void ambListContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			viewListItem.Enabled = listsList.SelectedItems.Count == 1;
			deleteAmbListItem.Enabled = listsList.SelectedItems.Count == 1;
			renumberAmbListItem.Enabled = listsList.Items.Count > 1;
			showPatientFileItem.Enabled = listsList.SelectedItems.Count == 1 && listsList.SelectedItems[0].Tag != null;
		}

		private void viewListItem_Click(object sender, EventArgs e) {
			listsList_DoubleClick(listsList, e);
		}

		private void deleteAmbListItem_Click(object sender, EventArgs e) {
			// A direct cast of a null Tag yields null, so the count row returns here.
			ManipulationListHelper helper = (ManipulationListHelper)listsList.SelectedItems[0].Tag;
			if (helper == null) {
				return;
			}

			// Nothing is touched unless the user confirms with Yes.
			if (MessageBox.Show("ВНИМАНИЕ!!! Изтриването на амбулаторен лист е НЕОБРАТИМА операция. Изтриването на амбулаторния лист ще изтрие ВСИЧКИ дейности по НЗОК, включени в амбулаторния лист, избран за изтриване. Наистина ли искате да изтриете листа?", "MediDent", 
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) {
				return;
			}

			DeleteAmbSheet(helper);
		}

		/// <summary>
		/// Detaches the sheet: each health-insurance manipulation on its completed appointments is
		/// removed, and the appointment's AmbSheetId is reset to 0 and saved. The sheet record is
		/// then deleted and the selected row removed from the list.
		/// </summary>
		private void DeleteAmbSheet(ManipulationListHelper helper) {
			IEnumerable<Assignment> appointments = GetAppointmentsForAmbSheet(helper.AmbSheetId);
			var manipulationsForSheet = 
				from a in appointments
				from am in a.Manipulations
				where am.IsHealthInsurance && a.AmbSheetId == helper.AmbSheetId
				select new { Appointment = a, AM = am };

			// Materialised first, so removing manipulations inside the loop does not change the
			// sequence being walked.
			var deleted = manipulationsForSheet.ToArray();

			ISystemService service = ServiceFactory.Instance.SystemService;
			// An appointment with several such manipulations is handled and saved once per
			// manipulation.
			foreach (var manipulation in deleted) {
				manipulation.Appointment.RemoveManipulation(manipulation.AM);
				manipulation.Appointment.AmbSheetId = 0;
				manipulation.Appointment.Save(service);
			}

			// The sheet comes from the cache, so the deleted sheet object stays cached for the
			// life of the form.
			AmbSheet sheet = ambSheetCache.FindById(helper.AmbSheetId);
			{
				Constraint constraint = new Constraint(new Expression("AmbSheetId", "=", sheet.AmbSheetId));
				service.Delete(sheet, constraint);
				// Only the list view changes: the row still selected from the click is removed,
				// with no new query.
				listsList.Items.Remove(listsList.SelectedItems[0]);
			}
		}

		private void renumberAmbListItem_Click(object sender, EventArgs e) {
			// The dialog starts from the first row's number, which is the lowest because FillList
			// sorts by number. Items[0] is a sheet row, since these entries are enabled only when
			// more than the count row exists.
			AmbListRenumberForm renumberForm = new AmbListRenumberForm() {
				StartNumber = ((ManipulationListHelper)(listsList.Items[0].Tag)).AmbNumber
			};
			if (renumberForm.ShowDialog() == DialogResult.OK) {
				RenumberSheets(renumberForm.StartNumber);
			}
		}

		/// <summary>
		/// Pairs a sheet with its earliest health-insurance visit time and the dentist of its
		/// listed row, for sorting in RenumberSheets.
		/// </summary>
		class RenumberHelper {
			public DateTime FirstAppointmentDate {
				get;
				set;
			}
			public AmbSheet AmbSheet {
				get;
				set;
			}
			public int DentistId {
				get;
				set;
			}
		}

		/// <summary>
		/// Numbers the listed sheets consecutively from startNumber, in order of each sheet's
		/// earliest completed health-insurance visit across all its appointments. For example,
		/// start 100 with first visits at day 3 09:00, day 1 14:30 and day 1 10:00 gives 100 to the
		/// day 1 10:00 sheet, 101 to the day 1 14:30 sheet and 102 to the day 3 sheet.
		/// </summary>
		private void RenumberSheets(int startNumber) {

			List<RenumberHelper> helpers = new List<RenumberHelper>();
			foreach (ListViewItem item in listsList.Items) {
				ManipulationListHelper helper = item.Tag as ManipulationListHelper;
				if (helper != null) {
					IEnumerable<Assignment> allAppointmentsForSheet = GetAppointmentsForAmbSheet(helper.AmbSheetId);

					int dentistId = helper.Appointment.DentistId;
					// Combines date, hour and minute into one DateTime so the sort compares a
					// single value. First requires at least one such manipulation per sheet.
					DateTime firstAppointmentDate = allAppointmentsForSheet
						.SelectMany((a) => a.Manipulations, (a, am) => new { a, am })
						.Where((a) => a.am.IsHealthInsurance && a.a.Status == AppointmentStatus.Completed)
						.OrderBy((a) => a.a.Date)
						.ThenBy((a) => a.a.Hour)
						.ThenBy((a) => a.a.Minute)
						.Select((a) => {
							DateTime result = a.a.Date;
							return new DateTime(result.Year, a.a.Date.Month, a.a.Date.Day, a.a.Hour, a.a.Minute, 0);
						}).First();

					RenumberHelper h = new RenumberHelper() {
						FirstAppointmentDate = firstAppointmentDate,
						AmbSheet = ambSheetCache.FindById(helper.AmbSheetId),
						DentistId = dentistId
					};
					helpers.Add(h);
				}
			}

			// List.Sort is not stable, so sheets with the same first-visit time may come in either
			// order.
			helpers.Sort((rh1, rh2) => rh1.FirstAppointmentDate.CompareTo(rh2.FirstAppointmentDate));

			int counter = startNumber;
			foreach (RenumberHelper helper in helpers) {
				// The cached sheet object is changed and saved, so FillList below shows the new
				// numbers through the cache.
				helper.AmbSheet.AmbNumber = counter++;
				helper.AmbSheet.Save();
			}

			FillList();

			// The prompt uses the last sheet, which got the highest number.
			RenumberHelper lastList = helpers[helpers.Count - 1];
			SetCurrentAmbNumber(lastList);
		}

		/// <summary>
		/// Asks whether the dentist of the last renumbered sheet should continue from that sheet's
		/// number. On Yes, the current value is set one below it and then advanced with
		/// MoveToNextValue.
		/// </summary>
		private static void SetCurrentAmbNumber(RenumberHelper lastList) {
			Dentist dentist = SmallCacheHolder.Instance.FindById<Dentist>(lastList.DentistId);
			if (MessageBox.Show(string.Format("Последният номер на амбулаторен лист, даден при преномерирането е {0}.\r\nИскате ли този номер да се настрои като текущ номер за амбулаторен лист за {1} (Текущият номер в момента е {2})?",
					lastList.AmbSheet.AmbNumber, dentist.ToString(), dentist.CurrentAmbNumber.CurrentValue), "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				dentist.CurrentAmbNumber.CurrentValue = lastList.AmbSheet.AmbNumber - 1;
				dentist.CurrentAmbNumber.MoveToNextValue();
			}
		}

		private void RefreshMenuItems() {
			// Tool strip actions need exactly one selected row that holds a helper. Renumbering
			// needs at least one sheet row besides the count row. Runs from the constructor, after
			// every listing and on each selection change.
			bool menuActionsEnabled = listsList.SelectedItems.Count == 1 && listsList.SelectedItems[0].Tag != null;

			menuViewList.Enabled = menuActionsEnabled;
			menuDeleteList.Enabled = menuActionsEnabled;
			menuRenumberLists.Enabled = listsList.Items.Count > 1;
			menuPatientFile.Enabled = menuActionsEnabled;
		}

		private void listsList_SelectedIndexChanged(object sender, EventArgs e) {
			RefreshMenuItems();
		}

		/// <summary>
		/// Routes the tool strip buttons to the same handlers the context menu uses, so both menus
		/// behave alike.
		/// </summary>
		private void ambListsMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
			if (e.ClickedItem == menuViewList) {
				listsList_DoubleClick(listsList, EventArgs.Empty);
			}
			else if (e.ClickedItem == menuDeleteList) {
				deleteAmbListItem_Click(deleteAmbListItem, EventArgs.Empty);
			}
			else if (e.ClickedItem == menuRenumberLists) {
				renumberAmbListItem_Click(menuRenumberLists, EventArgs.Empty);
			}
			else if (e.ClickedItem == menuPatientFile) {
				showPatientFileItem_Click(showPatientFileItem, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Opens the patient's file and, if the form reports a change, writes the patient back,
		/// matched by PatientId.
		/// </summary>
		private void showPatientFileItem_Click(object sender, EventArgs e) {
			ManipulationListHelper helper = listsList.SelectedItems[0].Tag as ManipulationListHelper;
			if (helper == null) {
				return;
			}
			Patient patient = helper.Appointment.Patient;
			PatientFileForm form = new PatientFileForm(patient);
			form.ShowDialog();
			if (form.PatientUpdated) {
				SystemService.ServiceFactory.Instance.SystemService.Update(patient, new Constraint(new Expression("PatientId", "=", patient.PatientId)));
			}
		}

		/// <summary>
		/// Starts the new-sheet wizard with the selected dentist, or null when "all" is chosen.
		/// </summary>
		private void newAmbListButton_Click(object sender, EventArgs e) {
			NewAmbSheetWizardForm form = new NewAmbSheetWizardForm(UIExtensions.GetSelectedValue<Dentist>(dentistList));
			form.ShowDialog();
		}
	}
}
