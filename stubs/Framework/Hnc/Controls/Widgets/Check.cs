// Stand-in for Hnc.Controls.Widgets.Check of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Check : Widget, ICheckable
    {
        public Check(Engine engine) : base(engine)
        {
        }

        public bool? IsChecked { get; set; }

        public Hnc.Controls.AttrType.VertAlign VertAlign { get; set; }
        public void BindCheck(global::HncParameterSetModule.HncParameterSet set, int arg1, bool arg2) { }
        public void SetCheckState(bool arg0) { }
    }
}
