// Stand-in for Hnc.Controls.ACTIONIDS of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ACTIONIDS
    {
        public const int ZoomSetZoom = 1;
    }
}
