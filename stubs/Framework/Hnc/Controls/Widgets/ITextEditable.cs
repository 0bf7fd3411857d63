// Stand-in for Hnc.Controls.Widgets.ITextEditable of the outside UI framework, used by Hword and Hwp.Dlg: an interface with only the members the callers use.
using System;

namespace Hnc.Controls.Widgets
{
    public interface ITextEditable : ITextable
    {
        bool IsEnabled { get; set; }
    }
}
