/*
 * Maps a patient's picture file with a display name and comments, keyed by PictureId and linked by
 * PatientId. It has the same shape as AssignmentRadiograph, with a patient link in place of an
 * assignment.
 */
using Common;


namespace BusinessObjects {
	[DBDescriptorAttribute(TableName="PatientPictures")]
	public class PatientPicture : BusinessObject {
		private int pictureId;
		/// <summary>
		/// PictureId is the only property flagged MustInsert=false.
		/// </summary>
		[DBDescriptorAttribute(Field="PictureId", MustInsert=false)]
		public int PictureId {
			get { return pictureId; }
			set { pictureId = value; }
		}
		
		int patientId;
		[DBDescriptorAttribute(Field="PatientId")]
		public int PatientId {
			get { return patientId; }
			set { patientId = value; }
		}
		
		string pictureFile;

        [DBDescriptorAttribute(Field = "PictureFile")]
        public string PictureFile {
			get { return pictureFile; }
			set { pictureFile = value; }
		}
		
		string displayName;
		[DBDescriptorAttribute(Field="DisplayName")]
		public string DisplayName {
			get { return displayName; }
			set { displayName = value; }
		}

        [DBDescriptorAttribute]
		public string Comments { get; set; }

		public PatientPicture() {
			
		}
	}
	
}
