// Stand-in for Hnc.Controls.Widgets.ColorButton of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class ColorButton : Button
    {
        public ColorButton(Engine engine) : base(engine)
        {
        }

        public ColorInfo ColorInfo { get; set; }

        public bool IsColorFill { get; set; }

        public bool IsDontCare { get; set; }
    }
}
