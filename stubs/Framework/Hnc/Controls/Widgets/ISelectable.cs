// Stand-in for Hnc.Controls.Widgets.ISelectable of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Widgets
{
    public interface ISelectable
    {
        int SelectedIndex { get; set; }
        string Id { get; set; }
    }
}
