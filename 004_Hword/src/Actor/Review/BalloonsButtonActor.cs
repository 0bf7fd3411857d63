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
    /// 메모 버튼 Actor
    /// </summary>
    class BalloonsButtonActor : HwordActor
    {
    }
}
