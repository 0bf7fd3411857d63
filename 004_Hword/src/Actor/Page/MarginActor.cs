/*
 * Declares six actor classes that add no members to HwordActor, so all their behaviour comes from
 * the base class.
 */
using Hnc.Controls;
using Hword.Util;

namespace Hword.Actor.Page
{
    class MarginDefaultActor : HwordActor
    {
    }

    class MarginNarrowActor : HwordActor
    {
    }

    class MarginModerateActor : HwordActor
    {
    }

    class MarginWideActor : HwordActor
    {
    }

    class MarginOppositeActor : HwordActor
    {
    }

    class MarginOfficeActor : HwordActor
    {
    }
}
