// Stand-in for Hnc.Controls.Views.ZoomRatioFlag of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class ZoomRatioFlag
    {
        public const int ZOOMRATIO_APPLY_ALL_PAGES = 1;
    }
}
