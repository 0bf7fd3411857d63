using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;


namespace Hword.Actor
{
    //하이퍼링크 편집 대화상자 호출
    class HyperlinkEditDlgActor : HwordDlgActor
    {
    }
}
