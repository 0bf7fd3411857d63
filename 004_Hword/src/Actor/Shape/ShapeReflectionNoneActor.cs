/*
 * Returns the fixed action 45465, whatever the command or selection type.
 */
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class ShapeReflectionNoneActor : HwordActor
    {
        protected override int OnGetActionId(HwordCommand command)
        {
            return 45465;
        }
    }
}
