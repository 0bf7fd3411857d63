// Stand-in for Hnc.Controls.ACTIONIDS of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class ACTIONIDS
    {
        public const int ZoomSetZoom = 1;
    }
}
