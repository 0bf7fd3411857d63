/*
 * Declares the recent symbol list actor, an empty HwordFrameActor subclass.
 */
namespace Hword.Actor
{
    using Hnc.Controls;
    using Hnc.Controls.Manager;
    using HncParameterSetModule;

    internal class InsertRecentSymbolListActor : HwordFrameActor
    {
    }
}
