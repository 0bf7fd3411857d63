using Hnc.Controls;
using HwordDefine;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Util;

namespace Hword.Actor.Table
{
    /// <summary>
    /// Placeholder command with no behaviour of its own.
    /// </summary>
    class AutoFitToWindowActor : HwordActor
    {
    }
}
