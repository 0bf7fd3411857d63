/*
 * HwordActor subclass with no members; all of its behaviour is inherited.
 */
namespace Hword.Actor.Shape
{
    internal class ResetConnectionActor : HwordActor
    {
    }
}
