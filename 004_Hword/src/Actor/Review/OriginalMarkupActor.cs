/*
 * Declares a review actor that adds only an empty constructor to HwordActor.
 */
namespace Hword.Actor.Review
{
    class OriginalMarkupActor : HwordActor
    {
        public OriginalMarkupActor()
        {
        }
    }
}
