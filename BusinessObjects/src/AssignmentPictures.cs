/*
 * Maps one row of the AssignmentPictures table: a picture file and its display name, tied to an
 * assignment through AssignmentId.
 */
using Common;

namespace BusinessObjects
{
    [DBDescriptor(TableName = "AssignmentPictures")]
    public class AssignmentPictures: BusinessObject
    {
        private int pictureId;
        private int assignmentId;
        private string pictureFile;
        private string displayName;

        [DBDescriptor(Field = "PictureId", MustInsert = false)]
        public int PictureId
        {
            get { return pictureId; }
            set { pictureId = value; }
        }

        [DBDescriptor(Field = "AssignmentId")]
        public int AssignmentId
        {
            get { return assignmentId; }
            set { assignmentId = value; }
        }

        [DBDescriptor(Field = "PictureFile")]
        public string PictureFile
        {
            get { return pictureFile; }
            set { pictureFile = value; }
        }

        [DBDescriptor(Field = "DisplayName")]
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        /// <summary>
        /// No Field is given here, so TableManager uses the property name Comments as the column
        /// name.
        /// </summary>
        [DBDescriptor]
        public string Comments { get; set; }
    }
}
