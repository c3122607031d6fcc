using System;

namespace BusinessObjects
{
    /// <summary>
    /// Letter for the patient's stomatological condition.
    /// </summary>
    [Common.DBDescriptorAttribute(
        TableName = "LetterDental"
        )]
    public class LetterDental : BusinessObject
    {
        /// <summary>
        /// Primary Key
        /// </summary>
        [Common.DBDescriptorAttribute(
            IsIdentity = true)]
        public Int32 LetterDentalId
        {
            // Marked as identity, so the database assigns this value.
            get;
            set;
        }
        /// <summary>
        /// Foreign key from the Model 4 amb sheet card
        /// </summary>
        /// <value>The amb sheet identifier.</value>
        [Common.DBDescriptorAttribute]
        public Int32 AmbSheetId
        {
            // Links the letter to its ambulatory sheet record.
            get;
            set;
        }
        /// <summary>
        /// Code of the Medical Letter
        /// </summary>
        /// <value>The letter code.</value>
        [Common.DBDescriptorAttribute(Length = 10)]
        public String LetterCode
        {
            // Length 10 limits the stored code to ten characters.
            get;
            set;
        }

        /// <summary>
        /// Patien's id (shouldn't be needed)
        /// </summary>
        /// <value>The patient identifier.</value>
        [Common.DBDescriptorAttribute]
        public Int32 PatientId
        {
            get;
            set;
        }

        /// <summary>
        /// ID of the Dentist
        /// </summary>
        /// <value>The dentist identifier.</value>
        [Common.DBDescriptorAttribute]
        public Int32 DentistId
        {
            get;
            set;
        }

        /// <summary>
        /// The number of the Letter
        /// </summary>
        /// <value>The letter number.</value>
        [Common.DBDescriptorAttribute]
        public Int32 LetterNumber
        {
            get;
            set;
        }

        /// <summary>
        /// StateInspctorateIDP
        /// </summary>
        /// <value>The SID p1.</value>
        [Common.DBDescriptorAttribute(Length = 10)]
        public String SIDP1
        {
            // Stored with a maximum length of ten characters.
            get;
            set;
        }

        /// <summary>
        /// ExecutiveAgencyIDP
        /// </summary>
        /// <value>The SID p2.</value>
        [Common.DBDescriptorAttribute(Length = 10)]
        public String SIDP2
        {
            // Stored with a maximum length of ten characters.
            get;
            set;
        }

        /// <summary>
        /// Date
        /// </summary>
        /// <value>The letter date.</value>
        [Common.DBDescriptorAttribute]
        public DateTime LetterDate
        {
            // A DBNull column leaves this at DateTime.MinValue, because the loader skips null
            // values.
            get;
            set;
        }
    }
}
