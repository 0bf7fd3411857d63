// Stand-in for Hnc.Controls.Widgets.ICheckable of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Widgets
{
    public interface ICheckable
    {
        bool? IsChecked { get; set; }

        event EventHandler Commanding;
        bool IsEnabled { get; set; }
        object BindTag { get; set; }
    }
}
