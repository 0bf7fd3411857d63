using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 메모 작업구역 표시/숨기기 Actor
    /// </summary>
    class ToggleMemoActor : HwordActor
    {
    }
}
