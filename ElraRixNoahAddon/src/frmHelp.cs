using System.Windows.Forms;

namespace ElraRix.Noah.Addon
{
    public partial class frmHelp : Form
    {
        public frmHelp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates, shows modally and disposes one help dialog per call, and blocks until it
        /// closes.
        /// </summary>
        public static void ShowHelp()
        {
            using (var frm = new frmHelp())
            {
                frm.ShowDialog();
            }
        }
    }
}
