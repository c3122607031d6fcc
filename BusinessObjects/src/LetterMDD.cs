/*
 * Data record mapped to the LetterMDD table through DBDescriptor attributes. It ties a numbered,
 * dated letter to an AmbSheetId, a patient and a dentist, and holds four short code columns.
 */
using System;
using Common;

namespace BusinessObjects
{
    [DBDescriptor(TableName="LetterMDD")]
    public class LetterMDD : BusinessObject
    {
        /// <summary>
        /// IsIdentity marks the key the database generates. The other properties are plain mapped
        /// columns.
        /// </summary>
        [DBDescriptor(IsIdentity = true)]
        public int LetterMDDId { get; set; }

        [DBDescriptor]
        public int AmbSheetId { get; set; }

        [DBDescriptor(Length=10)]
        public string LetterCode { get; set; }

        [DBDescriptor]
        public int PatientId { get; set; }

        [DBDescriptor]
        public int DentistId { get; set; }

        [DBDescriptor]
        public int LetterNumber { get; set; }

        [DBDescriptor(Length=10)]
        public string Code11 { get; set; }

        [DBDescriptor(Length = 10)]
        public string Code12 { get; set; }

        [DBDescriptor(Length = 10)]
        public string Code21 { get; set; }

        [DBDescriptor(Length = 10)]
        public string Code22 { get; set; }

        [DBDescriptor]
        public DateTime LetterDate { get; set; }
    }
}
