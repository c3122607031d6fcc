/*
 * Runs the update check and the health-insurance status check against python3 servers on a free
 * loopback port, and reads the answers the forms show in message boxes and labels. LocalServer
 * starts each server, waits until its port accepts connections and kills it on Dispose; each test
 * points the form's URL setting at that port before clicking. The update check is served either a
 * temporary folder whose version.html is one day older than MainForm.VersionDate, or the
 * stubs/UpdateServer folder. The unreachable case uses a port where nothing listens.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using BusinessObjects;
using SystemService;
using Xunit;

namespace SelmeNia.Tests
{
    public class OutsideServicesTests : TestDatabase
    {
        private static readonly string RepoRoot = FindRepoRoot();

        private static string FindRepoRoot()
        {
            string folder = Path.GetDirectoryName(typeof(OutsideServicesTests).Assembly.Location);
            // Walks up from the test assembly's folder until one holds a stubs folder. If the root
            // is passed without finding it, GetDirectoryName returns null and Path.Combine throws
            // ArgumentNullException.
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
                folder = Path.GetDirectoryName(folder);
            return folder;
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once so the
            // server started next can bind to the number read here.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>A python3 server on 127.0.0.1, stopped on Dispose.</summary>
        private sealed class LocalServer : IDisposable
        {
            private readonly Process process;

            public LocalServer(int port, string arguments)
            {
                // Its request log is read and dropped, so it does not fill the test output.
                process = Process.Start(new ProcessStartInfo("python3", arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // Up to 100 tries 100 ms apart, about ten seconds. The first connection that
                // succeeds returns from the constructor, and a refused one throws SocketException,
                // which waits and retries.
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        using (new TcpClient("127.0.0.1", port))
                            return;
                    }
                    catch (SocketException)
                    {
                        Thread.Sleep(100);
                    }
                }
                Dispose();
                throw new InvalidOperationException("The server did not start: python3 " + arguments);
            }

            public void Dispose()
            {
                if (!process.HasExited)
                    process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
        }

        private static string CheckForUpdates()
        {
            using (var form = new CheckForUpdatesForm())
            {
                form.Show();
                // Clicking the button shows the message box modally, so the reader's timer reads
                // its text and closes it from inside that modal loop.
                return OpenForms.ReadMessageBox(() => OpenForms.Click(form, "btnCheckForUpdates"));
            }
        }

        [Fact]
        public void TheUpdateCheckSaysThereAreNoUpdatesWhenTheServersVersionIsOlder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "updates-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Written in the invariant culture, so the date's format does not depend on the
            // machine running the test.
            File.WriteAllText(Path.Combine(folder, "version.html"), MainForm.VersionDate.AddDays(-1).ToString("dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture));
            int port = FreePort();
            try
            {
                using (new LocalServer(port, string.Format("-m http.server --bind 127.0.0.1 {0} --directory {1}", port, folder)))
                {
                    ApplicationConfiguration.SystemSettings["updatesUrl"] = "http://127.0.0.1:" + port + "/";

                    Assert.StartsWith("Няма достъпни обновявания", CheckForUpdates());
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheUpdateCheckDownloadsAndStartsTheInstallerWhenTheServersVersionIsNewer()
        {
            // The stand-in's version.html names a version newer than MainForm.VersionDate.
            int port = FreePort();
            string programFolder = Environment.CurrentDirectory;
            // The installer is downloaded into the program's folder and started from there.
            Environment.CurrentDirectory = Folder;
            try
            {
                using (new LocalServer(port, string.Format("-m http.server --bind 127.0.0.1 {0} --directory \"{1}\"", port, Path.Combine(RepoRoot, "stubs", "UpdateServer"))))
                // InstallUpdates closes MainForm.Instance after starting the installer (it exits nothing else).
                using (new MainForm())
                using (var form = new CheckForUpdatesForm())
                {
                    ApplicationConfiguration.SystemSettings["updatesUrl"] = "http://127.0.0.1:" + port + "/";
                    form.Show();
                    // The first message box the check shows is answered OK, which lets the
                    // download go ahead.
                    OpenForms.AnswerMessageBox(() => OpenForms.Click(form, "btnCheckForUpdates"), DialogResult.OK);
                    // The download ends in a message box; once it is closed, the installer is started.
                    string done = OpenForms.ReadMessageBox(() =>
                    {
                        // DoEvents keeps messages flowing for up to 20 seconds, polling every 10
                        // ms for the marker file in the current folder. The message box that opens
                        // meanwhile is read and closed by the reader's timer.
                        for (var until = DateTime.Now.AddSeconds(20); !File.Exists("installer-started.txt") && DateTime.Now < until; Thread.Sleep(10))
                            Application.DoEvents();
                    });

                    Assert.StartsWith("Изтеглянето приключи успешно", done);
                }
            }
            finally
            {
                Environment.CurrentDirectory = programFolder;
            }
            // The downloaded installer must match the served file byte for byte, and the marker
            // file shows it ran from Folder.
            Assert.Equal(File.ReadAllBytes(Path.Combine(RepoRoot, "stubs", "UpdateServer", "MediDentAutoSP.exe")), File.ReadAllBytes(Path.Combine(Folder, "MediDentAutoSP.exe")));
            Assert.True(File.Exists(Path.Combine(Folder, "installer-started.txt")));
        }

        [Fact]
        public void TheUpdateCheckSaysTheServerCantBeReachedWhenNoneListens()
        {
            // FreePort releases the port it found, so nothing listens there and the connection is
            // refused.
            ApplicationConfiguration.SystemSettings["updatesUrl"] = "http://127.0.0.1:" + FreePort() + "/";

            Assert.StartsWith("Връзката със сървъра не е успешна", CheckForUpdates());
        }

        [Fact]
        public void TheStatusCheckShowsInsuredForAListedCivilIdOnly()
        {
            string script = Path.Combine(RepoRoot, "stubs", "HIStatusServer", "hi_status_server.py");
            // The first non-blank line of the server's list, trimmed, is a civil ID the server
            // knows.
            string listed = File.ReadAllLines(Path.Combine(RepoRoot, "stubs", "HIStatusServer", "insured.txt")).First(l => l.Trim().Length > 0).Trim();
            int port = FreePort();
            using (new LocalServer(port, string.Format("\"{0}\" {1}", script, port)))
            {
                ApplicationConfiguration.SystemSettings["hiStatusCheckUrl"] = "http://127.0.0.1:" + port + "/status";

                Assert.Equal("Лицето е здравноосигурено.", StatusShownFor(listed));
                Assert.Equal("Лицето не е здравноосигурено.", StatusShownFor("0000000000"));
            }
        }

        private static string StatusShownFor(string civilId)
        {
            using (var form = new HealthInsuranceStatusCheckForm(new Patient { FirstName = "Мария", LastName = "Иванова", EGN = civilId }))
            {
                form.Show();
                // The label is read right after Show, so the test expects the form to have
                // finished its check by then.
                return form.Controls.Find("resultLabel", true).Single().Text;
            }
        }
    }
}
