namespace Hword.Actor.Format
{
    using Hnc.Office.UI;
    using Hnc.Controls;
    using HncParameterSetModule;

    // 删除线
    internal class StrikeOutActor : HwordActor
    {
    }
}
