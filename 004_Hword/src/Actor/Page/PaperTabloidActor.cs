/*
 * Declares a page actor that adds only an empty constructor to HwordActor.
 */
namespace Hword.Actor.Page
{
    class PaperTabloidActor : HwordActor
    {
        public PaperTabloidActor()
        {
        }
    }
}
