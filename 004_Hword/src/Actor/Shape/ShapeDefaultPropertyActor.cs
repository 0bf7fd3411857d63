/*
 * Adds no members to HwordActor, so this actor behaves exactly like its base.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using Hword;

namespace Hword.Actor.Shape
{
    class ShapeDefaultPropertyActor : HwordActor
    {
    }
}
