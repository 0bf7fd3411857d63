// Stand-in for Hnc.Controls.Views.ZoomDlgItem of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Views
{
    public class ZoomDlgItem
    {
        public const int ZOOM_TYPE = 1;
        public const int ZOOM = 2;
        public const int ZOOMLIST = 3;
    }
}
