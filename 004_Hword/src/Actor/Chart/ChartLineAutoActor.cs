using Hnc.Controls;
using Hnc.Controls.Controllers;
using Hnc.Controls.Dialogs;
using Hnc.Controls.Dxm;
using Hnc.Controls.Dxm.Attributes;
using Hnc.Controls.Graphics;
using Hnc.Controls.Graphics.Canvas;
using Hnc.Controls.Graphics.Canvas.Shapes;
using Hnc.Controls.Sketch;
using Hnc.Controls.Storage;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Widgets.Primitives;
using Hnc.Controls.Windows;
using Hnc.Office;
using Hnc.Office.Actors;
using Hnc.Office.App;
using Hnc.Office.Content;
using Hnc.Office.UI;
using Hnc.Office.UI.Sketch;

namespace Hword.Actor.Chart
{
    /// <summary>
    /// Has no members; all behavior comes from HwordActor.
    /// </summary>
    class ChartLineAutoActor : HwordActor
    {
      
    }
}
