namespace Hword.Actor
{
    using Hnc.Controls;
    using Hnc.Controls.Manager;
    using HncDrawingModule;
    using HncParameterSetModule;

    internal class InsertRecentSymbolListActor : HwordFrameActor
    {
    }
}
