using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 다음 메모 Actor.
    /// </summary>
    class NextMemoActor : HwordActor
    {
    }
}
