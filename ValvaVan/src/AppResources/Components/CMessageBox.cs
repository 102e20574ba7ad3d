// Declared in System.Windows.Forms because callers name it System.Windows.Forms.CMessageBox.
namespace System.Windows.Forms
{
    /// <summary>
    /// The program's message box: shows the message as MessageBox does and returns the choice.
    /// </summary>
    public static class CMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
