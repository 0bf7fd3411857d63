// Stand-in for Hnc.Controls.EngineSite of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class EngineSite
    {
        public enum PropertyId : uint
        {
            PrsetShowPreviewChange = 4,
            PrsetDisabledLinkedStyles = 5,
            PrsetCharStyleId = 6,
            PrsetParaStyleId = 7,
        }
    }
}
