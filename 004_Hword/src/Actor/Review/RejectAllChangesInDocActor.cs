using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 문서에 있는 모든 변경 내용 반려 Actor
    /// </summary>
    class RejectAllChangesInDocActor : HwordActor
    {
    }
}
