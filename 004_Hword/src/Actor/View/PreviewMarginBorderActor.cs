/*
 * An HwordActor subclass with no members of its own, so it keeps only inherited behaviour.
 */
using Hnc.Controls;

namespace Hword.Actor.View
{
    internal class PreviewMarginBorderActor : HwordActor
    {
    }
}
