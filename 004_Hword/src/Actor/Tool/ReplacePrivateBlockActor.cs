using Hnc.Foundation.Util;
using HwordDefine;
using HncParameterSetModule;
using Hnc.Controls;
using HncOfficeModule.Util;

namespace Hword.Actor.Tool
{
    /// <summary>
    /// Placeholder command with no behaviour of its own.
    /// </summary>
    class ReplacePrivateBlockActor : HwordActor
    {
    }
}
