// Stand-in for Hnc.Controls.Widgets.ISelectEditable of the outside UI framework, used by Hword and Hwp.Dlg: an interface with only the members the callers use.
using System;

namespace Hnc.Controls.Widgets
{
    public interface ISelectEditable : ISelectable, ITextable
    {
        event global::System.EventHandler Commanding;
        bool IsEnabled { get; set; }
        global::Hnc.Controls.Data GetItemAt(int selectedIndex);
    }
}
