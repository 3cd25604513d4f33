using System;
using System.Windows.Forms;
using ElraRix.Noah.Addon.Common.Entities;
using ElraRix.Noah.Addon.Entities;
using Silanis.ESL.SDK;

namespace ElraRix.Noah.Addon.Controls {
    /// <summary>
    /// Step 2: the provider signs on the signing service's page while the package is polled.
    /// </summary>
    public partial class ctlSignAndSubmit : UserControl {
        private PackageEventArgs package;
        private DateTime sessionEnd;

        #region Events
        public delegate void PackageSignedDelegate(object sender, PackageEventArgs e);
        public event PackageSignedDelegate Signed;
        public event EventHandler Rejected;
        public event EventHandler Cancel;
        #endregion

        public ctlSignAndSubmit() {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the signing page and starts polling; the session runs out after the configured
        /// time limit.
        /// </summary>
        public void SetPackage(PackageEventArgs e) {
            package = e;
            sessionEnd = DateTime.Now + AddonData.ESLSessionTimeout;
            webBrowser1.Navigate(e.SigningUrl);
            tmrPoll.Start();
        }

        private void tmrPoll_Tick(object sender, EventArgs e) {
            var client = new EslClient(AddonData.ESLAPIKey, AddonData.ESLAPIUrl);
            var current = client.GetPackage(package.Package.Id);
            switch (current.Status) {
                case DocumentPackageStatus.COMPLETED:
                    tmrPoll.Stop();
                    // The signed form is the package's last document (a template's first one is
                    // skipped when the package is made).
                    var document = current.Documents[current.Documents.Count - 1];
                    var signedDocument = client.DownloadDocument(current.Id, document.Id);
                    Signed?.Invoke(this, new PackageEventArgs(package.HCP, package.Patient, current, package.SigningUrl, package.SignerEmail, signedDocument));
                    break;
                case DocumentPackageStatus.DECLINED:
                case DocumentPackageStatus.OPTED_OUT:
                case DocumentPackageStatus.EXPIRED:
                    tmrPoll.Stop();
                    Rejected?.Invoke(this, EventArgs.Empty);
                    break;
                default:
                    if (DateTime.Now >= sessionEnd) {
                        tmrPoll.Stop();
                        Rejected?.Invoke(this, EventArgs.Empty);
                    }
                    break;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            tmrPoll.Stop();
            Cancel?.Invoke(this, EventArgs.Empty);
        }
    }
}
