// Stand-in for Hnc.Controls.DocProp of the outside UI framework, used by Hword: a plain type that returns neutral values.
namespace Hnc.Controls
{
    public static class DocProp
    {
        public const uint TEP_CHARHLCOLOR = 1;
    }
}
