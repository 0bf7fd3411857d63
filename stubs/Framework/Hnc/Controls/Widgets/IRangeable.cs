// Stand-in for Hnc.Controls.Widgets.IRangeable of the outside UI framework, used by Hwp.Dlg: an interface with only the members the callers use.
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
