/*
 * FontNameComboActor adds only a constant maxCount of 5 to HwordFrameActor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Format
{
    internal class FontNameComboActor : HwordFrameActor
    {
        private const int maxCount = 5;
    }
}
