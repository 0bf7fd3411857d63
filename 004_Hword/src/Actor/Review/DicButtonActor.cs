using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 사전 버튼 Actor입니다.
    /// </summary>
    class DicButtonActor : HwordActor
    {
    }
}
