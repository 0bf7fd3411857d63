using Talretec.Controls;
using TalretecApplicationModule;
using TalretecOfficeModuleProxy;
using TalretecParameterSetModule;
using TalretecPropertyModule;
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
