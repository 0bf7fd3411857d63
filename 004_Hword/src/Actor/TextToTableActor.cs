/*
 * Declares the text-to-table actor, an empty subclass of HwordActor.
 */
namespace Hword.Actor
{
    using Hword.Updater;

    internal class TextToTableActor : HwordActor
    {
    }
}
