/*
 * Keeps the base GetSelectedIndex, so the index it applies is -1.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using setInfo = HncParameterSetModule;

namespace Hword.Actor.Format
{
    internal class TextMarkerColorNoneActor : TextHighLightActor
    {
    }
}
