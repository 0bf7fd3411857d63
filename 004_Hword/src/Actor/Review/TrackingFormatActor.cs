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
    /// 서식 변경 내용 보기 Actor
    /// </summary>
    class TrackingFormatActor : HwordActor
    {
    }
}
