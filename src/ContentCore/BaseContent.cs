using System;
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
        /// A filter list ID typed as hex; text that is not hex counts as out of range.
        /// </summary>
        protected static int GridId(string text)
        {
            try
            {
                return Convert.ToInt32(text, 16);
            }
            catch
            {
                return int.MaxValue;
            }
        }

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
