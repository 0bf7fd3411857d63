using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 인라인에 모든 변경 내용 표시 Actor
    /// </summary>
    class ShowAllRevisionsInInlineActor : HwordActor
    {
    }
}
