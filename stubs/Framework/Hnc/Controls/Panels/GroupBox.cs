// Stand-in for Hnc.Controls.Panels.GroupBox of the outside UI framework, used by Hword and Hwp.Dlg: it adds nothing to its base Hnc.Controls.Panels.Panel.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Panels
{
    public class GroupBox : Panel
    {
        public GroupBox(Engine engine) : base(engine)
        {
        }
    }
}
