using Hnc.Controls;
using HwordDefine;
using HncParameterSetModule;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Table
{
    /// <summary>
    /// Placeholder command with no behaviour of its own.
    /// </summary>
    class FixedColumnWidthActor : HwordActor
    {
    }
}
