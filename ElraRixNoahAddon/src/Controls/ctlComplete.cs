using System;
using System.Windows.Forms;

namespace ElraRix.Noah.Addon.Controls {
    /// <summary>
    /// The outcome page: Home goes back to step 1, and where signing did not succeed, Renew Session
    /// asks for a new signing link for the same package.
    /// </summary>
    public partial class ctlComplete : UserControl {
        private bool succeeded;

        #region Events
        public event EventHandler GoHome;
        public event EventHandler RenewSession;
        #endregion

        public ctlComplete() {
            InitializeComponent();
        }

        public string Status {
            get => lblStatus.Text;
            set => lblStatus.Text = value;
        }

        public bool Succeeded {
            get => succeeded;
            set {
                succeeded = value;
                btnRenew.Visible = !value;
            }
        }

        private void btnHome_Click(object sender, EventArgs e) {
            GoHome?.Invoke(this, EventArgs.Empty);
        }

        private void btnRenew_Click(object sender, EventArgs e) {
            RenewSession?.Invoke(this, EventArgs.Empty);
        }
    }
}
