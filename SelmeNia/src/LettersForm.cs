/*
 * Shows and edits the referral letters attached to one ambulatory sheet: one letter of type 3, 3A
 * or 6, up to two MDD letters and up to two dental-specialist letters. The constructor copies the
 * sheet's existing letters into the per-slot fields and from there into the controls. The type-3
 * letter can also be replaced through a Letter3Screen dialog opened from a context menu. The
 * form's own writes happen only when OK is pressed, in a fixed order: type-3, then MDD, then
 * dental. Each slot is inserted, updated or, after confirmation, deleted, depending on whether its
 * key field is filled and whether the record already has an id.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PatientService;
using SystemService;
using BusinessObjects;
using Common;
using System.Linq;

namespace SelmeNia
{
    public class LettersForm : System.Windows.Forms.Form {
		/// <summary>
		/// The dentist, patient and sheet supply the DentistId, PatientId and AmbSheetId stamped
		/// onto every letter on save.
		/// </summary>
		private BusinessObjects.Dentist	    dentist;
		private BusinessObjects.Patient	    patient;
        private BusinessObjects.AmbSheet    sheet;
        /// <summary>
        /// These five slots hold a loaded or newly created record each; null means the slot has no
        /// record yet, and the save methods create one on demand.
        /// </summary>
        private BusinessObjects.LetterThree letterThree;
        private BusinessObjects.LetterMDD   mdd1;
        private BusinessObjects.LetterMDD   mdd2;
        private BusinessObjects.LetterDental dental1;
        private BusinessObjects.LetterDental dental2;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label blank3Label;
        private System.Windows.Forms.Label letterNumberLabel;
        private System.Windows.Forms.TextBox letterNumberText;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label sidpCodeLabel;
        private System.Windows.Forms.TextBox codeSidpText;
        private System.Windows.Forms.TextBox codeVSDText;
        private System.Windows.Forms.Label codeVSDLabel;
        private System.Windows.Forms.TextBox codeVSD2Text;
        private System.Windows.Forms.Button enterButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.GroupBox blankTypeGroup;
        private System.Windows.Forms.RadioButton blank3ARadio;
        private System.Windows.Forms.RadioButton blank3Radio;
        private System.Windows.Forms.RadioButton blank6Radio;
        private System.Windows.Forms.Label mdiLabel;
        private System.Windows.Forms.DateTimePicker mddDatePicker;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mddLetterNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mddCode12Text;
        private System.Windows.Forms.TextBox mddCode11Text;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mddCode22Text;
        private System.Windows.Forms.TextBox mddCode21Text;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mdd2Code22Text;
        private System.Windows.Forms.TextBox mdd2Code21Text;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mdd2Code12Text;
        private System.Windows.Forms.TextBox mdd2Code11Text;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker mdd2DatePicker;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox mdd2LetterNumber;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblDentalLabel;
        private System.Windows.Forms.TextBox codeSIDPDental1Label;
        private System.Windows.Forms.Label codeSIDPDentalLabel;
        private System.Windows.Forms.TextBox codeSIDPDental2Label;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox codeSIDP2Dental2Label;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dental2DatePicker;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dental1DatePicker;
        private System.Windows.Forms.Label label12;


        #region Constructors

        public LettersForm(
            BusinessObjects.Dentist dentist,
            BusinessObjects.AmbSheet sheet,
            BusinessObjects.Patient patient) {

			InitializeComponent();
			this.dentist = dentist;
			this.patient = patient;
            this.sheet   = sheet;

            // Only the first type-3 letter in the sheet's enumeration order is loaded, and any
            // further ones are not shown. When none exists, the controls keep their designer
            // defaults, with blank 3 selected.
            var lstLetter3 = sheet.GetLettersThree;
            if (lstLetter3.Count() > 0) {
                letterThree = lstLetter3.ElementAt(0);
                FillLetter3Details();
            }

            // Up to two MDD letters are taken, by position, into slots mdd1 and mdd2; a third or
            // later letter is neither shown nor saved by this form.
            var lstMDD = sheet.LettersMDD;
            if (lstMDD.Count() > 0) {
                mdd1 = lstMDD.ElementAt(0);
            }

            if (lstMDD.Count() > 1)
            {
                mdd2 = lstMDD.ElementAt(1);
            }

            // Dental letters follow the same two-slot rule as the MDD letters.
            var lstDental = sheet.LettersDental;
            if (lstDental.Count() > 0)
            {
                dental1 = lstDental.ElementAt(0);
            }
            if (lstDental.Count() > 1)
            {
                dental2 = lstDental.ElementAt(1);
            }

            FillMddDetails();
            FillDentalDetails();
        }


        /// <summary>
        /// Null slots are skipped, so their number and code boxes stay empty, and an empty number
        /// box is what later tells SaveMDD1/SaveMDD2 that no letter is wanted.
        /// </summary>
        private void FillMddDetails() 
        {
            if (mdd1 != null)
            {
                mddLetterNumber.Text    = mdd1.LetterNumber.ToString();
                mddDatePicker.Value     = mdd1.LetterDate;
                mddCode11Text.Text      = mdd1.Code11;
                mddCode12Text.Text      = mdd1.Code12;
                mddCode21Text.Text      = mdd1.Code21;
                mddCode22Text.Text      = mdd1.Code22;
            }

            if (mdd2 != null)
            {
                mdd2LetterNumber.Text   = mdd2.LetterNumber.ToString();
                mdd2DatePicker.Value    = mdd2.LetterDate;
                mdd2Code11Text.Text     = mdd2.Code11;
                mdd2Code12Text.Text     = mdd2.Code12;
                mdd2Code21Text.Text     = mdd2.Code21;
                mdd2Code22Text.Text     = mdd2.Code22;
            }
        }
#endregion


        /// <summary>
        /// Dental slot 1 shows only one SIDP code, while slot 2 shows two; this matches what
        /// SaveDental1 and SaveDental2 write back.
        /// </summary>
        private void FillDentalDetails() 
        {
            if (dental1 != null)
            {
                codeSIDPDental1Label.Text = dental1.SIDP1;
                dental1DatePicker.Value   = dental1.LetterDate;
            }

            if (dental2 != null)
            {
                codeSIDPDental2Label.Text    = dental2.SIDP1;
                codeSIDP2Dental2Label.Text   = dental2.SIDP2;
                dental2DatePicker.Value      = dental2.LetterDate;
            }
        }


        #region Event handlers

        /// <summary>
        /// Wired to MouseDown, not Click, so the menu opens on a press of any mouse button, but a
        /// keyboard press of the button does not open it.
        /// </summary>
        private void enterButton_MouseDown(object sender,MouseEventArgs e) {
			CreateContextMenu();
		}

		private void CreateContextMenu() {
			// A fresh menu is built on every press; it holds one entry, placed at the button's
			// right edge.
			var cMenu = new ContextMenuStrip();
			var menuItem = cMenu.Items.Add("Бланка 3 / 3А");
			menuItem.Click += new EventHandler(menuItem_Click);
			cMenu.Show(enterButton,enterButton.Width,0);
		}

        private void menuItem_Click(object sender,EventArgs e) {
            var letter3Screen = new Letter3Screen(dentist, patient, sheet);
            // Only an OK result replaces the slot. The new object is kept in letterThree, so a
            // later save updates it if its LetterThreeId is positive or inserts it otherwise.
            if (letter3Screen.ShowDialog() == DialogResult.OK)
            {
                letterThree = letter3Screen.LetterThree;
                FillLetter3Details();
            }
        }


        private void FillLetter3Details() 
        {
            // Called both from the constructor and after the dialog, so a missing letter simply
            // leaves the controls as they are.
            if (letterThree == null) {
                return;
            }

            letterNumberText.Text = letterThree.LetterNumber.ToString();
            dateTimePicker1.Value = letterThree.LetterDate;
            codeSidpText.Text     = letterThree.CodeSIDP;
            codeVSDText.Text      = letterThree.CodeVSD1;
            codeVSD2Text.Text     = letterThree.CodeVSD2;

            // Each radio is set from an exact string match. A code other than "3", "3A" or "6"
            // leaves all three unchecked, and SaveLetterThree then writes "6" through its final
            // else.
            blank3Radio.Checked  = letterThree.LetterCode == "3";
            blank3ARadio.Checked = letterThree.LetterCode == "3A";
            blank6Radio.Checked  = letterThree.LetterCode == "6";
        }


        private void cancelButton_Click(object sender,EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }


        private void okButton_Click(object sender,EventArgs e) {
            SaveLetters();
        }


        #endregion


        #region Save letters

        /// <summary>
        /// Each save method handles its own slots independently. A number-parse failure inside one
        /// of them returns only from that method, so the later saves still run and the dialog still
        /// closes with OK.
        /// </summary>
        private void SaveLetters() {
            SaveLetterThree();
            SaveMDD();
            SaveDental();
            DialogResult = DialogResult.OK;
        }


        private void SaveMDD() {
            SaveMDD1();
            SaveMDD2();
        }


		private void SaveMDD1() {
			var sysService = SystemService.ServiceFactory.Instance.SystemService;
			// A non-empty letter number means the letter should exist; an empty one means the
			// letter should be removed if it was stored before.
			if (mddLetterNumber.Text.Trim().Length > 0) {
				if (mdd1 == null) {
					mdd1 = new LetterMDD();
				}
				// These assignments happen before the number is parsed, so a parse failure leaves
				// mdd1 changed in memory but not written.
				mdd1.DentistId = dentist.DentistId;
				mdd1.PatientId = patient.PatientId;
				// This date is overwritten a few lines below by mddDatePicker, so the MDD picker's
				// value is the one stored.
				mdd1.LetterDate = dateTimePicker1.Value;
				mdd1.AmbSheetId = sheet.AmbSheetId;
				try {
					// The text is trimmed first, so " 12 " gives 12; "12a" raises FormatException
					// and "99999999999" raises OverflowException, and both show the error and skip
					// saving this slot.
					mdd1.LetterNumber = Convert.ToInt32(mddLetterNumber.Text.Trim());
				} catch (Exception ex) when (ex is FormatException || ex is OverflowException) {
					MessageBox.Show("Неправилно въведен номер на бланка за МДД","MediDent",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				mdd1.LetterDate = mddDatePicker.Value;
				mdd1.Code11 = mddCode11Text.Text.Trim();
                mdd1.Code12 = mddCode12Text.Text.Trim();
                mdd1.Code21 = mddCode21Text.Text.Trim();
                mdd1.Code22 = mddCode22Text.Text.Trim();

				// A non-positive id means the record was never stored. The id returned by Add is
				// kept so that a second save of the same object updates rather than inserts.
				if (mdd1.LetterMDDId <= 0) {
                    mdd1.LetterMDDId = sysService.Add(mdd1);
                } else {
                    // The constraint restricts Update to the single row whose LetterMDDId equals
                    // this record's id.
                    var cns = new Constraint(new Expression("LetterMDDId","=",mdd1.LetterMDDId));
                    sysService.Update(mdd1,cns);
				}
			} else {
				// Deletion is offered only for a stored record; clearing the number of a letter
				// that was never saved does nothing.
				if (mdd1 != null && mdd1.LetterMDDId > 0) {
                    if (MessageBox.Show("Да се изтрие ли направлението по бланка за МДД?","MediDent",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes) {
						var cns = new Constraint(new Expression("LetterMDDId","=",mdd1.LetterMDDId));
						sysService.Delete(mdd1,cns);
					}
				}
			}
        }


		
		/// <summary>
		/// Same steps as SaveMDD1, applied to the second MDD slot and its own row of controls.
		/// </summary>
		private void SaveMDD2() {
			var sysService = SystemService.ServiceFactory.Instance.SystemService;
			if (mdd2LetterNumber.Text.Trim().Length > 0) {
				if (mdd2 == null) {
					mdd2 = new LetterMDD();
				}
				mdd2.DentistId = dentist.DentistId;
				mdd2.PatientId = patient.PatientId;
				// Replaced below by mdd2DatePicker, as in SaveMDD1.
				mdd2.LetterDate = dateTimePicker1.Value;
				mdd2.AmbSheetId = sheet.AmbSheetId;
				try {
					mdd2.LetterNumber = Convert.ToInt32(mdd2LetterNumber.Text.Trim());
				} catch (Exception ex) when (ex is FormatException || ex is OverflowException) {
					MessageBox.Show("Неправилно въведен номер на бланка за МДД","MediDent",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				mdd2.LetterDate = mdd2DatePicker.Value;
				mdd2.Code11 = mdd2Code11Text.Text.Trim();
                mdd2.Code12 = mdd2Code12Text.Text.Trim();
                mdd2.Code21 = mdd2Code21Text.Text.Trim();
                mdd2.Code22 = mdd2Code22Text.Text.Trim();

				if (mdd2.LetterMDDId <= 0) {
                    mdd2.LetterMDDId = sysService.Add(mdd2);
                } else {
                    var cns = new Constraint(new Expression("LetterMDDId","=",mdd2.LetterMDDId));
                    sysService.Update(mdd2,cns);
				}
			} else {
				if (mdd2 != null && mdd2.LetterMDDId > 0) {
                    if (MessageBox.Show("Да се изтрие ли направлението по бланка за МДД?","MediDent",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes) {
						var cns = new Constraint(new Expression("LetterMDDId","=",mdd2.LetterMDDId));
						sysService.Delete(mdd2,cns);
					}
				}
			}
        }


        private void SaveDental() 
        {
            SaveDental1();
            SaveDental2();
        }

        private void SaveDental1() 
        {
            var sysService = SystemService.ServiceFactory.Instance.SystemService;
            // The first SIDP code box decides whether the dental letter exists. No number is
            // parsed here, so this method has no error path.
            if (codeSIDPDental1Label.Text.Trim().Length > 0)
            {
                if (dental1 == null) {
                    dental1 = new LetterDental();
                }
                dental1.DentistId     = dentist.DentistId;
                dental1.PatientId     = patient.PatientId;
                // Unlike the MDD saves, the date comes straight from this slot's own picker.
                dental1.LetterDate    = dental1DatePicker.Value;
                dental1.AmbSheetId    = sheet.AmbSheetId;
                dental1.SIDP1         = codeSIDPDental1Label.Text.Trim();

                if (dental1.LetterDentalId <= 0)
                {
                    dental1.LetterDentalId = sysService.Add(dental1);
                }
                else 
                {
                    // The constraint restricts the update or delete to the one row with this
                    // LetterDentalId.
                    var cns = new Constraint(new Expression("LetterDentalId", "=",dental1.LetterDentalId));
                    sysService.Update(dental1, cns);
                }
            }
            else
            {
                if (dental1 != null && dental1.LetterDentalId > 0) {
                    if (MessageBox.Show("Да се изтрие ли направлението към специалист лекар по дентална медицина?", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        var cns = new Constraint(new Expression("LetterDentalId", "=",dental1.LetterDentalId));
                        sysService.Delete(dental1, cns);
                    }
                }
            }
        }


        private void SaveDental2() 
        {
            var sysService = SystemService.ServiceFactory.Instance.SystemService;
            // Only the first code box decides presence. SIDP2 is stored as typed, so it may be
            // empty, and text in it alone does not create a letter.
            if (codeSIDPDental2Label.Text.Trim().Length > 0)
            {
                if (dental2 == null) {
                    dental2 = new LetterDental();
                }
                dental2.DentistId  = dentist.DentistId;
                dental2.PatientId  = patient.PatientId;
                dental2.LetterDate = dental2DatePicker.Value;
                dental2.AmbSheetId = sheet.AmbSheetId;
                dental2.SIDP1      = codeSIDPDental2Label.Text.Trim();
                dental2.SIDP2      = codeSIDP2Dental2Label.Text.Trim();

                if (dental2.LetterDentalId <= 0)
                {
                    dental2.LetterDentalId = sysService.Add(dental2);
                }
                else 
                {
                    var cns = new Constraint(new Expression("LetterDentalId", "=",dental2.LetterDentalId));
                    sysService.Update(dental2, cns);
                }
            }
            else
            {
                if (dental2 != null && dental2.LetterDentalId > 0) {
                    if (MessageBox.Show("Да се изтрие ли направлението към специалист лекар по дентална медицина?", "MediDent", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        var cns = new Constraint(new Expression("LetterDentalId", "=",dental2.LetterDentalId));
                        sysService.Delete(dental2, cns);
                    }
                }
            }
        }



		private void SaveLetterThree() {
			var sysService = SystemService.ServiceFactory.Instance.SystemService;
			// The letter number box decides presence, just as in the MDD saves; the SIDP and VSD
			// codes may be empty.
			if (letterNumberText.Text.Trim().Length > 0) {
				if (letterThree == null) {
					letterThree = new BusinessObjects.LetterThree();
				}
				// Fields are assigned before the parse, so a bad number leaves letterThree changed
				// in memory without any write.
				letterThree.DentistId = dentist.DentistId;
				letterThree.PatientId = patient.PatientId;
				letterThree.LetterDate = this.dateTimePicker1.Value;
				letterThree.AmbSheetId = sheet.AmbSheetId;
				letterThree.CodeSIDP = codeSidpText.Text.Trim();
				letterThree.CodeVSD1 = codeVSDText.Text.Trim();
				letterThree.CodeVSD2 = codeVSD2Text.Text.Trim();

				try {
					letterThree.LetterNumber = Convert.ToInt32(letterNumberText.Text.Trim());
				} catch (Exception ex) when (ex is FormatException || ex is OverflowException) {
					MessageBox.Show("Неправилно въведен номер на бланка 3 / 3А / 6","MediDent",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				// The radios share one group box, so at most one is checked. With none checked,
				// the else branch stores "6".
				if (blank3Radio.Checked) {
					letterThree.LetterCode = "3";
				} else if (blank3ARadio.Checked) {
					letterThree.LetterCode = "3A";
				} else {
					letterThree.LetterCode = "6";
				}
				// The branch order is the reverse of the MDD and dental saves, but the rule is the
				// same: a positive id means update, and anything else means insert and keep the
				// new id.
				if (letterThree.LetterThreeId > 0) {
					var cns = new Constraint(new Expression("LetterThreeId","=",letterThree.LetterThreeId));
					sysService.Update(letterThree,cns);
				} else {
					letterThree.LetterThreeId = sysService.Add(letterThree);
				}
			} else {
				if (letterThree != null && letterThree.LetterThreeId > 0) {
					if (MessageBox.Show("Да се изтрие ли направлението по бланка 3 / 3А / 6 ?","MediDent",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes) {
						var cns = new Constraint(new Expression("LetterThreeId","=",letterThree.LetterThreeId));
						sysService.Delete(letterThree,cns);
					}
				}
			}
        }


        #endregion

        #region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Managed components are disposed only on an explicit Dispose call, never from a
			// finalizer.
			if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
			}
            base.Dispose( disposing );
		}

        /// <summary>
        /// Lays out three sections of controls (type-3, MDD and dental) with OK and Cancel.
        /// blank3Radio starts checked, so a new type-3 letter defaults to code "3" unless another
        /// type is chosen.
        /// </summary>
        private void InitializeComponent()
		{
            this.blank3Label = new System.Windows.Forms.Label();
            this.letterNumberLabel = new System.Windows.Forms.Label();
            this.letterNumberText = new System.Windows.Forms.TextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.sidpCodeLabel = new System.Windows.Forms.Label();
            this.codeSidpText = new System.Windows.Forms.TextBox();
            this.codeVSDText = new System.Windows.Forms.TextBox();
            this.codeVSDLabel = new System.Windows.Forms.Label();
            this.codeVSD2Text = new System.Windows.Forms.TextBox();
            this.enterButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.blankTypeGroup = new System.Windows.Forms.GroupBox();
            this.blank3Radio = new System.Windows.Forms.RadioButton();
            this.blank3ARadio = new System.Windows.Forms.RadioButton();
            this.blank6Radio = new System.Windows.Forms.RadioButton();
            this.mdiLabel = new System.Windows.Forms.Label();
            this.mddDatePicker = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.mddLetterNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mddCode12Text = new System.Windows.Forms.TextBox();
            this.mddCode11Text = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mddCode22Text = new System.Windows.Forms.TextBox();
            this.mddCode21Text = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mdd2Code22Text = new System.Windows.Forms.TextBox();
            this.mdd2Code21Text = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mdd2Code12Text = new System.Windows.Forms.TextBox();
            this.mdd2Code11Text = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mdd2DatePicker = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.mdd2LetterNumber = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDentalLabel = new System.Windows.Forms.Label();
            this.codeSIDPDental1Label = new System.Windows.Forms.TextBox();
            this.codeSIDPDentalLabel = new System.Windows.Forms.Label();
            this.codeSIDPDental2Label = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.codeSIDP2Dental2Label = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dental2DatePicker = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dental1DatePicker = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.blankTypeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // blank3Label
            // 
            this.blank3Label.AutoSize = true;
            this.blank3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.blank3Label.Location = new System.Drawing.Point(13, 2);
            this.blank3Label.Name = "blank3Label";
            this.blank3Label.Size = new System.Drawing.Size(370, 17);
            this.blank3Label.TabIndex = 0;
            this.blank3Label.Text = "Издадени медицински направления (Бланки 3 / 3А / 6)";
            // 
            // letterNumberLabel
            // 
            this.letterNumberLabel.AutoSize = true;
            this.letterNumberLabel.Location = new System.Drawing.Point(39, 72);
            this.letterNumberLabel.Name = "letterNumberLabel";
            this.letterNumberLabel.Size = new System.Drawing.Size(50, 13);
            this.letterNumberLabel.TabIndex = 1;
            this.letterNumberLabel.Text = "Напр. №";
            // 
            // letterNumberText
            // 
            this.letterNumberText.Location = new System.Drawing.Point(96, 68);
            this.letterNumberText.Name = "letterNumberText";
            this.letterNumberText.Size = new System.Drawing.Size(60, 20);
            this.letterNumberText.TabIndex = 2;
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(162, 72);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(33, 13);
            this.dateLabel.TabIndex = 3;
            this.dateLabel.Text = "Дата";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(202, 67);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(133, 20);
            this.dateTimePicker1.TabIndex = 4;
            // 
            // sidpCodeLabel
            // 
            this.sidpCodeLabel.AutoSize = true;
            this.sidpCodeLabel.Location = new System.Drawing.Point(341, 71);
            this.sidpCodeLabel.Name = "sidpCodeLabel";
            this.sidpCodeLabel.Size = new System.Drawing.Size(98, 13);
            this.sidpCodeLabel.TabIndex = 5;
            this.sidpCodeLabel.Text = "Код СИМП/СИДП";
            // 
            // codeSidpText
            // 
            this.codeSidpText.Location = new System.Drawing.Point(445, 68);
            this.codeSidpText.Name = "codeSidpText";
            this.codeSidpText.Size = new System.Drawing.Size(45, 20);
            this.codeSidpText.TabIndex = 6;
            // 
            // codeVSDText
            // 
            this.codeVSDText.Location = new System.Drawing.Point(554, 69);
            this.codeVSDText.Name = "codeVSDText";
            this.codeVSDText.Size = new System.Drawing.Size(45, 20);
            this.codeVSDText.TabIndex = 8;
            // 
            // codeVSDLabel
            // 
            this.codeVSDLabel.AutoSize = true;
            this.codeVSDLabel.Location = new System.Drawing.Point(496, 72);
            this.codeVSDLabel.Name = "codeVSDLabel";
            this.codeVSDLabel.Size = new System.Drawing.Size(52, 13);
            this.codeVSDLabel.TabIndex = 7;
            this.codeVSDLabel.Text = "Код ВСД";
            // 
            // codeVSD2Text
            // 
            this.codeVSD2Text.Location = new System.Drawing.Point(605, 68);
            this.codeVSD2Text.Name = "codeVSD2Text";
            this.codeVSD2Text.Size = new System.Drawing.Size(45, 20);
            this.codeVSD2Text.TabIndex = 9;
            // 
            // enterButton
            // 
            this.enterButton.Location = new System.Drawing.Point(656, 67);
            this.enterButton.Name = "enterButton";
            this.enterButton.Size = new System.Drawing.Size(55, 23);
            this.enterButton.TabIndex = 10;
            this.enterButton.Text = "Въведи";
            this.enterButton.UseVisualStyleBackColor = true;
            this.enterButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.enterButton_MouseDown);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(555, 252);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 48);
            this.okButton.TabIndex = 11;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(636, 252);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 48);
            this.cancelButton.TabIndex = 12;
            this.cancelButton.Text = "Отмяна";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // blankTypeGroup
            // 
            this.blankTypeGroup.Controls.Add(this.blank6Radio);
            this.blankTypeGroup.Controls.Add(this.blank3ARadio);
            this.blankTypeGroup.Controls.Add(this.blank3Radio);
            this.blankTypeGroup.Location = new System.Drawing.Point(42, 22);
            this.blankTypeGroup.Name = "blankTypeGroup";
            this.blankTypeGroup.Size = new System.Drawing.Size(128, 40);
            this.blankTypeGroup.TabIndex = 13;
            this.blankTypeGroup.TabStop = false;
            this.blankTypeGroup.Text = "Тип на бланката";
            // 
            // blank3Radio
            // 
            this.blank3Radio.AutoSize = true;
            this.blank3Radio.Checked = true;
            this.blank3Radio.Location = new System.Drawing.Point(6, 15);
            this.blank3Radio.Name = "blank3Radio";
            this.blank3Radio.Size = new System.Drawing.Size(31, 17);
            this.blank3Radio.TabIndex = 0;
            this.blank3Radio.TabStop = true;
            this.blank3Radio.Text = "3";
            this.blank3Radio.UseVisualStyleBackColor = true;
            // 
            // blank3ARadio
            // 
            this.blank3ARadio.AutoSize = true;
            this.blank3ARadio.Location = new System.Drawing.Point(43, 15);
            this.blank3ARadio.Name = "blank3ARadio";
            this.blank3ARadio.Size = new System.Drawing.Size(38, 17);
            this.blank3ARadio.TabIndex = 1;
            this.blank3ARadio.Text = "3А";
            this.blank3ARadio.UseVisualStyleBackColor = true;
            // 
            // blank6Radio
            // 
            this.blank6Radio.AutoSize = true;
            this.blank6Radio.Location = new System.Drawing.Point(87, 15);
            this.blank6Radio.Name = "blank6Radio";
            this.blank6Radio.Size = new System.Drawing.Size(31, 17);
            this.blank6Radio.TabIndex = 2;
            this.blank6Radio.Text = "6";
            this.blank6Radio.UseVisualStyleBackColor = true;
            // 
            // mdiLabel
            // 
            this.mdiLabel.AutoSize = true;
            this.mdiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mdiLabel.Location = new System.Drawing.Point(16, 112);
            this.mdiLabel.Name = "mdiLabel";
            this.mdiLabel.Size = new System.Drawing.Size(500, 17);
            this.mdiLabel.TabIndex = 14;
            this.mdiLabel.Text = "Издадени направления за МДД и назначени изследвания (МДИ, ВСМДИ)";
            // 
            // mddDatePicker
            // 
            this.mddDatePicker.Location = new System.Drawing.Point(202, 137);
            this.mddDatePicker.Name = "mddDatePicker";
            this.mddDatePicker.Size = new System.Drawing.Size(133, 20);
            this.mddDatePicker.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(162, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Дата";
            // 
            // mddLetterNumber
            // 
            this.mddLetterNumber.Location = new System.Drawing.Point(96, 138);
            this.mddLetterNumber.Name = "mddLetterNumber";
            this.mddLetterNumber.Size = new System.Drawing.Size(60, 20);
            this.mddLetterNumber.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Напр. №";
            // 
            // mddCode12Text
            // 
            this.mddCode12Text.Location = new System.Drawing.Point(445, 137);
            this.mddCode12Text.Name = "mddCode12Text";
            this.mddCode12Text.Size = new System.Drawing.Size(45, 20);
            this.mddCode12Text.TabIndex = 21;
            // 
            // mddCode11Text
            // 
            this.mddCode11Text.Location = new System.Drawing.Point(394, 137);
            this.mddCode11Text.Name = "mddCode11Text";
            this.mddCode11Text.Size = new System.Drawing.Size(45, 20);
            this.mddCode11Text.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(363, 142);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Код";
            // 
            // mddCode22Text
            // 
            this.mddCode22Text.Location = new System.Drawing.Point(605, 136);
            this.mddCode22Text.Name = "mddCode22Text";
            this.mddCode22Text.Size = new System.Drawing.Size(45, 20);
            this.mddCode22Text.TabIndex = 24;
            // 
            // mddCode21Text
            // 
            this.mddCode21Text.Location = new System.Drawing.Point(554, 136);
            this.mddCode21Text.Name = "mddCode21Text";
            this.mddCode21Text.Size = new System.Drawing.Size(45, 20);
            this.mddCode21Text.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(523, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Код";
            // 
            // mdd2Code22Text
            // 
            this.mdd2Code22Text.Location = new System.Drawing.Point(605, 162);
            this.mdd2Code22Text.Name = "mdd2Code22Text";
            this.mdd2Code22Text.Size = new System.Drawing.Size(45, 20);
            this.mdd2Code22Text.TabIndex = 34;
            // 
            // mdd2Code21Text
            // 
            this.mdd2Code21Text.Location = new System.Drawing.Point(554, 162);
            this.mdd2Code21Text.Name = "mdd2Code21Text";
            this.mdd2Code21Text.Size = new System.Drawing.Size(45, 20);
            this.mdd2Code21Text.TabIndex = 33;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(523, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "Код";
            // 
            // mdd2Code12Text
            // 
            this.mdd2Code12Text.Location = new System.Drawing.Point(445, 163);
            this.mdd2Code12Text.Name = "mdd2Code12Text";
            this.mdd2Code12Text.Size = new System.Drawing.Size(45, 20);
            this.mdd2Code12Text.TabIndex = 31;
            // 
            // mdd2Code11Text
            // 
            this.mdd2Code11Text.Location = new System.Drawing.Point(394, 163);
            this.mdd2Code11Text.Name = "mdd2Code11Text";
            this.mdd2Code11Text.Size = new System.Drawing.Size(45, 20);
            this.mdd2Code11Text.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(363, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "Код";
            // 
            // mdd2DatePicker
            // 
            this.mdd2DatePicker.Location = new System.Drawing.Point(202, 163);
            this.mdd2DatePicker.Name = "mdd2DatePicker";
            this.mdd2DatePicker.Size = new System.Drawing.Size(133, 20);
            this.mdd2DatePicker.TabIndex = 28;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(162, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Дата";
            // 
            // mdd2LetterNumber
            // 
            this.mdd2LetterNumber.Location = new System.Drawing.Point(96, 164);
            this.mdd2LetterNumber.Name = "mdd2LetterNumber";
            this.mdd2LetterNumber.Size = new System.Drawing.Size(60, 20);
            this.mdd2LetterNumber.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 168);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Напр. №";
            // 
            // lblDentalLabel
            // 
            this.lblDentalLabel.AutoSize = true;
            this.lblDentalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDentalLabel.Location = new System.Drawing.Point(19, 200);
            this.lblDentalLabel.Name = "lblDentalLabel";
            this.lblDentalLabel.Size = new System.Drawing.Size(468, 17);
            this.lblDentalLabel.TabIndex = 35;
            this.lblDentalLabel.Text = "Насочване за лечение към специалист лекар по дентална медицина";
            // 
            // codeSIDPDental1Label
            // 
            this.codeSIDPDental1Label.Location = new System.Drawing.Point(96, 223);
            this.codeSIDPDental1Label.Name = "codeSIDPDental1Label";
            this.codeSIDPDental1Label.Size = new System.Drawing.Size(45, 20);
            this.codeSIDPDental1Label.TabIndex = 37;
            // 
            // codeSIDPDentalLabel
            // 
            this.codeSIDPDentalLabel.AutoSize = true;
            this.codeSIDPDentalLabel.Location = new System.Drawing.Point(28, 226);
            this.codeSIDPDentalLabel.Name = "codeSIDPDentalLabel";
            this.codeSIDPDentalLabel.Size = new System.Drawing.Size(61, 13);
            this.codeSIDPDentalLabel.TabIndex = 36;
            this.codeSIDPDentalLabel.Text = "Код СИДП";
            // 
            // codeSIDPDental2Label
            // 
            this.codeSIDPDental2Label.Location = new System.Drawing.Point(96, 249);
            this.codeSIDPDental2Label.Name = "codeSIDPDental2Label";
            this.codeSIDPDental2Label.Size = new System.Drawing.Size(45, 20);
            this.codeSIDPDental2Label.TabIndex = 39;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(28, 252);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "Код СИДП";
            // 
            // codeSIDP2Dental2Label
            // 
            this.codeSIDP2Dental2Label.Location = new System.Drawing.Point(168, 249);
            this.codeSIDP2Dental2Label.Name = "codeSIDP2Dental2Label";
            this.codeSIDP2Dental2Label.Size = new System.Drawing.Size(45, 20);
            this.codeSIDP2Dental2Label.TabIndex = 41;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(149, 252);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 13);
            this.label10.TabIndex = 40;
            this.label10.Text = "и";
            // 
            // dental2DatePicker
            // 
            this.dental2DatePicker.Location = new System.Drawing.Point(269, 248);
            this.dental2DatePicker.Name = "dental2DatePicker";
            this.dental2DatePicker.Size = new System.Drawing.Size(133, 20);
            this.dental2DatePicker.TabIndex = 45;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(229, 253);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 13);
            this.label11.TabIndex = 44;
            this.label11.Text = "Дата";
            // 
            // dental1DatePicker
            // 
            this.dental1DatePicker.Location = new System.Drawing.Point(269, 220);
            this.dental1DatePicker.Name = "dental1DatePicker";
            this.dental1DatePicker.Size = new System.Drawing.Size(133, 20);
            this.dental1DatePicker.TabIndex = 43;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(229, 225);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 13);
            this.label12.TabIndex = 42;
            this.label12.Text = "Дата";
            // 
            // LettersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(734, 312);
            this.Controls.Add(this.dental2DatePicker);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dental1DatePicker);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.codeSIDP2Dental2Label);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.codeSIDPDental2Label);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.codeSIDPDental1Label);
            this.Controls.Add(this.codeSIDPDentalLabel);
            this.Controls.Add(this.lblDentalLabel);
            this.Controls.Add(this.mdd2Code22Text);
            this.Controls.Add(this.mdd2Code21Text);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mdd2Code12Text);
            this.Controls.Add(this.mdd2Code11Text);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mdd2DatePicker);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mdd2LetterNumber);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mddCode22Text);
            this.Controls.Add(this.mddCode21Text);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mddCode12Text);
            this.Controls.Add(this.mddCode11Text);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mddDatePicker);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mddLetterNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mdiLabel);
            this.Controls.Add(this.blankTypeGroup);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.enterButton);
            this.Controls.Add(this.codeVSD2Text);
            this.Controls.Add(this.codeVSDText);
            this.Controls.Add(this.codeVSDLabel);
            this.Controls.Add(this.codeSidpText);
            this.Controls.Add(this.sidpCodeLabel);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.letterNumberText);
            this.Controls.Add(this.letterNumberLabel);
            this.Controls.Add(this.blank3Label);
            this.Name = "LettersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Направления към амбулаторен лист";
            this.blankTypeGroup.ResumeLayout(false);
            this.blankTypeGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


    }
}
