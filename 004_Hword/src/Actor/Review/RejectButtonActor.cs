using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using HwordDefine;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 반려 버튼 Actor
    /// </summary>
    class RejectButtonActor : HwordActor
    {
    }
}
