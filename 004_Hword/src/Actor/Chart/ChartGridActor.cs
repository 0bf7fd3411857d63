/*
 * Declares eight empty grid actors that differ only in type name. Each runs the inherited
 * HwordActor sequence with the action id its command supplies through OnGetActionId.
 */
using Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Actor.Chart {
    class PrimaryHorizontalMajorGridActor : HwordActor {
    }

    class PrimaryVertivalMajorGridActor : HwordActor {
    }

    class PrimaryHorizontalMinorGridActor : HwordActor {
    }

    class PrimaryVertivalMinorGridActor : HwordActor {
    }

    class SecondaryHorizontalMajorGridActor : HwordActor {
    }

    class SecondaryVertivalMajorGridActor : HwordActor {
    }

    class SecondaryHorizontalMinorGridActor : HwordActor {
    }

    class SecondaryVertivalMinorGridActor : HwordActor {
    }
}
