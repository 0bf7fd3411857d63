using Hnc.Controls;
using HncApplicationModule;
using HncOfficeModuleProxy;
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
