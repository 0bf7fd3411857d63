using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    //本段开始
    internal class NavigateParaBeginActor : HwordActor
    {
    }
}
