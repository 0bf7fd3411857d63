/*
 * An empty subclass, so it behaves exactly as HwordActor does.
 */
namespace Hword.Actor.Table
{
    class CellAlignmentBottomRightActor : HwordActor
    {
    }
}
