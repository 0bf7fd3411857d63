// Stand-in for Hnc.Controls.MessageBox of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls
{
    // Stand-in for the framework's message box; no box is shown and the answer is None.
    public static class MessageBox
    {
        public enum ButtonStyle
        {
            Ok,
            OkCancel,
            YesNo,
            YesNoCancel,
        }

        public enum IconStyle
        {
            None,
            Information,
            Warning,
            Error,
            Question,
        }

        public enum Result
        {
            None,
            Ok,
            Cancel,
            Yes,
            No,
        }

        public static Result Show(Engine engine, string text, string caption, ButtonStyle buttons, IconStyle icon)
        {
            return Result.None;
        }
    }
}
