using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 메모하기 변경 내용 보기 Actor
    /// </summary>
    class TrackingMemoActor : HwordActor
    {
    }
}
