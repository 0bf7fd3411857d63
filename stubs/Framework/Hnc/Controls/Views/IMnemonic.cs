// Stand-in for Hnc.Controls.Views.IMnemonic of the outside UI framework, used by Hwp.Dlg: an interface with only the members the callers use.
using System;

namespace Hnc.Controls.Views
{
    public interface IMnemonic
    {
        string Mnemonic { get; set; }
    }
}
