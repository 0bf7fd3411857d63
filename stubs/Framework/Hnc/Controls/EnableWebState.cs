// Stand-in for Hnc.Controls.EnableWebState of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class EnableWebState
    {
        public static global::Hnc.Controls.EnableWebState Cancel { get; set; }
        public static global::Hnc.Controls.EnableWebState ConnectError { get; set; }
    }
}
