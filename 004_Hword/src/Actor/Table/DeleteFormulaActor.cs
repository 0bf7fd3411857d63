using Hnc.Controls;

namespace Hword.Actor.Table
{
    /// <summary>
    /// Placeholder command with no behaviour of its own.
    /// </summary>
    class DeleteFormulaActor : HwordActor
    {
    }
}
