using Hnc.Controls;
using Hnc.Office.Doc;
using Hnc.Office.Doc.Font;
using Hnc.Office.UI;
using Hnc.Foundation.Resource.Bitmap;

namespace Hword.Actor.Format
{
    //缩小左缩进
    class DecreaseLeftMarginActor : HwordActor
    {
    }
}
