/*
 * Declares a tool actor that adds only an empty constructor to HwordActor.
 */
namespace Hword.Actor.Tool
{
    class SNSAccountDlgActor : HwordActor
    {
        public SNSAccountDlgActor()
        {
        }
    }
}
