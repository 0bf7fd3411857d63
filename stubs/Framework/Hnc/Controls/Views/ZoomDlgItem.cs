// Stand-in for Hnc.Controls.Views.ZoomDlgItem of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class ZoomDlgItem
    {
        public static int ZOOM_TYPE { get; set; }
        public static int ZOOM { get; set; }
        public static int ZOOMLIST { get; set; }
    }
}
