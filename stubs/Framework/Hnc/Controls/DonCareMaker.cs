// Stand-in for Hnc.Controls.DonCareMaker of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class DonCareMaker
    {
        public static void Set(global::Hnc.Controls.Panels.Linear linear) { }
    }
}
