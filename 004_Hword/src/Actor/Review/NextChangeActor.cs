using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 다음 변경 내용/메모 Actor
    /// </summary>
    class NextChangeActor : HwordActor
    {
    }
}
