// Stand-in for Hnc.Controls.ILazyView of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using System.Collections.Generic;
using Hnc.Controls.Views;

namespace Hnc.Controls
{
    public interface ILazyView
    {
        IList<View> Children { get; }
    }
}
