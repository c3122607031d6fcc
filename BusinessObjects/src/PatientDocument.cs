/*
 * Maps a document path and its display name, keyed by DocumentId and linked to a patient by
 * PatientId.
 */
using Common;


namespace BusinessObjects
{
	[DBDescriptorAttribute(TableName="PatientDocuments")]
	public class PatientDocument : BusinessObject
	{
		private int documentId;
		/// <summary>
		/// DocumentId is the only property here flagged MustInsert=false.
		/// </summary>
		[DBDescriptorAttribute(Field="DocumentId", MustInsert=false)]
		public int DocumentId {
			get { return documentId; }
			set { documentId = value; }
		}
		
		int patientId;
		[DBDescriptorAttribute(Field="PatientId")]
		public int PatientId {
			get { return patientId; }
			set { patientId = value; }
		}
		
		string path;

        [DBDescriptorAttribute(Field = "Path")]
        public string Path {
			get { return path; }
			set { path = value; }
		}
		
		string displayName;
		[DBDescriptorAttribute(Field="DisplayName")]
		public string DisplayName {
			get { return displayName; }
			set { displayName = value; }
		}
		
		public PatientDocument()
		{
			
		}
	}
}
