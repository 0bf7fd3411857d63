using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 변경 내용을 수락하고 변경 내용 추적 중지 Actor
    /// </summary>
    class AcceptChangesAndStopTrackActor : HwordActor
    {
    }
}
