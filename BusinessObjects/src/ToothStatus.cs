namespace BusinessObjects
{
    [Common.DBDescriptor(
        TableName = "TeethStatus"
        )]
    public class ToothStatus : BusinessObject
    {
        #region internal fields

        /// <summary>
        /// These fields hold the values for the properties below.
        /// </summary>
        int statusId;
        int toothId;
        int patientId;
        string statusText;

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the status id.
        /// </summary>
        /// <value>The status id.</value>
        [Common.DBDescriptor(Field = "StatusId", MustInsert = false)]
        public int StatusId
        {
            get { return statusId; }
            set { statusId = value; }
        }
        /// <summary>
        /// Gets or sets the tooth id.
        /// </summary>
        /// <value>The tooth id.</value>
        [Common.DBDescriptor(Field = "ToothId")]
        public int ToothId
        {
            get { return toothId; }
            set { toothId = value; }
        }
        /// <summary>
        /// Gets or sets the patient id.
        /// </summary>
        /// <value>The patient id.</value>
        [Common.DBDescriptor(Field = "PatientId")]
        public int PatientId
        {
            get { return patientId; }
            set { patientId = value; }
        }
        /// <summary>
        /// Gets or sets the status text.
        /// </summary>
        /// <value>The status text.</value>
        [Common.DBDescriptor(Field = "StatusText")]
        public string StatusText
        {
            // A null text is read as an empty string, so callers never get null.
            get { return statusText == null ? string.Empty : statusText; }
            set { statusText = value; }
        }

        #endregion
    }
}
