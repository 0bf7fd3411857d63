// Stand-in for Hnc.Controls.FrameEngine of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class FrameEngine
    {
        public static global::Hnc.Controls.Engine ControlEngine { get; set; }
    }
}
