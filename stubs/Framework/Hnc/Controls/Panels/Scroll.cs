// Stand-in for Hnc.Controls.Panels.Scroll of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
