using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 삽입/삭제 변경 내용 보기 Actor
    /// </summary>
    class TrackingInsertAndDeleteActor : HwordActor
    {
    }
}
