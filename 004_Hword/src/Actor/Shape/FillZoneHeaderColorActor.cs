/*
 * Inherits all behaviour from FillColorActor; no members are added.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    class FillZoneHeaderColorActor : FillColorActor
    {
    }
}
