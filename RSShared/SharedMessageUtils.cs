using System;
using System.Windows.Forms;

namespace RSShared
{
    public static class SharedMessageUtils
    {
        /// <summary>
        /// Shows a message; the edition may put its own message window in place of MessageBox.
        /// </summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> ShowMessage =
            (text, caption, buttons, icon) => MessageBox.Show(text, caption, buttons, icon);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return ShowMessage(text, caption, buttons, icon);
        }
    }
}
