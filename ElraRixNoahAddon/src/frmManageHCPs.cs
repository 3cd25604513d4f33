/*
 * Shows the providers in AddonData.Instance.Doctors, sorted by their display text, and lets the
 * user add, edit or delete one. Each handler writes to the host through AddonData first, then
 * updates the in-memory list where needed, then calls BindHCPs. BindHCPs refills the list box and
 * sets the Edit and Delete buttons to match the selection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElraRix.Noah.Addon.Common;
using ElraRix.Noah.Addon.Common.Entities;

namespace ElraRix.Noah.Addon
{
    /// <summary>
    /// The providers of AddonData.Instance; each change is saved to the host at once.
    /// </summary>
    public partial class frmManageHCPs : Form
    {
        private readonly NoahInterfaceBase api;

        public frmManageHCPs(NoahInterfaceBase api)
        {
            InitializeComponent();
            this.api = api;
            BindHCPs(null);
        }

        private void BindHCPs(HCP selected)
        {
            lstHCPs.Items.Clear();
            foreach (var hcp in AddonData.Instance.Doctors.OrderBy(d => d.ToString()))
            {
                lstHCPs.Items.Add(hcp);
            }
            // HCP keeps reference equality, so the item reselected is the very object passed in;
            // null leaves nothing selected.
            lstHCPs.SelectedItem = selected;
            // Called directly so the buttons follow the new selection whether or not the list
            // raised its own event.
            lstHCPs_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void lstHCPs_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnEdit.Enabled = btnDelete.Enabled = lstHCPs.SelectedItem != null;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var hcp = new HCP();
            using (var frm = new frmEditHCP(api, hcp))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // Nothing is saved or added unless the dialog returns OK.
                    AddonData.SaveDoctor(api, hcp);
                    AddonData.Instance.Doctors.Add(hcp);
                    BindHCPs(hcp);
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lstHCPs.SelectedItem is HCP hcp)
            {
                using (var frm = new frmEditHCP(api, hcp))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        AddonData.SaveDoctor(api, hcp);
                        BindHCPs(hcp);
                    }
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstHCPs.SelectedItem is HCP hcp)
            {
                AddonData.DeleteDoctor(api, hcp);
                AddonData.Instance.Doctors.Remove(hcp);
                BindHCPs(null);
            }
        }
    }
}
