/*
 * Declares a tool actor that adds only an empty constructor to HwordActor.
 */
namespace Hword.Actor.Tool
{
    class Print3DTextDlgActor : HwordActor
    {
        public Print3DTextDlgActor()
        {
        }
    }
}
