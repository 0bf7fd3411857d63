// Stand-in for Hnc.Controls.Views.IView of the outside UI framework, used by Hword and Hwp.Dlg: an interface with only the members the callers use.
using System;

namespace Hnc.Controls.Views
{
    public interface IView
    {
        Hnc.Controls.AttrType.Visibility Visibility { get; set; }
        void Update(int arg0);
        global::Hnc.Controls.Views.Launcher Launcher { get; set; }
    }
}
