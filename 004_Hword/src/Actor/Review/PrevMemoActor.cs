using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 이전 메모 Actor.
    /// </summary>
    class PrevMemoActor : HwordActor
    {
    }
}
