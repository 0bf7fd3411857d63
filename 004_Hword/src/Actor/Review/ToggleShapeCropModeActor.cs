using HncParameterSetModule;
using HwordAppModule;
using HwordDefine;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 그림 자르기 모드 전환 액터입니다.
    /// </summary>
    internal class ToggleShapeCropModeActor : HwordActor
    {
    }
}
