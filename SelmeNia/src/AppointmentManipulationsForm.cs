/*
 * A modal dialog for picking a diagnosis, a manipulation, teeth and prices for one assignment,
 * then turning them into appointment manipulation records. The constructor fills both combo boxes
 * and sets up the controls; callers may then pass an existing record through the
 * AppointmentManipulation setter. Two SelectedIndexChanged handlers keep the price boxes, the
 * bad-conditions check, the HI controls and the drop-down style in step with the chosen
 * manipulation. On OK, Save resolves or creates the manipulation and diagnosis. It then fills
 * either the single record in AppointmentManipulation or, for per-tooth manipulations, the
 * AppointmentManipulations list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using Common;

namespace SelmeNia
{
	public class AppointmentManipulationsForm : Form
	{
		/// <summary>
		/// Assignment passed to the constructor; supplies the dentist, patient and date used to
		/// filter manipulations, and is given to every new record.
		/// </summary>
		private Assignment appointment;
	    /// <summary>
	    /// Record being edited, or null until Save creates one in the whole-price path; the checks
	    /// in the constructor treat null as "no record yet".
	    /// </summary>
	    private AppointmentManipulation appointmentManipulation;

	    #region WindowsFormsDesignerCode
        
	    private System.ComponentModel.IContainer components;
		private Label diagnoseLabel;
		private Label manipulationsLabel;
		private ComboBox diagnosesList;
		private ComboBox manipulationsList;
		private Button okButton;
		private Button cancelButton;
		private Label priceLabel;
		private TextBox priceText;
		private ErrorProvider validator;
		private TextBox teethText;
		private Label teethLabel;
		private CheckBox badConditionsCheck;
		private Button chooseTeethButton;
		private Button advancedButton;
	    private TextBox hiPriceText;
	    private Label hiPriceLabel;

		#endregion

		/// <summary>
		/// Both lists must be filled before the setter can select items in them. The handlers are
		/// subscribed only after setup, and the final validation disables OK because nothing is
		/// selected or typed yet.
		/// </summary>
		public AppointmentManipulationsForm(Assignment appointment)
		{
			InitializeComponent();

			this.appointment = appointment;

			FillManipulationsList();
			FillDiagnosesList();
		    SetBadConditionsCheckVisible();
            SetBadConditionsCheckCheckedState();
		    SetManipulationItemsListStyle();
		    SetAdvancedButtonState();
			manipulationsList.SelectedIndexChanged += manipulationsList_SelectedIndexChanged;
			manipulationsList.TextChanged += manipulationsList_TextChanged;
			ValidateManipulationName();
		}

	    private void SetBadConditionsCheckCheckedState()
	    {
	        badConditionsCheck.Checked = appointmentManipulation != null 
                && appointmentManipulation.IsHealthInsurance 
                && appointmentManipulation.IsBadConditions;
	    }

	    /// <summary>
	    /// The setter dereferences value, so it needs a non-null record. The HI price is written
	    /// after InitFieldsFromExistingManipulation because selecting the manipulation there raises
	    /// SelectedIndexChanged, which fills hiPriceText from the catalog; this line puts the
	    /// stored value back.
	    /// </summary>
	    public AppointmentManipulation AppointmentManipulation
		{
			get { return appointmentManipulation; }
			set
			{
				appointmentManipulation = value;
				InitFieldsFromExistingManipulation();
			    if (appointmentManipulation.IsHealthInsurance)
			    {
			        hiPriceText.Text = appointmentManipulation.HIPrice.ToString("n2");
			    }
			}
		}

		/// <summary>
		/// Items are matched by id, not by reference. A manipulation filtered out of the list by
		/// dentist or age is loaded and appended, so an old record still shows its manipulation.
		/// Price is reset after the selection because the selection handler overwrites priceText
		/// with the catalog price.
		/// </summary>
		private void InitFieldsFromExistingManipulation()
		{
			var selectedDiagnose = diagnosesList.Items.Cast<ListBoxItem<Diagnose>>().
				Where(item => item.Value.DiagnoseId == appointmentManipulation.DiagnoseId).FirstOrDefault();
			if (selectedDiagnose != null)
			{
				diagnosesList.SelectedItem = selectedDiagnose;
			}

			var selectedManip = manipulationsList.Items.Cast<ListBoxItem<Manipulation>>().
				Where(item => item.Value.ManipulationId == appointmentManipulation.ManipulationId).FirstOrDefault();
			if (selectedManip != null)
			{
				manipulationsList.SelectedItem = selectedManip;
			}
			else
			{
                // dene da nameri manip v basata
			    if (appointmentManipulation.ManipulationId > 0)
			    {
                    var manip = Manipulation.FindById(appointmentManipulation.ManipulationId);
                    selectedManip = new ListBoxItem<Manipulation>(manip.ToString(), manip);
			        manipulationsList.Items.Add(selectedManip);
                    manipulationsList.SelectedItem = selectedManip;
			    }
			}

			teethText.Text = appointmentManipulation.Teeth;
            priceText.Text = appointmentManipulation.Price.ToString("n2");
            
            SetBadConditionsCheckCheckedState();
		}

		private void manipulationsList_TextChanged(object sender, System.EventArgs e)
		{
			ValidateManipulationName();
		}

		/// <summary>
		/// OK is enabled when either a list item is selected or free text is typed; free text later
		/// becomes a new manipulation in Save.
		/// </summary>
		private void ValidateManipulationName()
		{
			if (SelectedManipulation == null &&
				string.IsNullOrEmpty(manipulationsList.Text))
			{
				validator.SetError(manipulationsList, "Манипулация е задължително поле");
				okButton.Enabled = false;
			}
			else
			{
				validator.SetError(manipulationsList, string.Empty);
				okButton.Enabled = true;
			}
		}

		/// <summary>
		/// The patient price can be edited only for commercial manipulations or free text. HI
		/// prices come from the catalog or the manual price dialog.
		/// </summary>
		private void manipulationsList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			priceText.Enabled = SelectedManipulation == null || !SelectedManipulation.HealthInsurance;
			priceText.Text = SelectedManipulation != null ? SelectedManipulation.Price.ToString() : string.Empty;

            hiPriceText.Text = SelectedManipulation != null ? SelectedManipulation.HIPrice.ToString() : string.Empty;
        }

		/// <summary>
		/// The cast assumes every item in the list is a ListBoxItem of Manipulation, which the two
		/// fill methods ensure.
		/// </summary>
		private Manipulation SelectedManipulation
		{
			get { return manipulationsList.SelectedItem != null
				? ((ListBoxItem<Manipulation>)manipulationsList.SelectedItem).Value
				: null;
			}
		}

		private Diagnose SelectedDiagnose
		{
			get { return diagnosesList.SelectedItem != null
				? ((ListBoxItem<Diagnose>)diagnosesList.SelectedItem).Value
				: null;
			}
		}

		/// <summary>
		/// Deleted diagnoses are left out and the rest are sorted by name.
		/// </summary>
		private void FillDiagnosesList()
		{
			var diagnoses = Diagnose.GetAllDiagnoses().
				Where(d => !d.Deleted).OrderBy(d => d.Name);
			diagnoses.Execute(d => diagnosesList.Items.Add(new ListBoxItem<Diagnose>(d.ToString(), d)));

		}

		/// <summary>
		/// Health-insurance manipulations are added before commercial ones, and both are limited to
		/// those the assignment's dentist may perform. The age filter applies only when a patient
		/// is set.
		/// </summary>
		private void FillManipulationsList()
		{
			// HealthInsurance
            var hiManipulations = Manipulation.GetManipulations(true).Where(m => m.CanDentistPerformManipulation(appointment.DentistId));
		    if (appointment.PatientId > 0)
		    {
		        hiManipulations = FilterHealthInsuranceManipulationsByPatient(hiManipulations);
		    }
		    hiManipulations.Execute(m => manipulationsList.Items.Add(MakeManipulationItem(m)));
            var commercialManipulations = Manipulation.GetManipulations(false).Where(m => m.CanDentistPerformManipulation(appointment.DentistId));
            commercialManipulations.Execute(m => manipulationsList.Items.Add(MakeManipulationItem(m)));
		}

	    /// <summary>
	    /// Uses the assignment date, or today when that date is DateTime.MinValue. A patient whose
	    /// 18th birthday falls the day after that date counts as under eighteen; on the birthday
	    /// itself AddYears(18) equals the date, so the patient counts as adult.
	    /// </summary>
	    private IEnumerable<BusinessObjects.Manipulation> FilterHealthInsuranceManipulationsByPatient(
	        IEnumerable<BusinessObjects.Manipulation> healthInsuranceManipulations)
	    {
	        DateTime dateOfAssignment = appointment.Date.Date > DateTime.MinValue ? appointment.Date.Date : DateTime.Today;
	        bool underEighteen = appointment.Patient.DateOfBirth.AddYears(18) > dateOfAssignment;
	        IEnumerable<Manipulation> filteredManipulations = healthInsuranceManipulations.Where(m => m.UnderEighteen == underEighteen);
	        return filteredManipulations;
	    }

	    private ListBoxItem<Manipulation> MakeManipulationItem(Manipulation m)
		{
			return new ListBoxItem<Manipulation>(m.ToString(), m);
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Setting DialogResult closes the modal dialog after Save has filled the result
		/// properties.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			Save();
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// With no diagnosis selected, the typed name is matched against non-deleted diagnoses, and
		/// a new one is saved only when none matches. Empty diagnosis text leaves the diagnosis
		/// null.
		/// </summary>
		private void Save()
		{
			var manipulation = SelectedManipulation ?? CreateNewManipulation();
			Diagnose diagnose = SelectedDiagnose;
		    if (diagnose == null && !string.IsNullOrEmpty(diagnosesList.Text))
		    {
		        Diagnose foundDiagnose = Diagnose.GetAllDiagnoses().Where(d => d.Name == diagnosesList.Text && !d.Deleted).FirstOrDefault();
		        if (foundDiagnose != null)
		        {
		            diagnose = foundDiagnose;
		        }
		        else
		        {
		            diagnose = CreateNewDiagnose();
		        }
		    }
			var price = priceText.Text.ToDecimal();
		    var hiprice = hiPriceText.Text.ToDecimal();
		    if (AppointmentManipulation == null)
			{
				CreateAppointmentManipulations(manipulation, diagnose, appointment, price, hiprice);
			}
			else
			{
			    // When editing a per-tooth manipulation and several teeth are entered, a new
			    // record is built for each tooth. The new record for the edited record's old tooth
			    // is swapped for the edited object itself, which moves to the end of the list.
			    // Example: old teeth "11", text "11, 12" gives records for "12" and then the
			    // edited one. If no tooth matches, the edited record is not in the list.
			    if (manipulation.PriceIsSingleTooth && teethText.Text.Contains(","))
			    {
                    CreateAppointmentManipulations(manipulation, diagnose, appointment, price, hiprice);
                
			        for (int i = AppointmentManipulations.Count - 1; i >= 0; i--)
			        {
			            if (AppointmentManipulations[i].Teeth == appointmentManipulation.Teeth)
			            {
			                AppointmentManipulations.RemoveAt(i);
			                AppointmentManipulations.Add(appointmentManipulation);
			                break;
			            }
			        }
			    }
			    else
			    {
			        appointmentManipulation.Teeth = teethText.Text;
			    }

                // vinagi setvame
				appointmentManipulation.Diagnose = diagnose;
				appointmentManipulation.Manipulation = manipulation;
				appointmentManipulation.Price = price;
				appointmentManipulation.HIPrice = hiprice;
				appointmentManipulation.Code = manipulation.Code;
                appointmentManipulation.IsBadConditions = badConditionsCheck.Checked && badConditionsCheck.Visible
                                                          && appointmentManipulation.IsHealthInsurance;
            }
        }

        /// <summary>
        /// Assigned only in the per-tooth path of CreateAppointmentManipulations; in the other
        /// paths the result is in AppointmentManipulation.
        /// </summary>
        public List<AppointmentManipulation> AppointmentManipulations { get; private set; }

        /// <summary>
        /// Per-tooth manipulations get one record per comma-separated entry, trimmed, so "11, 12"
        /// gives "11" and "12"; empty text gives one record with empty teeth. Other manipulations
        /// get one record holding the whole teeth text. Bad conditions are set only when the box is
        /// checked, visible and the record is health insurance.
        /// </summary>
        private void CreateAppointmentManipulations(Manipulation manipulation, Diagnose diagnose, Assignment appointment, decimal price, decimal hiPrice)
		{
			//za vseki zap razdeleno s chrka , se pravi novi am pri newManipulation
			if (manipulation.PriceIsSingleTooth)
			{
				string[] teeth = teethText.Text.Split(',');
				AppointmentManipulations = new List<AppointmentManipulation>(teeth.Length);
				foreach (string tooth in teeth)
				{
					string teethStr = tooth.Trim();
					var am = new AppointmentManipulation(manipulation, diagnose, appointment)
					{ Price = price, Teeth = teethStr, HIPrice = hiPrice};
				    am.IsBadConditions = badConditionsCheck.Checked && badConditionsCheck.Visible 
                        && am.IsHealthInsurance;
					AppointmentManipulations.Add(am);
				}
			}
			else
			{
				appointmentManipulation = new AppointmentManipulation(manipulation, diagnose, appointment)
                {
                    Price = price, Teeth = teethText.Text, HIPrice = hiPrice
                };
			    appointmentManipulation.IsBadConditions = badConditionsCheck.Checked && badConditionsCheck.Visible
			                                              && appointmentManipulation.IsHealthInsurance;
            }
		}

		/// <summary>
		/// The diagnosis is saved right away so it has the id returned by the cache holder.
		/// </summary>
		private Diagnose CreateNewDiagnose()
		{
			var diagnose = new Diagnose {Name = diagnosesList.Text};
            diagnose.DiagnoseId = SmallCacheHolder.Instance.Save(diagnose);
		    return diagnose;	
		}


		/// <summary>
		/// A typed-in manipulation counts as per-tooth only when a single tooth is given, so a
		/// multi-tooth entry becomes one record. Text that decimal.Parse rejects gives a price of
		/// 0.
		/// </summary>
		private Manipulation CreateNewManipulation()
		{
			var newManipulation = new Manipulation();
			newManipulation.PriceIsSingleTooth = !teethText.Text.Contains(",");
			newManipulation.Name = manipulationsList.Text;
			try
			{
				newManipulation.Price = decimal.Parse(priceText.Text);
			}
			catch (FormatException)
			{
				newManipulation.Price = 0m;
			}
			newManipulation.Duration = 0;
            newManipulation.ManipulationId = SmallCacheHolder.Instance.Save(newManipulation);
		    return newManipulation;
		}

	    /// <summary>
	    /// Wired in InitializeComponent, so it runs alongside the handler subscribed in the
	    /// constructor.
	    /// </summary>
	    private void manipulationsList_SelectedIndexChanged_1(object sender, EventArgs e)
	    {
	        SetBadConditionsCheckVisible();
	        SetManipulationItemsListStyle();
	        SetAdvancedButtonState();
	    }

	    /// <summary>
	    /// Health-insurance items switch the box to DropDownList, which blocks typing; otherwise
	    /// DropDown lets the user type a new manipulation name.
	    /// </summary>
	    private void SetManipulationItemsListStyle()
	    {
	        if (manipulationsList.SelectedItem != null)
	        {
	            ListBoxItem<Manipulation> listBoxItem = manipulationsList.SelectedItem as ListBoxItem<Manipulation>;
	            if (listBoxItem != null && listBoxItem.Value.HealthInsurance)
	            {
	                manipulationsList.DropDownStyle = ComboBoxStyle.DropDownList;
	            }
	            else
	            {
	                manipulationsList.DropDownStyle = ComboBoxStyle.DropDown;
	            }
	        }
	        else
	        {
	            manipulationsList.DropDownStyle = ComboBoxStyle.DropDown;
	        }
	    }

	    /// <summary>
	    /// The HI price box, its label and the manual price button are shown only for
	    /// health-insurance manipulations.
	    /// </summary>
	    private void SetAdvancedButtonState()
	    {
	        if (manipulationsList.SelectedItem == null)
	        {
                advancedButton.Visible = false;
                hiPriceLabel.Visible = false;
                hiPriceText.Visible = false;
	        }
	        else
	        {
	            var selectedManipulation = manipulationsList.GetSelectedValue<Manipulation>();
	            if (selectedManipulation.HealthInsurance)
	            {
	                advancedButton.Visible = true;
	                advancedButton.Visible = true;
                    hiPriceLabel.Visible = true;
                    hiPriceText.Visible = true;
	            }
	            else
	            {
	                advancedButton.Visible = false;
	                advancedButton.Visible = false;
                    hiPriceLabel.Visible = false;
                    hiPriceText.Visible = false;
	            }
	        }
	    }

	    /// <summary>
	    /// The bad-conditions option is shown only for health-insurance manipulations.
	    /// </summary>
	    private void SetBadConditionsCheckVisible()
	    {
	        if (manipulationsList.SelectedItem == null)
	        {
	            badConditionsCheck.Visible = false;
	        }
	        else
	        {
	            if (((ListBoxItem<Manipulation>) manipulationsList.SelectedItem).Value.HealthInsurance)
	            {
	                badConditionsCheck.Visible = true;
	            }
	            else
	            {
	                badConditionsCheck.Visible = false;
	            }
	        }
	    }

	    /// <summary>
	    /// teethText is read-only, so this dialog is the only way to change the teeth. The patient
	    /// is passed only when the assignment has one.
	    /// </summary>
	    private void chooseTeethButton_Click(object sender, EventArgs e)
	    {
	        Patient patient = appointment.PatientId > 0 ? appointment.Patient : null;
	        ChooseTeethForm chooseTeethForm = new ChooseTeethForm(patient, teethText.Text);
	        if (chooseTeethForm.ShowDialog() == DialogResult.OK)
	        {
	            teethText.Text = chooseTeethForm.GetSelectedTeethString();
	        }
	    }

	    /// <summary>
	    /// hiPriceText is disabled, so this dialog is the only way to change the HI price; both
	    /// results are written back formatted as "n2".
	    /// </summary>
	    private void advancedButton_Click(object sender, EventArgs e)
	    {
	        var price = priceText.Text.ToDecimal();
	        var hiPrice = hiPriceText.Text.ToDecimal();
            ManualPriceEditForm manualPriceEditForm = new ManualPriceEditForm(price, hiPrice);
            
            if (manualPriceEditForm.ShowDialog() == DialogResult.OK)
            {
                hiPriceText.Text = manualPriceEditForm.HIPrice.ToString("n2");
                priceText.Text = manualPriceEditForm.Price.ToString("n2");
            }
	    }

	    #region WindowsFormsDesignerCode

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			if( disposing )
				{
				if(components != null)
					{
					components.Dispose();
					}
				}
			base.Dispose (disposing);
			}

		/// <summary>
		/// Lays out the controls. It starts teethText read-only, hiPriceText disabled and the
		/// bad-conditions box hidden. OK is the accept button, and Cancel is both the cancel button
		/// and returns DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    this.diagnoseLabel = new System.Windows.Forms.Label();
		    this.manipulationsLabel = new System.Windows.Forms.Label();
		    this.diagnosesList = new System.Windows.Forms.ComboBox();
		    this.manipulationsList = new System.Windows.Forms.ComboBox();
		    this.okButton = new System.Windows.Forms.Button();
		    this.cancelButton = new System.Windows.Forms.Button();
		    this.priceLabel = new System.Windows.Forms.Label();
		    this.priceText = new System.Windows.Forms.TextBox();
		    this.validator = new System.Windows.Forms.ErrorProvider(this.components);
		    this.teethText = new System.Windows.Forms.TextBox();
		    this.teethLabel = new System.Windows.Forms.Label();
		    this.badConditionsCheck = new System.Windows.Forms.CheckBox();
		    this.chooseTeethButton = new System.Windows.Forms.Button();
		    this.advancedButton = new System.Windows.Forms.Button();
		    this.hiPriceText = new System.Windows.Forms.TextBox();
		    this.hiPriceLabel = new System.Windows.Forms.Label();
		    ((System.ComponentModel.ISupportInitialize) (this.validator)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // diagnoseLabel
		    // 
		    this.diagnoseLabel.AutoSize = true;
		    this.diagnoseLabel.Location = new System.Drawing.Point(13, 13);
		    this.diagnoseLabel.Name = "diagnoseLabel";
		    this.diagnoseLabel.Size = new System.Drawing.Size(57, 13);
		    this.diagnoseLabel.TabIndex = 0;
		    this.diagnoseLabel.Text = "Диагноза";
		    // 
		    // manipulationsLabel
		    // 
		    this.manipulationsLabel.AutoSize = true;
		    this.manipulationsLabel.Location = new System.Drawing.Point(13, 64);
		    this.manipulationsLabel.Name = "manipulationsLabel";
		    this.manipulationsLabel.Size = new System.Drawing.Size(75, 13);
		    this.manipulationsLabel.TabIndex = 1;
		    this.manipulationsLabel.Text = "Манипулация";
		    // 
		    // diagnosesList
		    // 
		    this.diagnosesList.Anchor =
		        ((System.Windows.Forms.AnchorStyles)
		         (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		           | System.Windows.Forms.AnchorStyles.Right)));
		    this.diagnosesList.FormattingEnabled = true;
		    this.diagnosesList.Location = new System.Drawing.Point(16, 30);
		    this.diagnosesList.Name = "diagnosesList";
		    this.diagnosesList.Size = new System.Drawing.Size(563, 21);
		    this.diagnosesList.TabIndex = 2;
		    // 
		    // manipulationsList
		    // 
		    this.manipulationsList.Anchor =
		        ((System.Windows.Forms.AnchorStyles)
		         (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		           | System.Windows.Forms.AnchorStyles.Right)));
		    this.manipulationsList.FormattingEnabled = true;
		    this.manipulationsList.Location = new System.Drawing.Point(16, 80);
		    this.manipulationsList.Name = "manipulationsList";
		    this.manipulationsList.Size = new System.Drawing.Size(563, 21);
		    this.manipulationsList.TabIndex = 3;
		    this.manipulationsList.SelectedIndexChanged +=
		        new System.EventHandler(this.manipulationsList_SelectedIndexChanged_1);
		    // 
		    // okButton
		    // 
		    this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.okButton.Location = new System.Drawing.Point(426, 161);
		    this.okButton.Name = "okButton";
		    this.okButton.Size = new System.Drawing.Size(75, 50);
		    this.okButton.TabIndex = 4;
		    this.okButton.Text = "OK";
		    this.okButton.UseVisualStyleBackColor = true;
		    this.okButton.Click += new System.EventHandler(this.okButton_Click);
		    // 
		    // cancelButton
		    // 
		    this.cancelButton.Anchor =
		        ((System.Windows.Forms.AnchorStyles)
		         ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		    this.cancelButton.Location = new System.Drawing.Point(504, 161);
		    this.cancelButton.Name = "cancelButton";
		    this.cancelButton.Size = new System.Drawing.Size(75, 50);
		    this.cancelButton.TabIndex = 5;
		    this.cancelButton.Text = "Отмяна";
		    this.cancelButton.UseVisualStyleBackColor = true;
		    this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
		    // 
		    // priceLabel
		    // 
		    this.priceLabel.AutoSize = true;
		    this.priceLabel.Location = new System.Drawing.Point(12, 109);
		    this.priceLabel.Name = "priceLabel";
		    this.priceLabel.Size = new System.Drawing.Size(160, 13);
		    this.priceLabel.TabIndex = 6;
		    this.priceLabel.Text = "Цена, заплащана от пациента";
		    // 
		    // priceText
		    // 
		    this.priceText.Location = new System.Drawing.Point(16, 125);
		    this.priceText.Name = "priceText";
		    this.priceText.Size = new System.Drawing.Size(54, 20);
		    this.priceText.TabIndex = 7;
		    // 
		    // validator
		    // 
		    this.validator.ContainerControl = this;
		    // 
		    // teethText
		    // 
		    this.teethText.Location = new System.Drawing.Point(16, 168);
		    this.teethText.Name = "teethText";
		    this.teethText.ReadOnly = true;
		    this.teethText.Size = new System.Drawing.Size(156, 20);
		    this.teethText.TabIndex = 8;
		    // 
		    // teethLabel
		    // 
		    this.teethLabel.AutoSize = true;
		    this.teethLabel.Location = new System.Drawing.Point(16, 152);
		    this.teethLabel.Name = "teethLabel";
		    this.teethLabel.Size = new System.Drawing.Size(62, 13);
		    this.teethLabel.TabIndex = 9;
		    this.teethLabel.Text = "Зъб (Зъби)";
		    // 
		    // badConditionsCheck
		    // 
		    this.badConditionsCheck.AutoSize = true;
		    this.badConditionsCheck.Location = new System.Drawing.Point(16, 193);
		    this.badConditionsCheck.Name = "badConditionsCheck";
		    this.badConditionsCheck.Size = new System.Drawing.Size(288, 17);
		    this.badConditionsCheck.TabIndex = 10;
		    this.badConditionsCheck.Text = "Извършена при неблагоприятни условия за работа";
		    this.badConditionsCheck.UseVisualStyleBackColor = true;
		    this.badConditionsCheck.Visible = false;
		    // 
		    // chooseTeethButton
		    // 
		    this.chooseTeethButton.Location = new System.Drawing.Point(170, 168);
		    this.chooseTeethButton.Name = "chooseTeethButton";
		    this.chooseTeethButton.Size = new System.Drawing.Size(75, 23);
		    this.chooseTeethButton.TabIndex = 11;
		    this.chooseTeethButton.Text = "Избери...";
		    this.chooseTeethButton.UseVisualStyleBackColor = true;
		    this.chooseTeethButton.Click += new System.EventHandler(this.chooseTeethButton_Click);
		    // 
		    // advancedButton
		    // 
		    this.advancedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		    this.advancedButton.Location = new System.Drawing.Point(247, 125);
		    this.advancedButton.Name = "advancedButton";
		    this.advancedButton.Size = new System.Drawing.Size(27, 21);
		    this.advancedButton.TabIndex = 12;
		    this.advancedButton.TabStop = false;
		    this.advancedButton.Text = "...";
		    this.advancedButton.UseVisualStyleBackColor = true;
		    this.advancedButton.Click += new System.EventHandler(this.advancedButton_Click);
		    // 
		    // hiPriceText
		    // 
		    this.hiPriceText.Enabled = false;
		    this.hiPriceText.Location = new System.Drawing.Point(191, 125);
		    this.hiPriceText.Name = "hiPriceText";
		    this.hiPriceText.Size = new System.Drawing.Size(54, 20);
		    this.hiPriceText.TabIndex = 14;
		    // 
		    // hiPriceLabel
		    // 
		    this.hiPriceLabel.AutoSize = true;
		    this.hiPriceLabel.Location = new System.Drawing.Point(187, 109);
		    this.hiPriceLabel.Name = "hiPriceLabel";
		    this.hiPriceLabel.Size = new System.Drawing.Size(143, 13);
		    this.hiPriceLabel.TabIndex = 13;
		    this.hiPriceLabel.Text = "Цена, заплащана от НЗОК";
		    // 
		    // AppointmentManipulationsForm
		    // 
		    this.AcceptButton = this.okButton;
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.CancelButton = this.cancelButton;
		    this.ClientSize = new System.Drawing.Size(605, 227);
		    this.Controls.Add(this.hiPriceText);
		    this.Controls.Add(this.hiPriceLabel);
		    this.Controls.Add(this.advancedButton);
		    this.Controls.Add(this.chooseTeethButton);
		    this.Controls.Add(this.badConditionsCheck);
		    this.Controls.Add(this.teethLabel);
		    this.Controls.Add(this.teethText);
		    this.Controls.Add(this.priceText);
		    this.Controls.Add(this.priceLabel);
		    this.Controls.Add(this.cancelButton);
		    this.Controls.Add(this.okButton);
		    this.Controls.Add(this.manipulationsList);
		    this.Controls.Add(this.diagnosesList);
		    this.Controls.Add(this.manipulationsLabel);
		    this.Controls.Add(this.diagnoseLabel);
		    this.Name = "AppointmentManipulationsForm";
		    this.ShowInTaskbar = false;
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		    this.Text = "Манипулации";
		    ((System.ComponentModel.ISupportInitialize) (this.validator)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}

		#endregion
	}
}
