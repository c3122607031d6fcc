/*
 * Lets the user pick one or more files, sign them with a chosen certificate, and check files that
 * have a detached signature beside them. The chosen paths are kept in filenames and shared by the
 * sign and check handlers, whose buttons stay disabled until a selection has been made, so
 * filenames is set before either can run. A file counts as signed when a file named after it with
 * a .p7s suffix exists.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelmeNia
{
    public partial class DigitalSignerForm : Form
    {
        private string[] filenames;

        public DigitalSignerForm()
        {
            InitializeComponent();
        }

        private void chooseDocumentButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.RestoreDirectory = true;
            fileDialog.Multiselect = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                filenames = fileDialog.FileNames;
                chooseCertificate.Enabled = true;
                // Checking is offered only when at least one chosen file has a signature file,
                // e.g. report.pdf with report.pdf.p7s beside it.
                checkSignatureButton.Enabled = CanVerifyDocuments();
            }
        }

        private bool CanVerifyDocuments()
        {
            foreach (string f in filenames)
            {
                if (SignatureFileExists(f))
                    return true;
            }
            return false;
        }

        private void chooseCertificate_Click(object sender, EventArgs e)
        {
            ChooseCertificateForm certificateDialog = new ChooseCertificateForm();
            if (certificateDialog.ShowDialog() == DialogResult.OK)
            {
                DocumentSigner signer = new DocumentSigner(filenames, certificateDialog.SelectedCertificate);
                signer.SigningCompleted += new EventHandler(signer_SigningCompleted);
                signer.SignFiles();
            }
        }

        void signer_SigningCompleted(object sender, EventArgs e)
        {
            // After signing, the files are verified right away; any exception from verification is
            // reported as a failed signing.
            DocumentSigner signer = (DocumentSigner)sender;
            try
            {
                signer.VerifyFiles();
            }
            catch
            {
                MessageBox.Show("Подписването не беше успешно", "MediDent");
                return;
            }

            MessageBox.Show("Подписването беше извършено успешно.",  "MediDent");
        }

        private void checkSignatureButton_Click(object sender, EventArgs e)
        {
            // Only files with a signature file are verified, without a certificate; only
            // ApplicationException is caught and its message shown, other exceptions propagate out
            // of the handler.
            string[] filesWithSignatures = filenames.Where(f => SignatureFileExists(f)).ToArray();
            DocumentSigner signer = new DocumentSigner(filesWithSignatures, null);

            bool hasErrors = false;
            try
            {
                signer.VerifyFiles();
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(ex.Message, "MediDent");
                hasErrors = true;
            }

            if (!hasErrors)
                MessageBox.Show("Проверката е успешна, няма невалидни подписи и променени след подписването документи.", "MediDent");
        }

        private bool SignatureFileExists(string dataFilename)
        {
            string signatureFile = string.Format("{0}.p7s", dataFilename);

            if (System.IO.File.Exists(signatureFile) == true)
                return true;

            return false;
        }
    }
}
