// Stand-in for Hnc.Controls.Widgets.TreeAgent of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class TreeAgent : View
    {
        public TreeAgent(Engine engine, View owner) : base(engine)
        {
            Owner = owner;
        }

        public View Owner { get; private set; }
    }
}
