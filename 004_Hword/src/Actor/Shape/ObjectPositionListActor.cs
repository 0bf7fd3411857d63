/*
 * Adds no members, relying entirely on HwordSelectEditableActor for its selection handling.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using Hword.Util;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    class ObjectPositionListActor : HwordSelectEditableActor
    {
    }
}
