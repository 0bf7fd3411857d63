using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 이전 변경 내용/메모 Actor
    /// </summary>
    class PreviousChangeActor : HwordActor
    {
    }
}
