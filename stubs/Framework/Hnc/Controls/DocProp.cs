// Stand-in for Hnc.Controls.DocProp of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public static class DocProp
    {
        public const uint TEP_CHARHLCOLOR = 1;
    }
}
