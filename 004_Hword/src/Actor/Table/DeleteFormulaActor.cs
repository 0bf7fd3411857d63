using Hnc.Controls;
using Hnc.Foundation.Resource;
using Hnc.Foundation.Util;
using HncJsonModule.Value;

namespace Hword.Actor.Table
{
    /// <summary>
    /// Placeholder command with no behaviour of its own.
    /// </summary>
    class DeleteFormulaActor : HwordActor
    {
    }
}
