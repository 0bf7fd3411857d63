// Stand-in for Hnc.Controls.ILazyView of the outside UI framework, used by Hwp.Dlg: an interface with only the members the callers use.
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
