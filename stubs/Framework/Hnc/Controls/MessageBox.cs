// Stand-in for Hnc.Controls.MessageBox of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class MessageBox
    {
        public enum Result
        {
            None,
            Yes,
            No,
            OK,
            Cancel,
        }
        public static global::Hnc.Controls.MessageBox.Result Show(global::Hnc.Controls.Engine controlEngine, string msg, string appName, global::Hnc.Controls.MessageBox.ButtonStyle arg3, global::Hnc.Controls.MessageBox.IconStyle arg4) { return default(global::Hnc.Controls.MessageBox.Result); }
        public static void Show(global::Hnc.Controls.Engine controlEngine, string arg1, string arg2, global::Hnc.Controls.MessageBox.ButtonStyle arg3, global::Hnc.Controls.MessageBox.IconStyle notify, object arg5) { }
        public enum IconStyle
        {
            None,
            Error,
            Notify,
            Question,
            Icon_Question,
        }
        public enum ButtonStyle
        {
            OK,
            Button_OK,
            YesNo,
            Base_YesNo,
        }
    }
}
