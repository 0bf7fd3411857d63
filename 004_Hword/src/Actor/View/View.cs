/*
 * Three view actors that add nothing to HwordActor and use its inherited behavior.
 */
namespace Hword.Actor.View
{
using Hnc.Controls;

    internal class DifferentFirstPageActor : HwordActor
    {
    }

    internal class DifferentOddAndEvenActor : HwordActor
    {
    }
    
    internal class CloseActor : HwordActor
    {
    }
}
