/*
 * LineSpacing25Actor declares no members; HwordActor supplies all its behavior.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Format
{
    internal class LineSpacing25Actor : HwordActor
    {
    }
}
