// Stand-in for the maker's framework (Cobra): the framework's message boxes (plain MessageBox).
using System;
using System.Windows.Forms;

namespace Cobra.Base
{
    public static class CMessageBox
    {
        public const string Caption = "Kölcsönzés kezelő";
        public static readonly string MsgErrNotNull = "Kötelező mező nincs kitöltve!";
        public static readonly string MsgWarFormatMissing = "A nyomtatási forma (riport formátum) hiányzik!";
        public static readonly string MsgSuccess = "A művelet sikeresen befejeződött.";

        private static DialogResult Box(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def)
        {
            if (string.IsNullOrEmpty(caption)) caption = Caption;
            if (owner != null)
                return MessageBox.Show(owner, text ?? string.Empty, caption, buttons, icon, def);
            return MessageBox.Show(text ?? string.Empty, caption, buttons, icon, def);
        }

        private static string Join(string text, string detail)
        {
            if (string.IsNullOrEmpty(detail)) return text;
            return text + Environment.NewLine + Environment.NewLine + detail;
        }

        public static void Information(IWin32Window owner, string text)
        {
            Box(owner, text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        public static void Warning(IWin32Window owner, string text)
        {
            Box(owner, text, "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        public static void Warning(IWin32Window owner, string text, string detail)
        {
            Warning(owner, Join(text, detail));
        }

        /// <summary>Shows the exception's message; the exception goes to the error log.</summary>
        public static void Warning(IWin32Window owner, Exception ex)
        {
            if (ex != null) Cobra.Context.CApplicationContext.WriteLog(ex);
            Warning(owner, ex == null ? string.Empty : ex.Message);
        }

        public static void Error(IWin32Window owner, string text)
        {
            Box(owner, text, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>Shows an error message.</summary>
        public static void Failed(string text)
        {
            Error(null, text);
        }

        public static void Success()
        {
            Information(null, MsgSuccess);
        }

        public static void Success(IWin32Window owner, string text)
        {
            Information(owner, text);
        }

        /// <summary>A Yes/No question; the default button is the given one.</summary>
        public static DialogResult Question(IWin32Window owner, string text, MessageBoxDefaultButton def)
        {
            return Box(owner, text, "Kérdés", MessageBoxButtons.YesNo, MessageBoxIcon.Question, def);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, string detail)
        {
            return Box(owner, Join(text, detail), caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return Box(owner, text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return Box(null, text, caption, buttons, icon, defaultButton);
        }

        /// <summary>A null icon means none (or a question for Yes/No buttons).</summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon? icon, MessageBoxDefaultButton defaultButton, string detail)
        {
            MessageBoxIcon i = icon.HasValue ? icon.Value
                : (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? MessageBoxIcon.Question : MessageBoxIcon.None);
            return Box(null, Join(text, detail), caption, buttons, i, defaultButton);
        }
    }
}
