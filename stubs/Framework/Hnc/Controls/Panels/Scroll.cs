// Stand-in for Hnc.Controls.Panels.Scroll of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Panels
{
    public class Scroll : Panel
    {
        public Scroll(Engine engine) : base(engine)
        {
        }

        public View Child { get; set; }
    }
}
