using System.Windows.Forms;

namespace TORMERIX
{
    public partial class UserControl1 : UserControl
    {


        public UserControl1()
        {


            // Builds all child controls; their fields stay null until this runs.
            InitializeComponent();


        }

    }
}
