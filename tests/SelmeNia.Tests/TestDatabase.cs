using System;
using System.Collections;
using System.IO;
using System.Reflection;
using BusinessObjects;
using SystemService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelmeNia.Tests
{
    /// <summary>
    /// A fresh database file with every table, made the way the program's first start makes it.
    /// </summary>
    public abstract class TestDatabase : IDisposable
    {
        protected readonly string Folder;

        protected TestDatabase()
        {
            Folder = Path.Combine(Path.GetTempPath(), "selmenia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(Folder, "test.mdb");
            ApplicationConfiguration.SystemSettings["connectionString"] = ConnectionString;
            ApplicationConfiguration.SystemSettings["defaultAge"] = "30";
            ApplicationConfiguration.PatientDefaultDocuments.Clear();
            new TableManager(ConnectionString).EnsureDBSchema(typeof(OrthoAnalysisBusinessObjects.Analysis).Assembly);
        }

        protected string ConnectionString { get; private set; }

        /// <summary>
        /// A private field of a form, such as one of its controls.
        /// </summary>
        protected static T Private<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public void Dispose()
        {
            // The program's table caches (static, made by its main form) hold this database's rows
            // and a connection to it; the next test must not find them.
            Private<ArrayList>(SmallCacheHolder.Instance, "caches").Clear();
            Directory.Delete(Folder, true);
        }
    }
}
