using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 변경 내용 추적 메뉴 Actor입니다.
    /// </summary>
    class TrackChangesMenuActor : HwordActor
    {
    }
}
