/*
 * Declares empty HwordActor subclasses for opening, editing and opening linked OLE files.
 */
namespace Hword.Actor
{
    internal class FileOpenOleActor : HwordActor
    {
    }

    internal class FileEditOleActor : HwordActor
    {
    }

    internal class LinkedFileOpenOleActor : HwordActor
    {
    }
}
