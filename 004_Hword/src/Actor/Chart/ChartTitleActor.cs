/*
 * Declares four chart title actors with no members of their own, all inheriting HwordActor's run
 * sequence.
 */
using Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Actor.Chart {
    class ChartTitleNoneActor : HwordActor {
    }

    class ChartTitleTopActor : HwordActor {
    }

    class ChartTitleCenteredOverlayActor : HwordActor {
    }

    class ChartTitleDlgActor : HwordActor {
    }    
}
