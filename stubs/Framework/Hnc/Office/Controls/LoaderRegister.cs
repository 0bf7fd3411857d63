// Stand-in for Hnc.Office.Controls.LoaderRegister of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Controls
{
    public class LoaderRegister
    {
        public static void Register(global::Hnc.Frame.FrameEngine arg0) { }
    }
}
