// Stand-in for Hnc.Controls.Widgets.Slider of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Slider : Widget
    {
        public Slider(Engine engine) : base(engine)
        {
        }

        public double Min { get; set; }

        public double Max { get; set; }

        public double Cur { get; set; }

        public bool IsDontCare { get; set; }
        public double Value { get; set; }
    }
}
