// Stand-in for Hnc.Office.Controls.Widgets.IncSearchCombo of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hnc.Office.Controls.Widgets
{
    public class IncSearchCombo : Widget
    {
        public IncSearchCombo(Engine engine) : base(engine)
        {
        }
    }
}
