/*
 * Declares a vertical axis title actor using only HwordActor's run sequence.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncOfficeModules = Hnc.Office.Dlg;
using HncParameterSetModule;
using System.Windows;

namespace Hword.Actor.Chart {
    class VertChartAxisTitleDlgActor : HwordActor {
    }
}
