using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 변경 내용을 반려하고 변경 내용 추적 중지 Actor
    /// </summary>
    class RejectChangesAndStopTrackActor : HwordActor
    {
    }
}
