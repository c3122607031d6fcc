/*
 * Maps a patient's radiograph file with a display name and comments, keyed by PictureId and linked
 * to a patient by PatientId.
 */
using Common;


namespace BusinessObjects
{
	[DBDescriptorAttribute(TableName="PatientRadiographs")]
	public class PatientRadiograph : BusinessObject
	{
		private int pictureId;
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
		
		/// <summary>
		/// Falls back to the file name when the display name is null or empty. Example: display
		/// name "" and file "a.png" gives "a.png"; if both are null, null is returned.
		/// </summary>
		public override string ToString()
		{
			if(displayName != null && displayName != string.Empty) {
				return displayName;
			}
			
			return pictureFile;
		}
		
		public PatientRadiograph()
		{
		}
	}
}
