// Stand-in for Hnc.Controls.EngineSite of the outside UI framework, used by Hword: a holder of its nested enum, with the values the callers name.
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
