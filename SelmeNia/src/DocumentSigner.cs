namespace SelmeNia
{
    using System;
    using System.Security.Cryptography.Pkcs;
    using System.IO;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Document signing manager.
    /// Sample:
    /// DocumentSigner signer = new DocumentSigner(new string[]{path1, path2}, certificate);
    ///    signer.SigningCompleted += new EventHandler(signer_SigningCompleted);
    ///    signer.SignFiles();
    /// </summary>
    public class DocumentSigner
    {
        private string[] filesToSign;
        private X509Certificate2 certificate;
        private int signRemainingCount;
        private bool messageShown;

        /// <summary>
        /// Occurs when all files are signed
        /// </summary>
        public event EventHandler SigningCompleted;
        private delegate byte[] SignDelegate(byte[] data, X509Certificate2 certificate);

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSigner"/> class.
        /// </summary>
        /// <param name="filesToSign">The files to sign.</param>
        /// <param name="certificate">The certificate.</param>
        public DocumentSigner(string[] filesToSign, X509Certificate2 certificate)
        {
            this.filesToSign = filesToSign;
            this.certificate = certificate;
        }

        /// <summary>
        /// Starts a new thread for each file to sign.
        /// </summary>
        public void SignFiles()
        {
            if (this.certificate == null)
            {
                throw new InvalidOperationException("Certificate not provided");
            }

            // The counter is set before any work starts, so a fast callback cannot reach zero
            // early. With an empty array it stays at zero and SigningCompleted is never raised.
            this.signRemainingCount = this.filesToSign.Length; 
            foreach (string file in this.filesToSign)
            {
                byte[] oFile;
                // The file is read on the calling thread; only the signing runs in the background,
                // so a missing or locked file throws here before later files are queued.
                using (FileStream fs = new FileStream(file, FileMode.Open))
                {
                    oFile = new byte[fs.Length];
                    // A single Read call is relied on to fill the whole buffer.
                    fs.Read(oFile, 0, oFile.Length);      
                }

                SignDelegate invoker = new SignDelegate(this.Sign);
                // Each file is signed on a thread-pool thread through the delegate's asynchronous
                // invoke; the callback gets the delegate back in the state object so it can call
                // EndInvoke.
                invoker.BeginInvoke(
                    oFile,
                    this.certificate,
                    SignCompleted,
                    new SignHelperInfo { SignDelegate = invoker, OriginalFileName = file });
            }
        }

        /// <summary>
        /// Decreases the counter.
        /// </summary>
        private void DecreaseCounter()
        {
            // Callbacks run on several threads at once, so the decrement must be atomic; only the
            // call that brings the count to zero raises the event.
            int remaining = Interlocked.Decrement(ref this.signRemainingCount);
            if (remaining == 0 && SigningCompleted != null)
            {
                // This event is raised on a thread-pool thread, not on the UI thread.
                SigningCompleted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Callback method for delegate SignDeligate
        /// </summary>
        /// <param name="result">The result.:</param>
        private void SignCompleted(IAsyncResult result)
        {
            SignHelperInfo info = (SignHelperInfo)result.AsyncState;
            // EndInvoke rethrows any exception from Sign, such as an ArgumentNullException.
            byte[] signedData = info.SignDelegate.EndInvoke(result);

            if (signedData == null)
            {
                // Every file fails the same way when the certificate cannot sign, so the message
                // is shown once per signer instead of once per file.
                if (!this.messageShown)
                {
                    this.messageShown = true;
                    MessageBox.Show(
                       "Не може да се намери електронния подпис. Проверете, че електронният подпис е инсталиран правилно на Вашият компютър.",
                       "BrileVan");
                }

                // A failed file does not decrease the counter, so SigningCompleted is not raised
                // when any file fails.
                return;
            }

            // The signature file sits beside the document, e.g. report.pdf gives report.pdf.p7s;
            // VerifyFiles relies on the same naming.
            string signedFileName = string.Format("{0}.p7s", info.OriginalFileName);
            // FileMode.Create overwrites an earlier signature for the same document.
            using (FileStream fs = new FileStream(signedFileName, FileMode.Create))
            {
                fs.Write(signedData, 0, signedData.Length);
            }

            this.DecreaseCounter();
        }

        /// <summary>
        /// Verifies the files.
        /// </summary>
        public void VerifyFiles()
        {
            foreach (string file in this.filesToSign)
            {
                byte[] oFile;
                using (FileStream fs = new FileStream(file, FileMode.Open))
                {
                    oFile = new byte[fs.Length];
                    fs.Read(oFile, 0, oFile.Length);
                }

                string signedFileName = string.Format("{0}.p7s", file);
                byte[] signedFile;
                // A document with no .p7s file throws FileNotFoundException here, not the
                // ApplicationException from Verify.
                using (FileStream fs = new FileStream(signedFileName, FileMode.Open))
                {
                    signedFile = new byte[fs.Length];
                    fs.Read(signedFile, 0, signedFile.Length);
                }

                this.Verify(oFile, signedFile, file);
            }
        }

        /// <summary>
        /// Verifies the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="signature">The signature.</param>
        private void Verify(byte[] data, byte[] signature, string fileName)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            ContentInfo contentInfo = new ContentInfo(data);

            // Detached mode: the signature holds no content, so the document bytes must be
            // supplied for the check to compare against.
            SignedCms signedCms = new SignedCms(contentInfo, true);
            signedCms.Decode(signature);

            try
            {
                // Passing false checks the signature against the content and also validates the
                // signer certificate and its chain.
                signedCms.CheckSignature(false);
            }
            catch (CryptographicException e)
            {
                ApplicationException ex = new ApplicationException(
                    string.Format("Документът {0} е с невалиден електронен подпис или е бил променен след подписването", fileName), e);
                throw ex;
            }
        }

        /// <summary>
        /// Signs the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="certificate">The certificate.</param>
        /// <returns></returns>
        private byte[] Sign(byte[] data, X509Certificate2 certificate)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            if (certificate == null)
            {
                throw new ArgumentNullException("certificate");
            }

            ContentInfo contentInfo = new ContentInfo(data);
            SignedCms signedCms = new SignedCms(contentInfo, true);
            // The signer is identified by issuer name and serial number of the certificate.
            CmsSigner cmsSigner = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, certificate);

            try
            {
                // Passing false means the certificate must be usable without prompting for it.
                signedCms.ComputeSignature(cmsSigner, false);

                // Encode the PKCS #7 signed message.
                // Encode it into a detached signature.
                return signedCms.Encode();
            }
            catch (CryptographicException)
            {
                // Null tells SignCompleted that signing failed, typically because the private key
                // could not be used.
                return null;
            }
        }

        /// <summary>
        /// Provides data while signing a document
        /// </summary>
        private class SignHelperInfo
        {
            /// <summary>
            /// Gets or sets the sign delegate.
            /// </summary>
            /// <value>The sign delegate.</value>
            public SignDelegate SignDelegate { get; set; }

            /// <summary>
            /// Gets or sets the name of the original file.
            /// </summary>
            /// <value>The name of the original file.</value>
            public string OriginalFileName { get; set; }
        }
    }
}
