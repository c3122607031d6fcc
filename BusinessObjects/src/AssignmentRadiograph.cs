/*
 * Maps a radiograph image file, with a display name and comments, attached to an assignment by
 * AssignmentId and keyed by PictureId.
 */
using Common;


namespace BusinessObjects
{
	[DBDescriptorAttribute(TableName="AssignmentRadiographs")]
	public class AssignmentRadiograph : BusinessObject	{
		private int pictureId;
		/// <summary>
		/// PictureId is the only property here flagged MustInsert=false; the others carry just a
		/// field name, or no arguments at all as Comments does.
		/// </summary>
		[DBDescriptorAttribute(Field="PictureId", MustInsert=false)]
		public int PictureId {
			get { return pictureId; }
			set { pictureId = value; }
		}
		
		int assignmentId;
		[DBDescriptorAttribute(Field="AssignmentId")]
		public int AssignmentId {
			get { return assignmentId; }
			set { assignmentId = value; }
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

		public AssignmentRadiograph()
		{
			
		}
	}

}
