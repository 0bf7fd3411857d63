/*
 * ItalicActor declares no members and inherits all behavior from HwordActor.
 */
namespace Hword.Actor.Format
{
    using Hnc.Controls;
    using HncParameterSetModule;

    internal class ItalicActor : HwordActor
    {
    }
}
