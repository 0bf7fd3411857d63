using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 반려 후 다음으로 이동 Actor
    /// </summary>
    class RejectAndMoveActor : HwordActor
    {
    }
}
