// Stand-in for Hnc.Controls.Widgets.ISelectable of the outside UI framework, used by Hword and Hwp.Dlg: an interface with only the members the callers use.
using System;

namespace Hnc.Controls.Widgets
{
    public interface ISelectable
    {
        int SelectedIndex { get; set; }
        string Id { get; set; }
    }
}
