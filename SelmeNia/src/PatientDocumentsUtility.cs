using System.IO;
using BusinessObjects;

namespace SelmeNia
{
    /// <summary>
    /// The patient's folder under the patientRoot setting. Paths are joined with a backslash, as
    /// PatientService.AddDirectoryStructure joins them, so both name the same folder.
    /// </summary>
    public static class PatientDocumentsUtility
    {
        /// <summary>
        /// Copies the default documents into the new patient's folder and stores each copy as one of
        /// the patient's documents, shown under its key from the patientDefaultDocuments section.
        /// </summary>
        public static void AddPatientDocuments(Patient patient)
        {
            string[] copiedFiles = PatientService.PatientService.AddDirectoryStructure(patient);
            string[] keys = SystemService.ApplicationConfiguration.PatientDefaultDocuments.AllKeys;
            for (int i = 0; i < copiedFiles.Length; i++)
            {
                patient.AddDocument(new PatientDocument { Path = copiedFiles[i], DisplayName = keys[i] });
            }
        }

        /// <summary>
        /// The patient's folder; it is created when missing, so a file can be written into it at once.
        /// </summary>
        public static string GetPatientFolderPath(int patientId)
        {
            string folderPath = PatientFolder(patientId);
            Directory.CreateDirectory(folderPath);
            return folderPath;
        }

        /// <summary>
        /// Copies a picture into the Pictures folder of the patient's folder, or a radiograph into
        /// its Radiographs folder, and returns the copy's path. A file of the same name already
        /// there is kept; the copy then gets a number in front of its name.
        /// </summary>
        public static string CopyPictureIntoPatientFolder(string fileName, int patientId, bool isRadiograph)
        {
            string folderPath = string.Format("{0}\\{1}", GetPatientFolderPath(patientId), isRadiograph ? "Radiographs" : "Pictures");
            Directory.CreateDirectory(folderPath);

            string name = Path.GetFileName(fileName);
            string destination = string.Format("{0}\\{1}", folderPath, name);
            for (int i = 1; File.Exists(destination); i++)
            {
                destination = string.Format("{0}\\{1}_{2}", folderPath, i, name);
            }
            File.Copy(fileName, destination);
            return destination;
        }

        /// <summary>
        /// Deletes the patient's folder with everything in it.
        /// </summary>
        public static void DeletePatientDirectory(int patientId)
        {
            string folderPath = PatientFolder(patientId);
            if (Directory.Exists(folderPath))
            {
                Directory.Delete(folderPath, true);
            }
        }

        private static string PatientFolder(int patientId)
        {
            return string.Format("{0}\\{1}", SystemService.ApplicationConfiguration.SystemSettings["patientRoot"], patientId);
        }
    }
}
