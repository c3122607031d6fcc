/*
 * Checks a server for a newer release and, if the user agrees, downloads and starts the installer.
 * A click runs CheckForUpdates, which fetches a version timestamp and compares it with
 * MainForm.VersionDate. If the server is newer and the user confirms, DownLoadUpdates starts an
 * asynchronous download that feeds the progress bar. When the download completes,
 * client_DownloadFileCompleted hands off to InstallUpdates, which launches the downloaded file and
 * closes the main window. Failures at each stage end in the same connection-error message box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessObjects;
using SystemService;
using Common;
using System.Net;
using System.Diagnostics;
using System.Globalization;

namespace SelmeNia
{
    public partial class CheckForUpdatesForm : Form
    {
        public CheckForUpdatesForm()
        {
            InitializeComponent();
        }

        private void btnCheckForUpdates_Click(object sender, EventArgs e)
        {
            CheckForUpdates();
        }

        /// <summary>
        /// The catch takes every exception, including a FormatException from ParseExact when the
        /// server text is not in the expected format, and reports it as a connection failure.
        /// </summary>
        private void CheckForUpdates()
        {
            WebClient client = new WebClient();
            try
            {
                // The version file holds only a timestamp; the base URL comes from the
                // "updatesUrl" system setting, so that setting must end with a separator for the
                // concatenation to form a valid address.
                string serverVersion =
           client.DownloadString(ApplicationConfiguration.SystemSettings["updatesUrl"] + "version.html");
                // ParseExact with the invariant culture requires exactly the "dd/MM/yyyy HH:mm"
                // layout; any extra text or other separators throw.
                DateTime serverVersionDate =
                    DateTime.ParseExact(serverVersion, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
                // An equal timestamp counts as up to date, so only a strictly newer server build
                // offers an update.
                if (serverVersionDate <= MainForm.VersionDate)
                {
                    MessageBox.Show("Няма достъпни обновявания на MediDent. Вие използвате последната версия на софтуера.",
                        "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting DialogResult on a modal dialog closes it.
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                else
                {
                    if (MessageBox.Show("Има обновявания на MediDent. Натиснете ОК за изтегляне и инсталиране на актуализациите.",
                        "MediDent", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        // DialogResult is left unset on this path so the form stays open while the
                        // progress bar shows the download.
                        DownLoadUpdates();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
            }
            catch
            {
                MessageBox.Show("Връзката със сървъра не е успешна. Моля проверете интернет връзката или опитайте по-късно",
                        "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DownLoadUpdates()
        {
            // The bar is hidden by the designer until a download actually starts.
            downloadProgress.Visible = true;
            WebClient client = new WebClient();
            client.DownloadProgressChanged +=
              new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
            client.DownloadFileCompleted +=
                new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);
            try
            {
                // The file is saved under a relative name in the current working directory, and
                // InstallUpdates starts it by the same relative name. This catch only sees errors
                // raised while starting the transfer; errors during the transfer arrive later in
                // the completion event's Error.
                client.DownloadFileAsync(
          new Uri(ApplicationConfiguration.SystemSettings["updatesUrl"] + "MediDentAutoSP.exe"), "MediDentAutoSP.exe");
            }
            catch
            {
                downloadProgress.Visible = false;
                MessageBox.Show("Връзката със сървъра не е успешна. Моля проверете интернет връзката или опитайте по-късно",
                        "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// A null Error means the file was written completely; the message tells the user the
        /// application will close and the installer will open.
        /// </summary>
        void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                MessageBox.Show("Изтеглянето приключи успешно. Натиснете ОК за да инсталирате обновяванията. MediDent ще се затвори и ще се отвори екрана за разархивиране на обновяванията. Натиснете Install от този екран за да завършите инсталацията. Натиснете Yes To All когато инсталиращата програма Ви попита дали да презапише файловете.");
                downloadProgress.Visible = false;

                InstallUpdates();
            }
            else
            {
                MessageBox.Show("Връзката със сървъра не е успешна. Моля проверете интернет връзката или опитайте по-късно",
                        "MediDent", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The main form is closed right after the installer process starts, so the application
        /// shuts down while the installer runs.
        /// </summary>
        private void InstallUpdates()
        {
            System.Diagnostics.Process.Start("MediDentAutoSP.exe");
            MainForm.Instance.Close();
        }

        /// <summary>
        /// ProgressPercentage runs from 0 to 100, which matches the ProgressBar's default Minimum
        /// and Maximum.
        /// </summary>
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            downloadProgress.Value = e.ProgressPercentage;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
