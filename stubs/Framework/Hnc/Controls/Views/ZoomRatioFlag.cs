// Stand-in for Hnc.Controls.Views.ZoomRatioFlag of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Views
{
    public class ZoomRatioFlag
    {
        public const int ZOOMRATIO_APPLY_ALL_PAGES = 1;
    }
}
