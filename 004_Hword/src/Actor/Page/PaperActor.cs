/*
 * Declares seventeen actor classes named after paper and envelope sizes, each an empty subclass of
 * HwordActor. None of them overrides anything, so every one behaves exactly as the base class
 * does.
 */
using Hnc.Controls;
using Hword.Util;

namespace Hword.Actor.Page
{
    class PaperPrint132Actor : HwordActor
    {
    }

    class PaperLetterActor : HwordActor
    {
    }

    class PaperPaperB5Actor : HwordActor
    {
    }

    class PaperB4Actor : HwordActor
    {
    }

    class PaperA4Actor : HwordActor
    {
    }

    class PaperA3Actor : HwordActor
    {
    }

    class PaperLegalActor : HwordActor
    {
    }

    class PaperA6Actor : HwordActor
    {
    }

    class PaperA5Actor : HwordActor
    {
    }

    class PaperA5newActor : HwordActor
    {
    }

    class PaperCrownActor : HwordActor
    {
    }

    class PaperExecutiveActor : HwordActor
    {
    }

    class PaperExecutiveJISActor : HwordActor
    {
    }

    class PaperEnvelopeDLActor : HwordActor
    {
    }

    class PaperEnvelopeC5Actor : HwordActor
    {
    }

    class PaperEnvelopeB5Actor : HwordActor
    {
    }

    class PaperEnvelopeMonarchActor : HwordActor
    {
    }
}
