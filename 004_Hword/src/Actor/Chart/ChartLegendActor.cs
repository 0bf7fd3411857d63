/*
 * Declares five legend placement actors with no members, each running the inherited HwordActor
 * sequence for its command's action.
 */
using Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Actor.Chart {
    class ChartLegendNoneActor : HwordActor {
    }

    class ChartLegendRightActor : HwordActor {
    }

    class ChartLegendTopActor : HwordActor {
    }

    class ChartLegendLeftActor : HwordActor {
    }

    class ChartLegendBottomActor : HwordActor {
    }
}
