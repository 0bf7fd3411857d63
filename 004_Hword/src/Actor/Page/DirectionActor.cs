/*
 * Declares five actor classes that add no members to HwordActor, so all their behaviour comes from
 * the base class.
 */
using Hnc.Controls;
using Hword.Util;

namespace Hword.Actor.Page
{
    class TextDirectionHorizontalActor : HwordActor
    {
    }

    class TextDirectionEastAsianVerticalActor : HwordActor
    {
    }

    class TextDirectionVerticalActor : HwordActor
    {
    }

    class TextDirectionVertical270Actor : HwordActor
    {
    }

    class TextDirectionEastAsianVertical270Actor : HwordActor
    {
    }
}
