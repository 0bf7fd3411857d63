using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 메모 버튼 Actor
    /// </summary>
    class BalloonsButtonActor : HwordActor
    {
    }
}
