/*
 * Adds no members to HwordActor; every behaviour is inherited from it.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    class PlacementInLineWithTextActor : HwordActor
    {
    }
}
