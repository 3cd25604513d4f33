/*
 * Loads an HCP object into the provider dialog and fills a blank name from the host's current
 * user. OK is enabled only while the required fields hold non-blank text, and OK writes the
 * trimmed values back into the object the caller passed in.
 */
using System;
using System.Windows.Forms;
using ElraRix.Noah.Addon.Common;
using ElraRix.Noah.Addon.Common.Entities;

namespace ElraRix.Noah.Addon
{
    /// <summary>
    /// Edits a provider in place when OK is clicked; OK needs first name, last name and email.
    /// </summary>
    public partial class frmEditHCP : Form
    {
        /// <summary>
        /// The caller's object, changed only in btnOK_Click, so Cancel leaves it as it was.
        /// </summary>
        private readonly HCP hcp;

        public frmEditHCP(NoahInterfaceBase api, HCP hcp)
        {
            InitializeComponent();
            this.hcp = hcp;

            txtFirstName.Text = hcp.FirstName;
            txtLastName.Text = hcp.LastName;
            if (string.IsNullOrEmpty(hcp.FirstName) && string.IsNullOrEmpty(hcp.LastName))
            {
                // A new provider starts from the name of the user logged in to the host.
                var user = (api.CurrentUser ?? string.Empty).Trim();
                // The last space splits the name, so "Ann Marie Lee" gives "Ann Marie" and "Lee".
                // A single word such as "Lee" becomes the first name and leaves the last name
                // empty.
                var space = user.LastIndexOf(' ');
                txtFirstName.Text = space < 0 ? user : user.Substring(0, space);
                txtLastName.Text = space < 0 ? string.Empty : user.Substring(space + 1);
            }
            txtTitle.Text = hcp.Title;
            txtBusinessName.Text = hcp.BusinessName;
            txtAddress1.Text = hcp.Address1;
            txtAddress2.Text = hcp.Address2;
            txtCity.Text = hcp.City;
            txtState.Text = hcp.State;
            txtZip.Text = hcp.Zip;
            txtPhone.Text = hcp.Phone;
            txtEmail.Text = hcp.Email;
            // Setting Text raises TextChanged only when the value changes, so fields that stay
            // empty may never run the check; this call sets OK's first state.
            txtRequired_TextChanged(this, EventArgs.Empty);
        }

        private void txtRequired_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, so "  " in any required field keeps OK
            // disabled.
            btnOK.Enabled = !string.IsNullOrWhiteSpace(txtFirstName.Text)
                && !string.IsNullOrWhiteSpace(txtLastName.Text)
                && !string.IsNullOrWhiteSpace(txtEmail.Text);
        }

        /// <summary>
        /// The button's DialogResult closes the dialog after this handler runs, so the object holds
        /// trimmed values when ShowDialog returns OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            hcp.FirstName = txtFirstName.Text.Trim();
            hcp.LastName = txtLastName.Text.Trim();
            hcp.Title = txtTitle.Text.Trim();
            hcp.BusinessName = txtBusinessName.Text.Trim();
            hcp.Address1 = txtAddress1.Text.Trim();
            hcp.Address2 = txtAddress2.Text.Trim();
            hcp.City = txtCity.Text.Trim();
            hcp.State = txtState.Text.Trim();
            hcp.Zip = txtZip.Text.Trim();
            hcp.Phone = txtPhone.Text.Trim();
            hcp.Email = txtEmail.Text.Trim();
        }
    }
}
