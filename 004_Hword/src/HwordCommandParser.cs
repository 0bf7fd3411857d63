/*
 * Declares an empty sealed class in the Hword namespace, with no members and no behavior.
 */
namespace Hword
{
    public sealed class HwordCommandParser
    {
    }
}
