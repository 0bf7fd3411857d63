/*
 * Declares a menu variant of SaveNetfficeDlgActor that adds only an empty constructor.
 */
namespace Hword.Actor.Tool
{
    class SaveNetfficeDlgMenuActor : SaveNetfficeDlgActor
    {
        public SaveNetfficeDlgMenuActor()
        {
        }
    }
}
