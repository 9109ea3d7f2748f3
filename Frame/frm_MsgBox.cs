using System.Windows.Forms;

namespace Frame
{
    /// <summary>The program's message boxes.</summary>
    public static class frm_MsgBox
    {
        public static DialogResult ShowDialog_OK(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowDialog_OKCancel(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public static class FocusHelper
    {
        /// <summary>Puts the cursor in the control, with a text box's text selected.</summary>
        public static void Focus(Control c)
        {
            TextBoxBase t = c as TextBoxBase;
            if (t != null) t.SelectAll();
            c.Focus();
        }
    }
}
