/*
 * Declares two chart data label actors with no members beyond HwordActor.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Chart {
    class ChartDataLabelNoneActor : HwordActor {
    }

    class ChartDataLabelShowActor : HwordActor {
    }
}
