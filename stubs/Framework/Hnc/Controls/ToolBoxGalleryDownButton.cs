// Stand-in for Hnc.Controls.ToolBoxGalleryDownButton of the outside UI framework, used by Hword: an empty type the callers name.
namespace Hnc.Controls
{
    public class ToolBoxGalleryDownButton
    {
    }
}
