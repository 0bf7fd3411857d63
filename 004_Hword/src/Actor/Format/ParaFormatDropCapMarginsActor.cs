using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using HwordDefine;

namespace Hword.Actor.Format
{
    // 普通文字.下沉模式 --> 悬挂
    internal class ParaFormatDropCapMarginsActor : HwordActor
    {
    }
}
