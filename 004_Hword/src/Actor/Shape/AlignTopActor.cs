
/*
 * An HwordActor subclass with no members of its own.
 */
namespace Hword.Actor.Shape
{
    class AlignTopActor : HwordActor
    {
    }
}
