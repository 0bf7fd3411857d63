/*
 * Declares a page actor that adds only an empty constructor to HwordActor.
 */
namespace Hword.Actor.Page
{
    class PaperB5Actor : HwordActor
    {
        public PaperB5Actor()
        {
        }
    }
}
