using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 현재 개체를 반려 Actor
    /// </summary>
    class RejectChangeActor : HwordActor
    {
    }
}
