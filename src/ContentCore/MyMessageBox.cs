/*
 * Passes the text, and optionally an owner and caption, to MessageBox.Show and returns the button
 * that was pressed.
 */
using System.Windows.Forms;

namespace ContentCore
{
    /// <summary>
    /// Message boxes shown by the shared code.
    /// </summary>
    public static class MyMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }
    }
}
