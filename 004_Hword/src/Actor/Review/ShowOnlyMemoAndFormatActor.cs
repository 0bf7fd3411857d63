using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 문서 글상자에 메모와 서식만 표시 Actor
    /// </summary>
    class ShowOnlyMemoAndFormatActor : HwordActor
    {
    }
}
