// Stand-in for Hnc.Controls.Widgets.ITextEditable of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Widgets
{
    public interface ITextEditable : ITextable
    {
        bool IsEnabled { get; set; }
    }
}
