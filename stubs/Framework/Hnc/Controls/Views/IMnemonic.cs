// Stand-in for Hnc.Controls.Views.IMnemonic of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Views
{
    public interface IMnemonic
    {
        string Mnemonic { get; set; }
    }
}
