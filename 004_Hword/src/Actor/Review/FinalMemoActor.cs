using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 메모하기 검토버전 보기/완료본 보기 Actor
    /// </summary>
    class FinalMemoActor : HwordActor
    {
    }
}
