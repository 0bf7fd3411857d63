using Hnc.Controls;
using Hnc.Office.Doc;
using Hnc.Office.Doc.Font;
using Hnc.Office.UI;
using Hnc.Foundation.Resource.Bitmap;

namespace Hword.Actor.Format
{
    /// <summary>
    /// Command declared without behaviour; it only inherits HwordActor.
    /// </summary>
    class ParaShapeIndentPositiveActor : HwordActor
    {
    }
}
