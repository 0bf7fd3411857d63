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
using Hnc.Office.Util;

namespace Hword.Actor.Chart
{
    /// <summary>
    /// Applies the format string NumberFormatManager builds from the current dialog state when the
    /// decimal places change.
    /// </summary>
    class FormatDecimalPlaceEditActor : HwordChartNumberFormatActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            // The format is read from NumberFormatManager, not from the sender.
            return ExcuteSet(NumberFormatManager.GetFormatString());
        }
    }
}
