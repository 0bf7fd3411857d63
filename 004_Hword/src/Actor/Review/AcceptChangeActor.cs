using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 현재 개체를 수락 Actor
    /// </summary>
    class AcceptChangeActor : HwordActor
    {
    }
}
