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
    /// 현재 개체를 반려 Actor
    /// </summary>
    class RejectChangeActor : HwordActor
    {
    }
}
