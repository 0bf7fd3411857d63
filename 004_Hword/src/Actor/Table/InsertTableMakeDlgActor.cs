/*
 * Adds nothing, so it behaves exactly like InsertTableDlgActor, including the TextToTable redirect
 * and the width scaling.
 */
namespace Hword.Actor.Table
{
    class InsertTableMakeDlgActor : InsertTableDlgActor
    {
    }
}
