using Hnc.Controls;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 메모 입력 Actor
    /// </summary>
    class InsertMemoActor : HwordActor
    {
    }
}
