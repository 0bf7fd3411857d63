using Talretec.Controls;
using TalretecApplicationModule;
using TalretecOfficeModuleProxy;
using TalretecParameterSetModule;
using TalretecPropertyModule;
using HwordAppModule;
using HwordDefine;
using HwordModuleProxy;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 수락 버튼 Actor
    /// </summary>
    class AcceptButtonActor : HwordActor
    {
    }
}
