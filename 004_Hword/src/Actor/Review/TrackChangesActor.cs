using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 변경 내용 추적 Actor
    /// </summary>
    class TrackChangesActor : HwordActor
    {
    }
}
