// Stand-in for Hnc.Controls.Widgets.ColorButton of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
        public bool IsEventLock { get; set; }
    }
}
