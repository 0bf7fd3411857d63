using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 완료본 보기 Actor
    /// </summary>
    class FinalActor : HwordActor
    {
    }
}
