// Stand-in for Hnc.Controls.Widgets.ITextable of the outside UI framework, used by Hword and Hwp.Dlg: an interface with only the members the callers use.
using System;

namespace Hnc.Controls.Widgets
{
    public interface ITextable
    {
        string Text { get; set; }
    }
}
