// Stand-in for Hnc.Controls.Widgets.TreeAgent of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
