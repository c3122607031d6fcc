/*
 * Creates a folder for the patient under the configured patient root, copies every configured
 * default document into it, and returns the new file paths.
 */
using System.IO;
using BusinessObjects;

namespace PatientService
{
    public class PatientService
    {
        public PatientService()
        {
        }
 
        public static string[] AddDirectoryStructure(Patient patient)
        {
            // The array has one slot per configured default document, filled in key order.
            string[] copiedFiles = new string[SystemService.ApplicationConfiguration.PatientDefaultDocuments.Count];

            string patientRootRoot = SystemService.ApplicationConfiguration.SystemSettings["patientRoot"];
            // The root is never created, so a missing root stops the call before anything is
            // written.
            if (!Directory.Exists(patientRootRoot))
                throw new DirectoryNotFoundException(string.Format("Directory does not exist : {0}", patientRootRoot));

            string patientRoot = string.Format("{0}\\{1}", patientRootRoot, patient.PatientId);

            if (!Directory.Exists(patientRoot))
                Directory.CreateDirectory(patientRoot);

            int counter = 0;
            foreach (string key in SystemService.ApplicationConfiguration.PatientDefaultDocuments.AllKeys)
            {
                string value = SystemService.ApplicationConfiguration.PatientDefaultDocuments[key];
                string destination = string.Format("{0}\\{1}", patientRoot, Path.GetFileName(value));

                // With overwrite false, a same-named file already in the folder makes this throw,
                // and files copied earlier stay in place.
                File.Copy(value, destination, false);

                copiedFiles[counter] = destination;
                counter++;
            }

            return copiedFiles;
        }
    }
}
