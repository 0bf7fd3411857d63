/*
 * Declares a chart command actor with no members, so it runs entirely through the inherited
 * HwordActor sequence.
 */
using Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Actor.Chart {
    class ChangeChartRowColActor : HwordActor {
    }
}
