// Stand-in for Hnc.Controls.Views.IView of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
