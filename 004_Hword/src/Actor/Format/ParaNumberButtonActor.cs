
/*
 * ParaNumberButtonActor declares no members and inherits all behavior from HwordActor.
 */
namespace Hword.Actor.Format
{
    internal class ParaNumberButtonActor : HwordActor
    {
    }
}
