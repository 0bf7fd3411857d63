using Hnc.Controls;
using HncParameterSetModule;
using HwordDefine;
using HwordAppModule;

namespace Hword.Actor.Format
{
    // 普通文字.下沉模式 --> 下沉
    internal class ParaFormatDropCapBodyActor : HwordActor
    {
    }
}
