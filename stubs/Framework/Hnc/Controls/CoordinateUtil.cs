// Stand-in for Hnc.Controls.CoordinateUtil of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class CoordinateUtil
    {
        public static global::System.Windows.Rect GetWorkingRect(global::System.Windows.Rect splashWindowRect) { return default(global::System.Windows.Rect); }
        public static global::System.Windows.Rect DipRectToPixelRect(global::System.Windows.Rect rectBounds) { return default(global::System.Windows.Rect); }
    }
}
