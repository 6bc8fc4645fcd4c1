using System.Windows.Forms;

namespace ContentCore
{
    /// <summary>
    /// A device panel shown in the main window; the window's buttons call these members.
    /// </summary>
    public class BaseContent : UserControl
    {
        public static bool IsConfigStatus;

        public virtual void QueryParam() { }
        public virtual void SetParam() { }
        public virtual void SendFromUI(string msg, bool hex = false) { }
        public virtual void ConnectNet() { }
        public virtual void CloseNet() { }
        public virtual void SearchDevice() { }
        public virtual void OpenPort() { }
        public virtual void ClosePort() { }

        /// <summary>
        /// Puts "1" in the filter list ID being edited and keeps the edit open, so "1" is what gets
        /// stored.
        /// </summary>
        protected static void ResetGridId(DataGridView grid, DataGridViewCellValidatingEventArgs e)
        {
            if (grid.EditingControl != null)
            {
                grid.EditingControl.Text = "1";
                e.Cancel = true;
            }
        }
    }
}
