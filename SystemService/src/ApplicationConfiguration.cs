using System.Collections.Specialized;
using System.Configuration;

namespace SystemService
{
    /// <summary>
    /// The program's settings, read once from its settings file. Values that the forms write are
    /// kept for the rest of the session.
    /// </summary>
    public static class ApplicationConfiguration
    {
        private static NameValueCollection systemSettings;
        private static NameValueCollection patientDefaultDocuments;

        /// <summary>
        /// The appSettings section.
        /// </summary>
        public static NameValueCollection SystemSettings
        {
            get
            {
                if (systemSettings == null)
                {
                    systemSettings = new NameValueCollection(ConfigurationManager.AppSettings);
                }
                return systemSettings;
            }
        }

        /// <summary>
        /// The patientDefaultDocuments section: key -> path of a document copied into the folder
        /// of every new patient.
        /// </summary>
        public static NameValueCollection PatientDefaultDocuments
        {
            get
            {
                if (patientDefaultDocuments == null)
                {
                    var section = ConfigurationManager.GetSection("patientDefaultDocuments") as NameValueCollection;
                    patientDefaultDocuments = section == null ? new NameValueCollection() : new NameValueCollection(section);
                }
                return patientDefaultDocuments;
            }
        }
    }
}
