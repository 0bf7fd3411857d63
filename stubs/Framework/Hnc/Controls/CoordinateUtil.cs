// Stand-in for Hnc.Controls.CoordinateUtil of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls
{
    public static class CoordinateUtil
    {

        // The stand-in works at 96 dpi, where device-independent units and pixels are the same.
        public static System.Windows.Point PixelPointToDipPoint(System.Windows.Point point)
        {
            return point;
        }

        public static System.Windows.Point DipPointToPixelPoint(System.Windows.Point point)
        {
            return point;
        }

        public static double DipToPixel(double value, bool horizontal)
        {
            return value;
        }
        public static global::System.Windows.Rect GetWorkingRect(global::System.Windows.Rect splashWindowRect) { return default(global::System.Windows.Rect); }
        public static global::System.Windows.Rect DipRectToPixelRect(global::System.Windows.Rect rectBounds) { return default(global::System.Windows.Rect); }
    }
}
