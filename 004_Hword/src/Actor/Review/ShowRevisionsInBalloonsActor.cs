using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 문서 글상자에 변경 내용 표시 Actor
    /// </summary>
    class ShowRevisionsInBalloonsActor : HwordActor
    {
    }
}
