// Stand-in for Hnc.Controls.Util of the outside UI framework, used by Hword: visual-tree helpers. Plain: finds
// nothing.
using System.Windows;

namespace Hnc.Controls
{
    public static class Util
    {
        public static T FindParent<T>(DependencyObject child) where T : class
        {
            return null;
        }
    }
}
