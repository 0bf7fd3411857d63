/*
 * Declares an actor class with no members; all behavior comes from HwordActor.
 */
using Hnc.Controls;

namespace Hword.Actor.Format
{
    class ParaShapeIndentPositiveActor : HwordActor
    {
    }
}
