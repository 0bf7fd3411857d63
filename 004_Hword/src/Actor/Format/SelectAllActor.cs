/*
 * SelectAllActor declares no members and inherits all behavior from HwordActor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Format
{
    internal class SelectAllActor : HwordActor
    {
    }
}
