namespace Hword.Actor.Format
{
    using Hnc.Controls;
    using HncParameterSetModule;

    // 删除线
    internal class StrikeOutActor : HwordActor
    {
    }
}
