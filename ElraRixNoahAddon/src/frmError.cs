/*
 * Shows an exception's message in bold above its full ToString text; a null exception leaves both
 * empty.
 */
using System;
using System.Windows.Forms;

namespace ElraRix.Noah.Addon
{
    public partial class frmError : Form
    {
        public frmError(Exception ex)
        {
            InitializeComponent();
            lblMessage.Text = ex?.Message;
            txtDetails.Text = ex?.ToString();
        }
    }
}
