/*
 * Declares an actor class with no members of its own, so everything it does comes from HwordActor.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class ChartLineAutoActor : HwordActor
    {
      
    }
}
