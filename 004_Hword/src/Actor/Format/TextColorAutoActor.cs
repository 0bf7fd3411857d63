/*
 * Uses the parameterless HwordAutoColorButtonActor constructor, so it is bound to
 * PROPERTY_TEXT_COLOR.
 */
namespace Hword.Actor.Format
{
    using Hnc.Controls.Widgets;
    using Hnc.Controls;
    using HwordAppModule;
    using HncParameterSetModule;

    internal class TextColorAutoActor : HwordAutoColorButtonActor
    {
    }
}
