/*
 * Empty subclass; the command relies entirely on HwordActor's inherited handling.
 */
using Hnc.Controls.Manager;

namespace Hword.Actor.Tool
{
    internal class ResetFormFieldsActor : HwordActor
    {
    }
}
