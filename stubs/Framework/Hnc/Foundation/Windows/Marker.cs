// Stand-in for Hnc.Foundation.Windows.Marker of the outside UI framework, used by Hword: only the selection kinds the
// word processor compares with HwordMarkerProxy.GetSelectionType().
namespace Hnc.Foundation.Windows
{
    public class Marker
    {
        public static class SelType
        {
            public const global::HwordAppModule.SelectionType SELTYPE_PICTURE = global::HwordAppModule.SelectionType.SELTYPE_PICTURE;
            public const global::HwordAppModule.SelectionType SELTYPE_DRAWING = global::HwordAppModule.SelectionType.SELTYPE_DRAWING;
            public const global::HwordAppModule.SelectionType SELTYPE_SHAPE = global::HwordAppModule.SelectionType.SELTYPE_SHAPE;
        }
    }
}
