using Hnc.Controls;
using HncApplicationModule;
using HncOfficeModuleProxy;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using HwordDefine;
using HwordModuleProxy;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 수락 버튼 Actor
    /// </summary>
    class AcceptButtonActor : HwordActor
    {
    }
}
