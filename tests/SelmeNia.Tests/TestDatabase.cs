using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;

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

        /// <summary>
        /// The program's table caches (static, made by its main form).
        /// </summary>
        protected static ArrayList SmallCaches
        {
            get { return Private<ArrayList>(SmallCacheHolder.Instance, "caches"); }
        }

        protected static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs a private handler of a form, as its button or menu item would.
        /// </summary>
        protected static void Invoke(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
            // MainForm sets the thread's culture, which must not reach the next test.
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            // The caches hold this database's rows and a connection to it; the next test must not
            // find them.
            SmallCaches.Clear();
            Directory.Delete(Folder, true);
            // A patient's folder is joined to the root with a backslash, which on Linux makes a sibling.
            foreach (string patientFolder in Directory.GetDirectories(Path.GetTempPath(), Path.GetFileName(Folder) + "\\*"))
            {
                Directory.Delete(patientFolder, true);
            }
        }
    }
}
