using Hnc.Controls;
using HncParameterSetModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 변경 선 표시 Actor
    /// </summary>
    class MarkupAreaHighlightActor : HwordActor
    {
    }
}
