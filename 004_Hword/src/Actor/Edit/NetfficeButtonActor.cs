/*
 * Declares an actor that adds nothing to HwordActor but an empty constructor.
 */
namespace Hword.Actor.Edit
{
    class NetfficeButtonActor : HwordActor
    {
        public NetfficeButtonActor()
        {
        }
    }
}
