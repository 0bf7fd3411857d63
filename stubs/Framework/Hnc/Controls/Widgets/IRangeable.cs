// Stand-in for Hnc.Controls.Widgets.IRangeable of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Widgets
{
    public interface IRangeable
    {
        double Min { get; set; }
        double Max { get; set; }
        double Value { get; set; }
        double CurValue { get; }
    }
}
