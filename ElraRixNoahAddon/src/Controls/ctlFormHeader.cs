using System.Windows.Forms;

namespace ElraRix.Noah.Addon.Controls {
    /// <summary>
    /// The white header band with the logo, on the main form and the wait page.
    /// </summary>
    public partial class ctlFormHeader : UserControl {
        public ctlFormHeader() {
            InitializeComponent();
        }
    }
}
