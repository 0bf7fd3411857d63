/*
 * Declares empty HwordActor subclasses for inserting footnotes and endnotes, exchanging notes, and
 * moving forward or backward through either kind.
 */
namespace Hword.Actor
{
    internal class FootnotesActor : HwordActor
    {
    }

    internal class EndnotesActor : HwordActor
    {
    }

    internal class ExchangeNoteActor : HwordActor
    {
    }

    internal class FootnotesFowardActor : HwordActor
    {
    }

    internal class FootnotesBackwardActor : HwordActor
    {
    }

    internal class EndnotesFowardActor : HwordActor
    {
    }

    internal class EndnotesBackwardActor : HwordActor
    {
    }
}
