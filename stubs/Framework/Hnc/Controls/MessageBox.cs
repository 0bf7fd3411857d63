// Stand-in for Hnc.Controls.MessageBox of the outside UI framework, used by Hword and Hwp.Dlg: the message box; no box is shown and the answer is None.
using System;

namespace Hnc.Controls
{
    public static class MessageBox
    {
        public enum ButtonStyle
        {
            Ok,
            OkCancel,
            YesNo,
            YesNoCancel,
            OK,            Button_OK,            Base_YesNo        }

        public enum IconStyle
        {
            None,
            Information,
            Warning,
            Error,
            Question,
            Notify,            Icon_Question        }

        public enum Result
        {
            None,
            Ok,
            Cancel,
            Yes,
            No,
            OK        }

        public static Result Show(Engine engine, string text, string caption, ButtonStyle buttons, IconStyle icon, object owner, object doNotShowKey, int flag)
        {
            return Show(engine, text, caption, buttons, icon);
        }

        public static Result Show(Engine engine, string text, string caption, ButtonStyle buttons, IconStyle icon)
        {
            return Result.None;
        }
        public static void Show(global::Hnc.Controls.Engine controlEngine, string arg1, string arg2, global::Hnc.Controls.MessageBox.ButtonStyle arg3, global::Hnc.Controls.MessageBox.IconStyle notify, object arg5) { }
        public static global::Hnc.Controls.MessageBox.Result Show(global::Hnc.Controls.Engine controlEngine, string msg, object appName, object base_YesNo, object icon_Question) { return default(global::Hnc.Controls.MessageBox.Result); }
        public static void Show(global::Hnc.Controls.Engine controlEngine, string arg1, string arg2, object button_OK, object notify, object arg5) { }
        public static global::Hnc.Controls.MessageBox.Result Show(global::Hnc.Controls.Engine controlEngine, string resString, string appName, global::Hnc.Controls.MessageBox.ButtonStyle yesNo) { return default(global::Hnc.Controls.MessageBox.Result); }
    }
}
