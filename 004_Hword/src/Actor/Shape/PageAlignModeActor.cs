/*
 * Adds no members; the actor's behaviour is entirely that of HwordActor.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;
using Hnc.Office.Util;

namespace Hword.Actor.Shape
{
    class PageAlignModeActor : HwordActor
    {
    }
}
