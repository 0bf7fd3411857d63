using Hnc.Controls;
using HncPropertyModule;
using HwordAppModule;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 메모 입력 버튼 Actor입니다.
    /// </summary>
    class InsertMemoButtonActor : HwordActor
    {
    }
}
