using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 수락 후 다음으로 이동 Actor
    /// </summary>
    class AcceptAndMoveActor : HwordActor
    {
    }
}
