using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 변경 내용 추적 옵션 버튼 Actor
    /// </summary>
    class TrackingChangesOptionButtonActor : HwordActor
    {
    }
}
