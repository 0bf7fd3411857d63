/*
 * Declares a horizontal axis title actor using only HwordActor's run sequence.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncOfficeModules = Hnc.Office.Dlg;

namespace Hword.Actor.Chart {
    class HorizChartAxisTitleDlgActor : HwordActor {
    }
}
