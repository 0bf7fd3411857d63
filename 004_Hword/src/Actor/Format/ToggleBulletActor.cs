using HwordAppModule;

namespace Hword.Actor.Format
{
    //从无到有的自动项目符号
    internal class ToggleBulletActor : HwordActor
    {
    }
}
