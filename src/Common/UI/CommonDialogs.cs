/*
 * DevExpress message boxes with fixed captions for information, yes/no questions and errors. Only
 * MessageBoxYesNo returns the user's choice.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Common.UI
{
    public static class CommonDialogs
    {
        public static void MessageBoxInfo(string text)
        {
            XtraMessageBox.Show(text, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult MessageBoxYesNo(string text)
        {
            return XtraMessageBox.Show(text, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void MessageBoxError(Exception ex)
        {
            // Shows only the exception's Message, without inner exceptions or the stack trace.
            XtraMessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
