/*
 * User control whose only logic is building its designer layout; the function and parameter groups
 * start hidden and disabled.
 */
using System.Windows.Forms;

namespace TORMERIX
{
    public partial class NodeSettingsPanel : UserControl
    {


        public NodeSettingsPanel()
        {


            // Creates every control field, so nothing may touch those fields before this call.
            InitializeComponent();


        }

    }
}
