/*
 * Adds no members; all behaviour of this actor is inherited from HwordActor.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwordAppModule;
using Hword.Util;
using HncParameterSetModule;
using Hnc.Office.Util;

namespace Hword.Actor.Shape
{
    class ObjectAlignModeActor : HwordActor
    {
    }
}
