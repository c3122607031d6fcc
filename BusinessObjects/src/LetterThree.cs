/*
 * Data record mapped to the LetterThree table. It ties a numbered, dated letter to an AmbSheetId,
 * a patient and a dentist, with three code columns and an AmbSheetNumber kept beside the id.
 */
using System;
using Common;

namespace BusinessObjects
{
    [DBDescriptor(TableName = "LetterThree")]
    public class LetterThree: BusinessObject
    {
        /// <summary>
        /// IsIdentity marks the key the database generates. Unlike LetterMDD, none of these string
        /// columns declare a Length.
        /// </summary>
        [DBDescriptor(IsIdentity = true)]
        public int LetterThreeId { get; set; }

        [DBDescriptor]
        public int AmbSheetId { get; set; }

        [DBDescriptor]
        public string LetterCode { get; set; }

        [DBDescriptor]
        public int PatientId { get; set; }

        [DBDescriptor]
        public int DentistId { get; set; }

        [DBDescriptor]
        public int LetterNumber { get; set; }

        [DBDescriptor]
        public string CodeSIDP { get; set; }

        [DBDescriptor]
        public string CodeVSD1 { get; set; }

        [DBDescriptor]
        public string CodeVSD2 { get; set; }

        [DBDescriptor]
        public DateTime LetterDate { get; set; }

        [DBDescriptor]
        public int AmbSheetNumber { get; set; }
    }
}
