using System;
using System.Linq;
using System.Windows.Forms;
using ElraRix.Noah.Addon.Common.Entities;

namespace ElraRix.Noah.Addon.Controls {
    /// <summary>
    /// Step 1: the host's current patient, editable, and the provider chosen on the main form.
    /// </summary>
    public partial class ctlFillAndVerify : UserControl {
        private PatientData patient;
        private HCP hcp;

        #region Events
        public delegate void ContinueDelegate(object sender, ContinueEventArgs e);
        public event ContinueDelegate Contunue;

        public class ContinueEventArgs : EventArgs {
            public ContinueEventArgs(PatientData patient, HCP hcp) {
                Patient = patient;
                HCP = hcp;
            }

            public PatientData Patient { get; }
            public HCP HCP { get; }
        }
        #endregion

        public ctlFillAndVerify() {
            InitializeComponent();
        }

        /// <summary>
        /// The patient as the host gives it; null clears the fields.
        /// </summary>
        public PatientData Patient {
            get => patient;
            set {
                patient = value;
                txtFirstName.Text = value?.FirstName;
                txtLastName.Text = value?.LastName;
                txtAddress1.Text = value?.Address1;
                txtAddress2.Text = value?.Address2;
                txtCity.Text = value?.City;
                txtState.Text = value?.State;
                txtZip.Text = value?.Zip;
                txtEmail.Text = value?.Email;
                cbxPhone.SetData(value?.HomeTelephone, value?.WorkTelephone, value?.MobileTelephone);
            }
        }

        public HCP HCP {
            get => hcp;
            set {
                hcp = value;
                lblHCP.Text = value == null
                    ? "No provider selected"
                    : string.Join("\r\n", new[] {
                        $"{value.FirstName} {value.LastName}", value.Title, value.BusinessName, $"{value.Address1} {value.Address2}",
                        $"{value.City} {value.State} {value.Zip}", value.Phone, value.Email
                    }.Where(line => !string.IsNullOrWhiteSpace(line)));
            }
        }

        private void btnContinue_Click(object sender, EventArgs e) {
            if (hcp == null) {
                lblMessage.Text = "Please choose the provider who signs the form.";
                return;
            }
            if (string.IsNullOrWhiteSpace(txtFirstName.Text) || string.IsNullOrWhiteSpace(txtLastName.Text)) {
                lblMessage.Text = "Please enter the patient's first and last name.";
                return;
            }
            lblMessage.Text = string.Empty;

            var edited = new PatientData {
                FirstName = txtFirstName.Text.Trim(),
                LastName = txtLastName.Text.Trim(),
                Address1 = txtAddress1.Text.Trim(),
                Address2 = txtAddress2.Text.Trim(),
                City = txtCity.Text.Trim(),
                State = txtState.Text.Trim(),
                Zip = txtZip.Text.Trim(),
                Email = txtEmail.Text.Trim(),
                Phone = cbxPhone.Text.Trim(),
                HomeTelephone = patient?.HomeTelephone,
                WorkTelephone = patient?.WorkTelephone,
                MobileTelephone = patient?.MobileTelephone
            };
            Contunue?.Invoke(this, new ContinueEventArgs(edited, hcp));
        }
    }
}
