using System.Windows.Forms;

namespace ElraRix.Noah.Addon
{
    /// <summary>
    /// Welcome dialog: OK adds a first provider now, No stops this dialog from coming back,
    /// Cancel asks again next time.
    /// </summary>
    public partial class frmFirstStartup : Form
    {
        public frmFirstStartup()
        {
            InitializeComponent();
        }
    }
}
