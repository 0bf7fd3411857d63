/*
 * Adds no members; this actor behaves exactly as HwordActor does.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Office.Util;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    class MarginAlignModeActor : HwordActor
    {
    }
}
