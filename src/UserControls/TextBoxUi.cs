using System.Windows.Forms;

namespace UserControls
{
    /// <summary>
    /// The text box the panels use for addresses.
    /// </summary>
    public class TextBoxUi : TextBox
    {
    }
}
