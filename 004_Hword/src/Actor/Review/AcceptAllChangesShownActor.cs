using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 표시된 모든 변경 내용 수락 Actor
    /// </summary>
    class AcceptAllChangesShownActor : HwordActor
    {
    }
}
