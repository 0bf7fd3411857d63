using Hnc.Controls;
using HncParameterSetModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 검토에 대한 표시 버튼 Actor입니다.
    /// </summary>
    class DisplayForReviewButtonActor : HwordActor
    {
    }
}
