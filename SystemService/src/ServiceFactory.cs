using Common;

namespace SystemService
{
    /// <summary>
    /// Hands out the data services over the database named by the setting connectionString.
    /// </summary>
    public class ServiceFactory
    {
        private static readonly ServiceFactory instance = new ServiceFactory();

        private ServiceFactory() { }

        public static ServiceFactory Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// A service of the caller's own, so that a MaxRecordCount one caller sets cuts no other
        /// caller's queries.
        /// </summary>
        public ISystemService SystemService
        {
            get { return new DatabaseService(ApplicationConfiguration.SystemSettings["connectionString"], false); }
        }

        /// <summary>
        /// The same service, answering Find from the caches allocated through Cache.
        /// </summary>
        public ISystemService SystemServiceCached
        {
            get { return new DatabaseService(ApplicationConfiguration.SystemSettings["connectionString"], true); }
        }
    }
}
