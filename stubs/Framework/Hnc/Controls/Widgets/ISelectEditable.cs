// Stand-in for Hnc.Controls.Widgets.ISelectEditable of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
