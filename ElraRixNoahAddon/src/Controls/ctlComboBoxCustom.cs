using System.Windows.Forms;

namespace ElraRix.Noah.Addon.Controls
{
    /// <summary>
    /// The add-on's combo box: the provider list on the main form and the base of ctlPhoneSelector.
    /// </summary>
    public class ctlComboBoxCustom : ComboBox
    {
    }
}
