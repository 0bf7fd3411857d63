// Stand-in for Hnc.Controls.Panels.GroupBox of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
