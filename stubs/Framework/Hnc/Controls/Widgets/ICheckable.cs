// Stand-in for Hnc.Controls.Widgets.ICheckable of the outside UI framework, used by Hword and Hwp.Dlg: an interface with only the members the callers use.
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
